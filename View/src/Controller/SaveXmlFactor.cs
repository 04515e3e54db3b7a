/*
 * Keeps a running backup of the invoice being edited, in an XML file whose root is body and which
 * holds one FacMaliCode element per invoice. ConfigFactorBackUp prepares the file. SaveBackUpXml
 * must run next, because it loads Xdoc and appends the current FacMaliCode element, which every
 * later method edits in memory before writing the whole document back to XMLPath. Control values
 * are mirrored through change handlers, and part rows through AddNewPartToXml, RemovePartFromXml
 * and SetValueBackUpParts, with _XParts tracking the Part children. RemoveBackUpIfSaved,
 * RecoverdFactor and RemoveCurrentAndSetNew drop stored entries or switch between them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Controller
{
    public class SaveXmlFactor
    {
        public ulong Xmax
        {
            get { return _Xmax; }
            private set { _Xmax = value; }
        }
        public XDocument Xdoc
        {
            get { return _Xdoc; }
            private set { _Xdoc = value; }
        }
        public string XMLPath
        {
            get { return _XMLPath; }
            set { _XMLPath = value; }
        }
        public List<string> Controls
        {
            get { return _Controls; }
            set { _Controls = value; }
        }
        public List<string> Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }
        /// <summary>
        /// This is the element for the invoice in progress. It is created once per instance and
        /// re-pointed by RemoveCurrentAndSetNew.
        /// </summary>
        XElement _XFacMaliCode = new XElement("FacMaliCode");
        /// <summary>
        /// This list mirrors the Part children of _XFacMaliCode. The first node of each Part is its
        /// PCodeManual text, which serves as the lookup key in the add, remove and update methods.
        /// </summary>
        List<XElement> _XParts = new List<System.Xml.Linq.XElement>();
        XDocument _Xdoc = null;
        ulong _Xmax = 0;
        string _XMLPath = "";
        /// <summary>
        /// This value picks the part layout: SellFactor stores only a Count per part, while any
        /// other type stores every column named in Columns.
        /// </summary>
        FMType _fmType = FMType.SellFactor;
        private List<string> _Controls = new List<string> { "txtCode", "txtFacKharidCode", "txtDate", "cmbTahvildar", "cmbRanande", "txtCustomerTel", "txtMotafareghe", "txtCCode", "cmbCustomer", "cmbVisitor", "txtSum", "txtTakhfifSum", "txtAvarezSum", "txtMaliatSum", "txtSumKoli", "txtDes" };
        /// <summary>
        /// These are the grid cells copied into each Part for non-SellFactor types. Every name must
        /// exist as a cell in the row, or the cell indexer throws.
        /// </summary>
        private List<string> _Columns = new List<String> { "Row", "GSPart", "PCode", "PCodeManual", "PName", "AnbarName", "AnbarCode", "CountPunit", "Count", "Unit", "UnitNameTemp", "Kol", "PUnitCode", "PUnitCode1", "PUnitCode2", "Zarib", "Zarib1", "Zarib2", "Exist", "MaxExist", "MinExist", "UnitPrice", "Difference", "SellPrice","LastSellPrice", "LastBuyPrice", "AvgBuyPrice","MinPrice","MaxPrice", "Sum", "NewSellPrice", "DarsadTakhfif", "SabetTakhfif", "Maliat", "Avarez", "Garanty", "GarantyDate", "Description" };
        public SaveXmlFactor(string XMLPath, FMType _ft)
        {
            this.XMLPath = XMLPath;
            this._fmType = _ft;
        }
        /// <summary>
        /// Ensures a backup file exists at the path, and leaves an existing file untouched.
        /// Otherwise it creates the folder, then moves in a same-named file from
        /// Report\Factor\FrmFactor under the executable's folder if one is there. Failing that, it
        /// writes an empty body document.
        /// </summary>
        public static void ConfigFactorBackUp(string _XMLPath)
        {
            if (File.Exists(_XMLPath)) { }
            else
            {
                FileInfo fInfo = new FileInfo(_XMLPath);
                if (!Directory.Exists(fInfo.DirectoryName))
                    fInfo.Directory.Create();
                if (File.Exists(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\" + fInfo.Name))
                {
                    File.Move(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\" + fInfo.Name, _XMLPath);
                }
                else
                {
                    XElement el = new XElement("body");
                    XDocument xdoc = new XDocument(el);
                    xdoc.Save(_XMLPath);
                }
            }
        }
        /// <summary>
        /// Removes the current invoice element from the saved file when the invoice was registered
        /// or no parts were added; otherwise the entry stays for later recovery. Parent is checked
        /// because XElement.Remove throws on an element that has no parent. Xdoc must already have
        /// been loaded by SaveBackUpXml.
        /// </summary>
        public void RemoveBackUpIfSaved(bool _XisRegisterFactor)
        {
            try
            {
            
                if (_XisRegisterFactor || _XParts.Count == 0)
                {
                    if (this._XFacMaliCode.Parent != null)
                        this._XFacMaliCode.Remove();
                    this.Xdoc.Save(this.XMLPath);
                }
            }
            catch (Exception exc)
            {
            
                View.MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + exc.Message + "\n RemoveBackUpIfSaved\nSaveXmlFactor", "", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
            }
        }
        /// <summary>
        /// Reloads the file and fills _XFacMaliCode with the manual code as its text plus Date,
        /// Time and a new ID. For SellFactor it also copies each TextBox, MyMaskedTextBox or
        /// ComboBox value under the control's name and subscribes to its change event, so later
        /// edits are written through. It returns the new ID, or the previous Xmax if anything
        /// throws.
        /// </summary>
        public ulong SaveBackUpXml(long _FacMaliCodeManual, List<Control> Ctrls = null)
        {
            try
            {

                Xdoc = XDocument.Load(XMLPath);
                _XFacMaliCode.Value = _FacMaliCodeManual.ToString();
                var ele = Xdoc.Element("body").Elements("FacMaliCode");
                // The new ID is one past the largest stored ID, or 0 for an empty file; for
                // example, with IDs 0, 3 and 4 present, Xmax becomes 5. An ID text that isn't a
                // non-negative integer makes Convert throw, and the catch handles it.
                Xmax = (ele.Count() > 0) ? (ele.Max(p => Convert.ToUInt64(p.Element("ID").Value)) + 1) : 0;
                _XFacMaliCode.Add(new XElement("Date", Utility.ConvertToPersianDate(jalneTix.App_Data.DateCls.Now)));
                _XFacMaliCode.Add(new XElement("Time", jalneTix.App_Data.DateCls.Now.TimeOfDay.ToString()));
                _XFacMaliCode.Add(new XElement("ID", Xmax.ToString()));

                if (_fmType == FMType.SellFactor)
                {
                    if (Ctrls != null)
                    {
                        foreach (Control c in Ctrls)
                        {
                            if (c is TextBox || c is MyMaskedTextBox)
                            {
                                _XFacMaliCode.Add(new XElement(c.Name, c.Text));
                                c.TextChanged += new EventHandler(Ct_TextChanged);
                            }
                            else if (c is ComboBox)
                            {
                                var cmb = c as ComboBox;
                                // SelectedValue is stored as it is. A null value gives an empty
                                // element, which the change handler fills later.
                                _XFacMaliCode.Add(new XElement(c.Name, cmb.SelectedValue));
                                cmb.SelectedValueChanged += new EventHandler(Cb_SelectedValueChanged);
                            }
                        }
                    }
                }
                var body = Xdoc.Element("body");
                body.Add(_XFacMaliCode);
            
                Xdoc.Save(XMLPath);
                return Xmax;
            }
            catch (Exception exc)
            {
                View.MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + exc.Message + "\n SaveBackUpXml\nFrmSellFactor", "", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
                return Xmax;
            }
        }
        /// <summary>
        /// Writes a ComboBox change into the element of the same name, which SaveBackUpXml created
        /// for every subscribed box. cmbFacType stores its index instead of its value, and a
        /// cleared selection (index -1) is ignored.
        /// </summary>
        void Cb_SelectedValueChanged(object sender, EventArgs e)
        {
            var cmb = sender as ComboBox;
            if (cmb.SelectedIndex == -1)
                return;
            if (cmb.Name == "cmbFacType") _XFacMaliCode.Element(cmb.Name).Value = cmb.SelectedIndex.ToString();
            else _XFacMaliCode.Element(cmb.Name).Value = cmb.SelectedValue.ToString();
            Xdoc.Save(XMLPath);
        }
        /// <summary>
        /// Copies the new text of a subscribed control into its element and rewrites the whole file
        /// on every keystroke-level change.
        /// </summary>
        void Ct_TextChanged(object sender, EventArgs e)
        {
            var c = sender as Control;
            _XFacMaliCode.Element(c.Name).Value = c.Text;
            Xdoc.Save(XMLPath);
        }
        /// <summary>
        /// Adds a Part only when no tracked Part starts with the row's PCodeManual, so repeated
        /// adds of one code are ignored. SellFactor stores Obj as Count. Other types treat Obj as a
        /// DataGridViewRow and copy each Columns cell, writing the literal text null for empty
        /// cells.
        /// </summary>
        public void AddNewPartToXml(DataRow dtSelectedPart, object Obj)
        {
            var p = _XParts.FirstOrDefault(s => s.FirstNode.ToString() == dtSelectedPart["PCodeManual"].ToString());
            if (p == null)
            {
                if (_fmType == FMType.SellFactor)
                {
                    p = new XElement("Part", dtSelectedPart["PCodeManual"].ToString());
                    p.Add(new XElement("Count", Obj));
                }
                else
                {
                    var Row = Obj as DataGridViewRow;
                    p = new XElement("Part", Row.Cells["PCodeManual"].Value.ToString());
                    foreach (var v in Columns)
                        p.Add(new XElement(v, Row.Cells[v].Value != null ? Row.Cells[v].Value.ToString() : "null"));
                }

                // Time is refreshed on every part change, so the backup records when it was last
                // touched.
                _XFacMaliCode.Element("Time").Value = jalneTix.App_Data.DateCls.Now.TimeOfDay.ToString();
                _XFacMaliCode.Add(p);
                Xdoc.Save(XMLPath);
                _XParts.Add(p);
            }
        }
        
        /// <summary>
        /// Detaches the tracked Part whose leading text equals PCode, then saves and stops tracking
        /// it. An unknown code does nothing.
        /// </summary>
        public void RemovePartFromXml(String PCode)
        {
            var p = _XParts.FirstOrDefault(s => s.FirstNode.ToString() == PCode);
            if (p != null)
            {
                p.Remove();
                _XFacMaliCode.Element("Time").Value = jalneTix.App_Data.DateCls.Now.TimeOfDay.ToString();
                Xdoc.Save(XMLPath);
                _XParts.Remove(p);
            }
        }
        /// <summary>
        /// Updates the tracked Part for the row's PCodeManual. SellFactor copies the edited cell's
        /// value into Count, and other types refresh every non-null column. A missing Part is
        /// skipped, and any exception is reported in a message box.
        /// </summary>
        public void SetValueBackUpParts(DataGridViewRow Row, DataGridViewCell cell)
        {
            try
            {

                var p = _XParts.FirstOrDefault(s => s.FirstNode.ToString() == Row.Cells["PCodeManual"].Value.ToString());
                if (p != null)
                {
                    if (_fmType == FMType.SellFactor)
                    {
                        p.Element("Count").Value = cell.Value.ToString();
                    }
                    else
                    {
                        foreach (var v in Columns)
                        {
                            if (Row.Cells[v].Value != null)
                            {
                                // Element returns null when the Part lacks this column, and
                                // setting Value on it then throws into the catch.
                                var os = p.Element(v);
                                os.Value = Row.Cells[v].Value.ToString();
                            }
                        }
                    }
                    _XFacMaliCode.Element("Time").Value = jalneTix.App_Data.DateCls.Now.TimeOfDay.ToString();
                    Xdoc.Save(XMLPath);
                }
            }
            catch (Exception exc)
            {
                View.MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + exc.Message + "\n SetValueBackUpParts\nFrmSellFactor", "", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
            }
        }
        /// <summary>
        /// Deletes every stored invoice whose ID text equals the given value, then saves. An empty
        /// value does nothing, and errors are swallowed.
        /// </summary>
        public void RecoverdFactor(string _RecoverdFactor)
        {
           
            try
            {
                if (_RecoverdFactor != "")
                {
                    var els = Xdoc.Element("body").Elements("FacMaliCode").Where(p => p.Element("ID").Value == _RecoverdFactor);
                    if (els != null)
                    {
                        els.Remove();
                        Xdoc.Save(XMLPath);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Switches this instance to another stored invoice. When no recovery ID is given, stored
        /// entries carrying the current ID are deleted first. Then _XFacMaliCode becomes the stored
        /// element with pXFacMaliCode's ID, and _XParts is rebuilt from its Part children.
        /// Exceptions are swallowed, which can leave the state only partly switched.
        /// </summary>
        public void RemoveCurrentAndSetNew(XElement pXFacMaliCode,String _RecoverdFactor)
        {
            try
            {
                if (_RecoverdFactor == "")
                {
                    var els = Xdoc.Element("body").Elements("FacMaliCode").Where(p => p.Element("ID").Value == _XFacMaliCode.Element("ID").Value);
                    if (els != null)
                    {
                        els.Remove();
                        Xdoc.Save(XMLPath);
                    }
                }
                _XFacMaliCode = Xdoc.Element("body").Elements("FacMaliCode").FirstOrDefault(p => p.Element("ID").Value == pXFacMaliCode.Element("ID").Value);
                _XParts = _XFacMaliCode.Elements("Part").ToList();
            }
            catch(Exception)
            {
            }
        }
    }
}
