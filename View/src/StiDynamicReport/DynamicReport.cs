/*
 * Exports the visible columns of a DataGridView to an Excel file through a Stimulsoft report
 * template. ShowReport copies the grid's cells into MyClass rows of MyObject name/value pairs.
 * CreateDynamicList turns those rows into instances of a type emitted at runtime, with one
 * property per column. The template's header band, data band and business object are then rebuilt
 * with one header text, one data text and one data column per property. The report is rendered,
 * and once the user picks a file name it is exported to that file and opened.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq;
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Windows.Forms;
using System.IO;
using Stimulsoft.Report.Dictionary;
using System.Diagnostics;

namespace StiDynamicReport
{
    public static class DynamicReport
    {
        /// <summary>
        /// Emits a type in a new dynamic assembly on every call, with one private field and one
        /// public get/set property per distinct cell name. It then creates one instance per row in
        /// input order and copies each cell by name. If filling throws, the rows completed so far
        /// are returned.
        /// </summary>
        public static List<object> CreateDynamicList(List<MyClass> MyDataSource)
        {
            AssemblyName aName = new AssemblyName("DynamicAssembly");
            AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(aName, AssemblyBuilderAccess.RunAndSave);
            ModuleBuilder mb = ab.DefineDynamicModule(aName.Name, aName.Name + ".dll");
            TypeBuilder tb = mb.DefineType("MyDynamicType", TypeAttributes.Public);
            
            List<object> newlist = new List<object>();

            // The cells of all rows define the shape of the generated type; each column takes the
            // first cell found for it, and rows missing a cell leave that property at its default.
            List<MyObject> myobjectlist = MyDataSource.SelectMany(p => p.MyObjects).GroupBy(p => p.Name).Select(g => g.First()).ToList();
            
            List<string> newNameProperties = myobjectlist.Select(p => p.Name).ToList();
             
            foreach (MyObject myObject in myobjectlist)
            {

                // A property's type is taken from the runtime type of that first value; a column
                // that holds values of another type in other rows gets an object property.
                Type valueType = MyDataSource.SelectMany(p => p.MyObjects).Any(p => p.Name == myObject.Name && p.Value.GetType() != myObject.Value.GetType()) ? typeof(object) : myObject.Value.GetType();
                // The "m_" prefix keeps the field apart from the property: column "Price" gives
                // field m_Price, property Price and accessors get_Price/set_Price.
                FieldBuilder fieldBuilder = tb.DefineField("m_" + myObject.Name, valueType, FieldAttributes.Private);

                PropertyBuilder propertyBuilder = tb.DefineProperty(myObject.Name, PropertyAttributes.HasDefault, valueType, null);

                // SpecialName together with the get_/set_ names gives the methods the accessor
                // form that reflection and data binding expect for a property.
                MethodAttributes GetSetAttr = MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig;

                MethodBuilder custNameGetPropMthdBldr = tb.DefineMethod("get_" + myObject.Name, GetSetAttr, valueType, Type.EmptyTypes);
                                
                ILGenerator custNameGetIL = custNameGetPropMthdBldr.GetILGenerator();
                // Getter body: push this, load the backing field, return it.
                custNameGetIL.Emit(OpCodes.Ldarg_0);
                custNameGetIL.Emit(OpCodes.Ldfld, fieldBuilder);
                custNameGetIL.Emit(OpCodes.Ret);

                MethodBuilder custNameSetPropMthdBldr = tb.DefineMethod("set_" + myObject.Name, GetSetAttr, null, new Type[] { valueType });

                ILGenerator custNameSetIL = custNameSetPropMthdBldr.GetILGenerator();
                // Setter body: push this, push the incoming value, store it into the backing
                // field.
                custNameSetIL.Emit(OpCodes.Ldarg_0);
                custNameSetIL.Emit(OpCodes.Ldarg_1);
                custNameSetIL.Emit(OpCodes.Stfld, fieldBuilder);
                custNameSetIL.Emit(OpCodes.Ret);

                propertyBuilder.SetGetMethod(custNameGetPropMthdBldr);
                propertyBuilder.SetSetMethod(custNameSetPropMthdBldr);


            }
            // Finalizes the type; no further members can be added after this.
            Type type = tb.CreateType();


            int i = 0;
            try
            {
                foreach (MyClass myClasss in MyDataSource)
                {
                    // A fresh instance per row; a property whose cell the row lacks keeps its
                    // default, null or zero.
                    object adupatedObject = Activator.CreateInstance(type);
                    foreach (MyObject myObject in myClasss.MyObjects)
                    {
                        PropertyInfo prop = adupatedObject.GetType().GetProperty(myObject.Name);

                        if (prop != null)
                        {
                            // DBNull cells are skipped and leave the default. A column whose
                            // values are all DBNull gets a DBNull-typed property and is never set.
                            if (myObject.Value != DBNull.Value && prop.PropertyType != typeof(DBNull))
                                prop.SetValue(adupatedObject, myObject.Value, null);
                        }

                    }
                    newlist.Add(adupatedObject);
                    i++;
            
                }
            }
            catch (Exception) { }

            return newlist;
        }

        /// <summary>
        /// نمایش گزارش DataGridView
        /// </summary>
        /// <param name="Grid">خفاف گرید</param>
        /// <param name="TrueBoolVarName">متعیری که حاوی مقدار درست می باشد</param>
        /// <param name="FalseBoolVarName">متعیری که حاوی مقدار نادرست می باشد</param>
        public static void ShowReport(DataGridView Grid, string ReportHeaderText, string TrueBoolVarName = "TrueVar", string FalseBoolVarName = "FalseVar")
        {
            // A null grid ends the call with no report and no file.
            if (Grid == null) return;
            List<DataGridViewColumn> Cols = null;
            StiReport sre = new StiReport();
            // The template Report\Report.mrt beside the executable is copied fresh to
            // ReportTemp.mrt. The old copy is deleted first because File.Copy without overwrite
            // throws when the target exists.
            if (File.Exists(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\ReportTemp.mrt"))
                File.Delete(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\ReportTemp.mrt");
            File.Copy(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\Report.mrt", Controller.Utility.GetExecutingAssemblyPath() + @"\Report\ReportTemp.mrt");

            sre.Load(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\ReportTemp.mrt");

            // Only visible columns are exported, in the order of the Columns collection.
            Cols = Grid.Columns.OfType<DataGridViewColumn>().Where(p => p.Visible).ToList();


            StiPage page = sre.Pages[0];//صفحه
            var PageLies = page.Components.OfType<StiComponent>().ToList();
            //////////// Header Section ///////////////////

            StiHeaderBand headerBand = PageLies.OfType<StiHeaderBand>().FirstOrDefault();
            // RowHeader and RowBand are captured as prototypes before the bands are cleared, then
            // cloned once per column. The template must contain a header band, a data band, these
            // named texts and a business object, or the lines below throw.
            StiText RowHeader = headerBand.Components.OfType<StiText>().FirstOrDefault(p => p.Name == "RowHeader");
            headerBand.Components.Clear();

            //////////// Data Section ////////////////////
            StiDataBand dataBand = PageLies.OfType<StiDataBand>().FirstOrDefault();
            StiText RowBand = dataBand.Components.OfType<StiText>().FirstOrDefault(p => p.Name == "RowBand");
            dataBand.Components.Clear();



            // The first business object's columns are rebuilt from the grid, so its names match
            // the generated properties.
            StiBusinessObject BusBose = sre.Dictionary.BusinessObjects.OfType<StiBusinessObject>().FirstOrDefault();
            BusBose.Columns.Clear();

            #region Copy Cells To List MyClass & MyObject

            List<MyClass> MyDataSource = new List<MyClass>();

            int i = 0;
            Grid.Rows.OfType<DataGridViewRow>().ToList().ForEach(p =>
            {
                MyClass myClasss = new MyClass();
                // A cell is kept only if its column is visible and its value is a non-null value
                // type or string. Other cells, such as images, are left out, and the column name
                // becomes the property name.
                myClasss.MyObjects = p.Cells.OfType<DataGridViewCell>().Where(k => Cols.Any(m => m.Index == k.ColumnIndex) && k.Value != null && (k.Value.GetType().IsValueType || k.Value.GetType() == typeof(string))).Select(k =>
                {
                    MyObject myObject = new MyObject();
                    myObject.Name = Grid.Columns[k.ColumnIndex].Name;
                    myObject.Value = k.Value;
                    return myObject;
                }).ToList();
                i++;
                MyDataSource.Add(myClasss); 
            });

            #endregion

            List<object> dataSource = CreateDynamicList(MyDataSource);
            
            double oldPageWidth = page.Width;
            // The page width is the column count times the header prototype width, and the first
            // column sits in the rightmost slot. For example, 5 columns of width 2 give a page
            // width of 10 with the first header at 8; each later column moves left by the previous
            // data text's width.
            page.Width = Cols.Count * RowHeader.Width;
            RowHeader.Left = page.Width - RowHeader.Width;
            double currentLeftRowHeader = RowHeader.Left;
            double leftItem = 0;

            foreach (DataGridViewColumn gv in Cols)
            {
            
                string HeadertText = gv.HeaderText;
                string DataName = gv.Name;
                // Property lookup uses the first generated object; since all objects share one
                // type this matches every row; an empty grid yields no columns.
                var columnProperty = dataSource.Count == 0 ? null : dataSource.FirstOrDefault().GetType().GetProperty(DataName);

                // A column with no kept value in any row has no property and is left out of the
                // report entirely.
                if (columnProperty != null)
                {

                    Type columnType = columnProperty.PropertyType;

                    StiDataColumn sdc = new StiDataColumn() {
                        Alias = DataName,
                        Name = DataName,
                        NameInSource = DataName,
                        Type = columnType
                    };

                    BusBose.Columns.Add(sdc);


                    StiText newRow = RowHeader.Clone(true) as StiText;
                    newRow.Text = HeadertText;
                    newRow.Name = DataName;
                    newRow.TextOptions.RightToLeft = true;
                    newRow.Left = currentLeftRowHeader - leftItem;
                    newRow.CanBreak = true;
                    newRow.WordWrap = true;
                    newRow.GrowToHeight = true;

                    headerBand.Components.Add(newRow);

                    StiText rowTextBox = RowBand.Clone(true) as StiText;
                    // Boolean columns show one of two dictionary variables. For a column named
                    // Active this gives {IIF((Data.Active== true),TrueVar,FalseVar)}; other
                    // columns show {Data.Name}.
                    rowTextBox.Text = columnType == typeof(Boolean) ? "{IIF((Data." + DataName + "== true)," + TrueBoolVarName + "," + FalseBoolVarName + ")}" : "{Data." + DataName + "}";
                    rowTextBox.Name = DataName + "Band";
                    rowTextBox.TextOptions.RightToLeft = true;
                    rowTextBox.Left = currentLeftRowHeader - leftItem;
                    rowTextBox.CanBreak = true;
                    rowTextBox.GrowToHeight = true;
                    rowTextBox.WordWrap = true;

                    dataBand.Components.Add(rowTextBox);


                    leftItem += rowTextBox.Width;
                }
            }

            // The list is registered under "Data", the name used in the data text expressions and
            // the business object.
            sre.RegBusinessObject("Data", dataSource);
            sre.Render(true);

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Excel File|*.xls";
            sf.Title = "ذخیره در اکسل";
            sf.FileName = ReportHeaderText;
            // Exports only when the dialog returns OK with a non-empty name, then opens the file
            // with its associated application.
            if (sf.ShowDialog() == DialogResult.OK && sf.FileName != "")
            {
                
                sre.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel, sf.FileName);
                Process.Start(sf.FileName);
            }

        }

    }

    /// <summary>
    /// One grid cell: the column name and the cell value.
    /// </summary>
    public class MyObject
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
     
    /// <summary>
    /// One grid row as its list of kept cells.
    /// </summary>
    public class MyClass
    {
        public List<MyObject> MyObjects { get; set; }
    }
}
