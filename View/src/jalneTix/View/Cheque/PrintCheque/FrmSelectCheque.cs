/*
 * Lists cheques in a grid and either lets the user pick one, returned through SelectedCheque, or
 * prints one onto a cheque template; the FormState given to the constructor decides which. On
 * Load, ShowCheques fills Dt from PrintChequeCls and adds a PersianDate column, and the search box
 * rebinds the grid to the matching rows. In Print mode, the grid's print column and the
 * unregistered-cheque button both lead to PrintChequeAction. It asks for a template, collects any
 * missing field values, fills a Stimulsoft report's texts from the template rows and the cheque
 * row, previews it, and on acceptance prints to the default printer with the template's paper
 * kind.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using View;

namespace jalneTix.View.Cheque.PrintCheque
{
    public partial class FrmSelectCheque : Form
    {
        #region Declare

        /// <summary>
        /// Set by SelectCheque to a row of the full Dt table, not of a filtered copy. It stays null
        /// when the form closes with no choice (Escape, the return button, or any close in Print
        /// mode).
        /// </summary>
        public DataRow SelectedCheque
        {
            get { return _SelectedCheque; }
            set { _SelectedCheque = value; }
        }
        DataRow _SelectedCheque = null;
        /// <summary>
        /// Full cheque list for the grid; search results are bound in its place, but SelectCheque
        /// always looks rows up here by ChequeCode.
        /// </summary>
        private DataTable Dt = null;
        /// <summary>
        /// Defaults to Select; the constructor overwrites it with the caller's mode.
        /// </summary>
        FormState _State = FormState.Select;

        #endregion

        #region Init

        /// <summary>
        /// Print mode shows the print image column, the unregistered-cheque button and a print
        /// header. Any other state hides that button and moves btnReturn from its designer X of 295
        /// to 368.
        /// </summary>
        public FrmSelectCheque(FormState state)
        {
            InitializeComponent();
            _State = state;

            PrintCheque.Visible = (state == FormState.Print);

            if (state == FormState.Print)
                BtnPrintNONReg.Visible = true;
            else
            {
                BtnPrintNONReg.Visible = false;
                btnReturn.Location = new Point(368, 34);
            }

            if (state == FormState.Print)
                lblHeader.Text = "چاپ چک پرداختی";

        }

        /// <summary>
        /// Enter calls SelectCheque in every mode, and in Print mode that call does nothing, so
        /// Enter is simply swallowed. Returning true keeps Enter and Escape from reaching the
        /// focused control, so the grid does not also move to the next row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectCheque();
                return true;
            }
            else
                if (keyData == Keys.Escape)
                {
                    Close();
                    return true;
                }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion

        #region Events

        /// <summary>
        /// UISetting runs before ShowCheques, so the Value format and AutoGenerateColumns = false
        /// are already set when the table is bound.
        /// </summary>
        private void FrmShowCheque_Load(object sender, EventArgs e)
        {
            UISetting();
            ShowCheques();
        }

        #endregion

        #region Method

        private void UISetting()
        {
            // Applies when the cells hold numbers: 1500000 shows with group separators as
            // 1,500,000, and a value of 0 shows as an empty cell, since "#" prints no digit for
            // zero.
            gridCheque.Columns["Value2"].DefaultCellStyle.Format = "#,###";
            ExtentionFunctions.TxtSearch(txtSearch, gridCheque);
            ExtentionFunctions.GridSaveSelectedRow(gridCheque, true);
            this.GlobalInterface();
            // With auto generation off, only the designer's columns appear, each bound through its
            // DataPropertyName (SarResidDate2 reads PersianDate, not SarResidDate).
            gridCheque.AutoGenerateColumns = false;
        }

        private void ShowCheques()
        {
            // PersianDate exists only in memory; the grid's due-date column and the search both
            // read it.
            Dt = PrintChequeCls.ShowChequeForPrintCheque();
            Dt.Columns.Add("PersianDate");

            // Every row needs a SarResidDate that Convert.ToDateTime accepts; a DBNull there
            // throws and the list is not shown.
            Dt.Rows.OfType<DataRow>().ToList().ForEach(p => { p["PersianDate"] = Utility.ConvertToPersianDate(Convert.ToDateTime(p["SarResidDate"]), false); });

            gridCheque.AutoGenerateColumns = false;
            gridCheque.DataSource = Dt;
        }
        #endregion

        private void gridCheque_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectCheque();
        }

        /// <summary>
        /// Works only in Select mode with a current row. The code is read from the hidden
        /// ChequeCode column and matched as text against Dt, so the result is the original row even
        /// when a filtered copy is bound. The form closes whenever these conditions hold, and
        /// SelectedCheque is null if no row in Dt matches.
        /// </summary>
        private void SelectCheque()
        {
            if (gridCheque.CurrentRow != null && _State == FormState.Select)
            {
                string Code = gridCheque.CurrentRow.Cells["ChequeCode"].Value.ToString();

                _SelectedCheque = Dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["ChequeCode"].ToString() == Code);
                Close();
            }

        }




        /// <summary>
        /// Called with a ChequeCode from the grid, or with Code -1 and a one-cheque table from the
        /// unregistered-cheque dialog. A template code of -1 from FrmGetPrintTemplate means none
        /// was chosen, and then nothing happens.
        /// </summary>
        private void PrintChequeAction(int Code = -1, DataTable newCheq = null)
        {
            FrmGetPrintTemplate frmGetPrintTemplate = new FrmGetPrintTemplate();
            frmGetPrintTemplate.ShowDialog();

            if (frmGetPrintTemplate.SeletedTemplateCode != -1)
            {
                // This local hides the field Dt. It holds only the cheque being printed, and every
                // later lookup reads Rows[0].
                DataTable Dt = null;
                if (Code != -1)
                {
                    // A registered cheque gets the same PersianDate column as the list, so
                    // template fields can refer to it by that name.
                    Dt = PrintChequeCls.ShowChequeForPrintChequeField(Code);
                    Dt.Columns.Add("PersianDate");
                    Dt.Rows.OfType<DataRow>().ToList().ForEach(p => { p["PersianDate"] = Utility.ConvertToPersianDate(Convert.ToDateTime(p["SarResidDate"]), false); });
                }
                else
                    Dt = newCheq;

                if (Dt is null)
                    return;

                // Only the template's first row is used. IsNewCheq, IsPriceLeft and TodayDate may
                // be DBNull and then count as false; all other columns are converted directly. If
                // the template has no row, PrintTemplate is null.
                var PrintTemplate = (from p in PrintChequeCls.GetTemplateByPrintCode(frmGetPrintTemplate.SeletedTemplateCode).Rows.OfType<DataRow>().ToList()
                                     select new
                                     {
                                         PrintCode = Convert.ToInt32(p["PrintCode"]),
                                         PrintName = p["PrintName"].ToString(),
                                         SizeH = Convert.ToSingle(p["SizeH"]),
                                         SizeW = Convert.ToSingle(p["SizeW"]),
                                         MrtFileAddress = p["MrtFileAddress"].ToString(),
                                         ImgFileAddress = p["ImgFileAddress"].ToString(),
                                         IsActive = Convert.ToBoolean(p["IsActive"]),
                                         ValueInWord = Convert.ToBoolean(p["ValueInWord"]),
                                         ValueInToman = Convert.ToBoolean(p["ValueInToman"]),
                                         NegativePerPherzh = Convert.ToBoolean(p["NegativePerPherzh"]),
                                         NegativeValue = Convert.ToBoolean(p["NegativeValue"]),
                                         PerPherzh = Convert.ToBoolean(p["PerPherzh"]),
                                         NotHavaleh = Convert.ToBoolean(p["NotHavaleh"]),
                                         ValueRight = p["ValueRight"].ToString(),
                                         ValueLeft = p["ValueLeft"].ToString(),
                                         PherazhRight = p["PherazhRight"].ToString(),
                                         PherazhLeft = p["PherazhLeft"].ToString(),
                                         DateInWord = Convert.ToBoolean(p["DateInWord"]),
                                         MixTomanInWord = Convert.ToBoolean(p["MixTomanInWord"]),
                                         RawKind = Convert.ToInt16(p["RawKind"]),
                                         PaperName = p["PaperName"].ToString(),
                                         IsNewCheq = p["IsNewCheq"] != DBNull.Value ? Convert.ToBoolean(p["IsNewCheq"].ToString()) : false,
                                         IsPriceLeft = p["IsPriceLeft"] != DBNull.Value ? Convert.ToBoolean(p["IsPriceLeft"]) : false,
                                         IsTodayDate = p["TodayDate"] != DBNull.Value ? Convert.ToBoolean(p["TodayDate"]) : false
                                     }).ToList().FirstOrDefault();


                // One DatabaseFiled per print-field row of the template. Code is numbered from 0
                // in row order because the counter is post-incremented.
                List<DataRow> FieldList = PrintChequeCls.GetPrintFieldByPrintCode(frmGetPrintTemplate.SeletedTemplateCode).Rows.OfType<DataRow>().ToList();
                List<DatabaseFiled> DatabaseFileds = new List<DatabaseFiled>();
                int DatabaseFiledsCounter = 0;


                foreach (DataRow item in FieldList)
                {
                    DatabaseFileds.Add(new DatabaseFiled()
                    {
                        Code = DatabaseFiledsCounter++,
                        FieldDescription = item["FieldDescription"].ToString(),
                        FieldName = item["FieldName"].ToString(),
                        FieldNameInCheque = item["FieldNameInCheque"].ToString(),
                        FieldNameInReport = item["FieldNameInReport"].ToString(),
                        Font = item["Font"].ToString(),
                        IsFix = Convert.ToBoolean(item["IsFix"].ToString()),
                        SizeH = Convert.ToSingle(item["SizeH"].ToString()),
                        SizeW = Convert.ToSingle(item["SizeW"].ToString()),
                        TextLeft = Convert.ToSingle(item["TextLeft"].ToString()),
                        TextTop = Convert.ToSingle(item["TextTop"].ToString()),
                        Char = item["Char"].ToString(),
                        CharBegin = Convert.ToInt32(item["CharBegin"].ToString()),
                        CharEnd = Convert.ToInt32(item["CharEnd"].ToString()),
                        IsHide = Convert.ToBoolean(item["IsHide"].ToString())
                    });
                }

                #region Not New Cheq

                // An unregistered cheque has no stored fields, so its payee and comment fields are
                // tied to newCheq's DarVajh and Comment columns. Because FieldNameInCheque becomes
                // non-empty, these two fields are not asked for in FrmGetFieldValue and are filled
                // later in the cheque-column loop from Dt, which here is newCheq.
                if (Code == -1)
                {
                    // Only the first field matching by report name or by display-name text is
                    // changed.
                    DatabaseFiled databaseFiled = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == "txtVajh" || p.FieldName.Contains("وجه"));
                    if (databaseFiled != null)
                    {

                        databaseFiled.FieldDescription = newCheq.Rows[0]["DarVajh"].ToString();
                        databaseFiled.FieldNameInCheque = "DarVajh";
                    }


                    // Unlike the payee field, the comment field is taken only when it is not
                    // fixed.
                    databaseFiled = DatabaseFileds.FirstOrDefault(p => p.IsFix == false && (p.FieldNameInReport == "txtComment" || p.FieldName.Contains("شرح")));
                    if (databaseFiled != null)
                    {

                        databaseFiled.FieldDescription = newCheq.Rows[0]["Comment"].ToString();
                        databaseFiled.FieldNameInCheque = "Comment";
                    }
                }

                #endregion

                FrmGetFieldValue frmGetTextValue = null;
                 // Visible, non-fixed fields with no cheque column have no source, so the user
                 // types them. The dialog gets the same DatabaseFiled objects that DatabaseFileds
                 // holds, and their FieldDescription is the text later printed.
                 var FieldIsFixFalse = DatabaseFileds.Where(p => p.IsHide == false && p.FieldNameInCheque == "" && p.IsFix == false).ToList();

                if (FieldIsFixFalse.Count > 0)
                {
                    frmGetTextValue = new FrmGetFieldValue();

                    frmGetTextValue.DatabaseFileds = FieldIsFixFalse;
                    frmGetTextValue.ShowDialog();
                }

                // Goes on when no input was needed (frmGetTextValue is still null) or when the
                // input dialog was saved.
                if (frmGetTextValue is null || frmGetTextValue.IsSave == true)
                {
                    // The two parts are joined by plain concatenation, with no separator added
                    // between them.
                    string StrPath =  Utility.GetExecutingAssemblyPath() + PrintTemplate.MrtFileAddress;

                    // A missing local template is only fetched here. After a successful copy from
                    // the share the method returns without printing, so the next print call finds
                    // the file locally.
                    if (!File.Exists(StrPath))
                    {
                        if (Settings.Default.IsNet)
                        {
                            // Share settings come from the first row of this table.
                            DataTable netTable = SettingCls.GetNetFolderSetting();
                            try
                            {


                                string NetFolderServerName = netTable.Rows[0]["NetFolderServerName"].ToString();//اسم یا آیپی سرور
                                string NetFolderNameFolder = netTable.Rows[0]["NetFolderNameFolder"].ToString();//اسم فولدری که به اشتراک گذاشته شده
                                string NetFolderUserName = netTable.Rows[0]["NetFolderUserName"].ToString();//نام کاربری سرور
                                string NetFolderPassWord = netTable.Rows[0]["NetFolderPassWord"].ToString();//رمز عبور سرور
                                // The impersonation object is built from the stored credentials
                                // before the share is read.
                                var MyNetwork = new Company.Security.ImpersonateUser(NetFolderUserName, NetFolderPassWord, NetFolderServerName);
                                var tmpSubDir = Directory.GetDirectories(@"\\" + NetFolderServerName + @"\" + NetFolderNameFolder);
                                // Same relative MrtFileAddress as the local path, placed under
                                // \\server\folder.
                                string tmpStrFile = @"\\" + NetFolderServerName + @"\" + NetFolderNameFolder + PrintTemplate.MrtFileAddress;
                                if (File.Exists(tmpStrFile))
                                {
                                    File.Copy(tmpStrFile, StrPath);
                                    return;
                                }
                                _ = MyMessageBox.Show("قالب چاپ چک وجود ندارد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            }
                            catch (Exception ex)
                            {
                                // Any failure in this block, including a settings table with no
                                // row, ends the print attempt with the exception text.
                                _ = MyMessageBox.Show("ارتباط با سرور برقرار نشد\n" + ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                                return;
                            }
                        }
                        else
                        {
                            MyMessageBox.Show("قالب چاپ چک وجود ندارد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        }

                    }
                    else
                    {
                        // A fresh report is loaded each time, so changes made below never touch
                        // the template file or the designer's Report component.
                        StiReport Report = new StiReport();
                        Report.Load(StrPath);
                        // Page size comes from the template, rounded to one decimal: SizeW 17.46
                        // becomes 17.5.
                        Stimulsoft.Report.Components.StiPage sizePage = Report.Pages[0];
                        sizePage.Width = Math.Round(PrintTemplate.SizeW, 1);
                        sizePage.Height = Math.Round(PrintTemplate.SizeH, 1);

                        // The first image component holds the cheque picture. It is stretched to
                        // the page, and it must exist, because its properties are set without a
                        // null check.
                        var ReportImage = Report.GetComponents().OfType<Stimulsoft.Report.Components.StiImage>().FirstOrDefault();
                        ReportImage.Width = sizePage.Width;
                        ReportImage.Height = sizePage.Height;
                        ReportImage.File = Utility.GetExecutingAssemblyPath() + PrintTemplate.ImgFileAddress;

                        // GetComponents returns nested components as well, so texts inside the
                        // digit panels are in this list too.
                        var ReportTexts = Report.GetComponents().OfType<Stimulsoft.Report.Components.StiText>().ToList();
                        FontConverter FontConvert = new FontConverter();

                        // A text named like a field's FieldNameInReport takes that field's font,
                        // position and size. Texts with no matching field keep the layout saved in
                        // the file. The Font column must be a string that FontConverter can parse.
                        foreach (Stimulsoft.Report.Components.StiText txt in ReportTexts)
                        {
                            var Report_Field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == txt.Name);
                            if (Report_Field != null)
                            {
                                txt.Font = (Font)FontConvert.ConvertFromString(Report_Field.Font);
                                txt.Top = Report_Field.TextTop;
                                txt.Left = Report_Field.TextLeft;
                                txt.Height = Report_Field.SizeH;
                                txt.Width = Report_Field.SizeW;
                            }
                        }

                        // From here on the list also holds fixed fields with no cheque column.
                        // Both kinds print their FieldDescription.
                        FieldIsFixFalse.AddRange(DatabaseFileds.Where(p => p.FieldNameInCheque == "" && p.IsFix == true).ToList());


                        #region Insert Field IS NOT NEW Cheq


                        // CharEnd copies of Char go before the text and CharBegin copies after:
                        // with Char "*", CharEnd 2 and CharBegin 3, "X" becomes "**X***".
                        foreach (var field in FieldIsFixFalse)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == field.FieldNameInReport);
                            if (StiText != null)
                                StiText.Text = CreateStringChar(field.Char, field.CharEnd) + field.FieldDescription + CreateStringChar(field.Char, field.CharBegin);

                        }

                        #endregion

                        #region Insert Field IS NEW Cheq

                        // Fields tied to a cheque column, fixed or not. Value and Date collect the
                        // amount and due date here for the sections that follow, and they stay 0
                        // and "" if no such field is met.
                        var FieldIsFixTrue = DatabaseFileds.Where(p => p.FieldNameInCheque != "").ToList();
                        long Value = 0; string Date = "";
                        foreach (var field in FieldIsFixTrue)
                        {
                            // On new-style cheques the due date and amount go one character per
                            // box. The boxes are the texts inside the panel named "Panel" plus the
                            // column name, and that panel must exist.
                            if (PrintTemplate.IsNewCheq && (field.FieldNameInReport == "txtSarResidDate" || field.FieldNameInReport == "txtValue"))
                            {
                                var Panel = Report.GetComponents().OfType<Stimulsoft.Report.Components.StiPanel>().FirstOrDefault(p => p.Name == "Panel" + field.FieldNameInCheque);

                                if (field.FieldNameInReport == "txtSarResidDate")
                                {
                                    // Slashes are removed, and character i goes into the panel's
                                    // i-th text box. The panel needs at least as many boxes as the
                                    // remaining characters.
                                    Date = Dt.Rows[0][field.FieldNameInCheque].ToString();
                                    string txtDate = Date.Replace("/", "");

                                    var ListTXTSarResidDate = Panel.Components.OfType<Stimulsoft.Report.Components.StiText>().ToList();
                                    for (int i = 0; i < txtDate.Length; i++)
                                    {

                                        ListTXTSarResidDate[i].Text = txtDate[i].ToString();
                                    }
                                }
                                else
                                {
                                    if (field.FieldNameInReport == "txtValue")
                                    {
                                        // The amount is written as plain digits, with no
                                        // separators.
                                        Value = Convert.ToInt64(Dt.Rows[0][field.FieldNameInCheque]);
                                        string txtValue = Value.ToString();

                                        var ListTxtValue = Panel.Components.OfType<Stimulsoft.Report.Components.StiText>().ToList();
                                        // With IsPriceLeft, digits fill boxes from the first one.
                                        // Otherwise the box list is reversed and digits are
                                        // written last-first: 12345 in 8 boxes puts 5 in the last
                                        // box and 1 in the fifth from last, leaving the first
                                        // three empty.
                                        if (PrintTemplate.IsPriceLeft)
                                        {
                                            for (int i = 0; i < txtValue.Length; i++)
                                            {
                                                ListTxtValue[i].Text = txtValue[i].ToString();
                                            }
                                        }
                                        else
                                        {
                                            ListTxtValue.Reverse();
                                            for (int i = 0, e = txtValue.Length - 1; e >= 0; e--, i++)
                                            {
                                                ListTxtValue[i].Text = txtValue[e].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // All other bound fields, and on old-style cheques the date and
                                // amount as well, go into the text of the same name.
                                var StiText = ReportTexts.FirstOrDefault(p => p.Name == field.FieldNameInReport);
                                if (StiText != null)
                                {
                                    if (field.FieldNameInCheque == "Value")
                                    {
                                        // Unlike other fields, the amount has CharBegin padding
                                        // before it and CharEnd after. ValueRight is written
                                        // reversed, and the formatted price sits between ValueLeft
                                        // and ValueRight.
                                        StiText.Text = CreateStringChar(field.Char, field.CharBegin) + PrintTemplate.ValueLeft + Utility.ConvertToPrice(Convert.ToInt64(Dt.Rows[0][field.FieldNameInCheque])) + new string(PrintTemplate.ValueRight.Reverse().ToArray()) + CreateStringChar(field.Char, field.CharEnd);
                                        Value = Convert.ToInt64(Dt.Rows[0][field.FieldNameInCheque]);
                                    }
                                    else
                                    {
                                        if (field.FieldNameInCheque == "PersianDate")
                                        {
                                            Date = Dt.Rows[0][field.FieldNameInCheque].ToString();
                                            StiText.Text = CreateStringChar(field.Char, field.CharEnd) + Date + CreateStringChar(field.Char, field.CharBegin);
                                        }
                                        else
                                        {
                                            // A fixed field prints its stored FieldDescription
                                            // even when it names a cheque column; otherwise the
                                            // column value from Dt is printed.
                                            StiText.Text = CreateStringChar(field.Char, field.CharEnd) + (field.IsFix == true ? field.FieldDescription : Dt.Rows[0][field.FieldNameInCheque].ToString()) + CreateStringChar(field.Char, field.CharBegin);
                                        }
                                    }
                                }
                            }

                        }


                        #endregion

                        #region DateInWord

                        // Uses the Date saved by the loop above. An empty Date splits into one
                        // part, so nothing is written. Parts are year/month/day: days 03 and 23
                        // get fixed ordinal words, and other days get GetPriceText plus a suffix.
                        // A print-field row named txtCb_DateInWord must exist, since its padding
                        // is read without a null check.
                        if (PrintTemplate.DateInWord)
                        {
                            var ln = Date.Split('/');
                            if (ln.Count() == 3)
                            {
                                var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_DateInWord");
                                if (StiText != null)
                                {
                                    DatabaseFiled database_field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                    if (ln[2] == "03")
                                        StiText.Text = CreateStringChar(database_field.Char, database_field.CharEnd) + "سوم " + Utility.NameMonth(Convert.ToInt32(ln[1])) + " ماه سال " + Utility.GetPriceText(ln[0]) + CreateStringChar(database_field.Char, database_field.CharBegin);
                                    else if (ln[2] == "23")
                                        StiText.Text = CreateStringChar(database_field.Char, database_field.CharEnd) + "بیست و سوم " + Utility.NameMonth(Convert.ToInt32(ln[1])) + " ماه سال " + Utility.GetPriceText(ln[0]) + CreateStringChar(database_field.Char, database_field.CharBegin);
                                    else
                                        StiText.Text = CreateStringChar(database_field.Char, database_field.CharEnd) + Utility.GetPriceText(ln[2]) + "م " + Utility.NameMonth(Convert.ToInt32(ln[1])) + " ماه سال " + Utility.GetPriceText(ln[0]) + CreateStringChar(database_field.Char, database_field.CharBegin);
                                }

                            }
                        }

                        #endregion

                        #region NegativePerPherzh

                        // Uses Value from the loop above; if no amount field was met it prints 0.
                        // The text is the same as the PerPherzh one below.
                        if (PrintTemplate.NegativePerPherzh)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_NegativePerPherzh");
                            if (StiText != null)
                            {
                                DatabaseFiled field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                StiText.Text = CreateStringChar(field.Char, field.CharBegin) + PrintTemplate.PherazhLeft + Utility.ConvertToPrice(Value) + PrintTemplate.PherazhRight + CreateStringChar(field.Char, field.CharEnd);
                            }
                        }

                        #endregion

                        #region NegativeValue

                        // Builds the amount text the same way as the bound Value field, with
                        // ValueRight reversed.
                        if (PrintTemplate.NegativeValue)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_NegativeValue");
                            if (StiText != null)
                            {
                                DatabaseFiled field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                StiText.Text = CreateStringChar(field.Char, field.CharBegin) + PrintTemplate.ValueLeft + Utility.ConvertToPrice(Value) + new string(PrintTemplate.ValueRight.Reverse().ToArray()) + CreateStringChar(field.Char, field.CharEnd);
                            }
                        }

                        #endregion

                        #region NotHavaleh

                        // Fills the box with a fixed run of slashes, with no padding.
                        if (PrintTemplate.NotHavaleh)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_NotHavaleh");
                            if (StiText != null)
                                StiText.Text = "/////////////////////////";
                        }

                        #endregion

                        #region PerPherzh

                        if (PrintTemplate.PerPherzh)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_PerPherzh");
                            if (StiText != null)
                            {
                                DatabaseFiled field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                StiText.Text = CreateStringChar(field.Char, field.CharBegin) + PrintTemplate.PherazhLeft + Utility.ConvertToPrice(Value) + PrintTemplate.PherazhRight + CreateStringChar(field.Char, field.CharEnd);
                            }
                        }

                        #endregion

                        #region ValueInToman

                        // Skipped in mixed mode, because the ValueInWord section then writes the
                        // toman wording itself. Integer division drops the last rial digit:
                        // 1234567 gives 123456.
                        if (PrintTemplate.ValueInToman && !PrintTemplate.MixTomanInWord)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_ValueInToman");
                            if (StiText != null)
                            {
                                DatabaseFiled field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                var Toman = (Value / 10);
                                var str = CreateStringChar(field.Char, field.CharEnd) + "معادل " + Utility.GetPriceText(Toman) + " تومان" + CreateStringChar(field.Char, field.CharBegin);
                                StiText.Text = str;

                                // Re-enabled in case the template file saved this text as
                                // disabled.
                                StiText.Enabled = true;
                            }
                        }
                        #endregion

                        #region ValueInWord

                        // In mixed mode, the closing padding moves from after "ریال" to after the
                        // appended toman wording, and the separate toman text is disabled so the
                        // amount does not show twice. This runs after ValueInToman, so the
                        // disabling holds.
                        if (PrintTemplate.ValueInWord)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_ValueInWord");
                            if (StiText != null)
                            {
                                DatabaseFiled field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                StiText.Text = CreateStringChar(field.Char, field.CharEnd) + Utility.GetPriceText(Value) + " ریال" + (!PrintTemplate.MixTomanInWord ? CreateStringChar(field.Char, field.CharBegin) : "");
                                if (PrintTemplate.MixTomanInWord)
                                {
                                    var Toman = (Value / 10);
                                    StiText.Text = (string)StiText.Text + "  معادل " + Utility.GetPriceText(Toman) + " تومان" + CreateStringChar(field.Char, field.CharBegin);
                                    var StiText_ValueToman = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_ValueInToman");
                                    if (StiText_ValueToman != null)
                                        StiText_ValueToman.Enabled = false;
                                }
                            }
                        }
                        #endregion

                        #region TodayDate

                        // Same wording rules as DateInWord, but for today's date from DateCls. It
                        // assumes the converted date splits into exactly three parts.
                        if (PrintTemplate.IsTodayDate)
                        {
                            var StiText = ReportTexts.FirstOrDefault(p => p.Name == "txtCb_TodayDate");
                            if (StiText != null)
                            {
                                DatabaseFiled field = DatabaseFileds.FirstOrDefault(p => p.FieldNameInReport == StiText.Name);
                                string NowDate = Utility.ConvertToPersianDate(DateCls.GetDateNow(), false);

                                string[] Dates = NowDate.Split('/');

                                if (Dates[2] == "03")
                                    StiText.Text = CreateStringChar(field.Char, field.CharEnd) + "سوم " + Utility.NameMonth(Convert.ToInt32(Dates[1])) + " ماه سال " + Utility.GetPriceText(Dates[0]) + CreateStringChar(field.Char, field.CharBegin);
                                else if (Dates[2] == "23")
                                    StiText.Text = CreateStringChar(field.Char, field.CharEnd) + "بیست و سوم " + Utility.NameMonth(Convert.ToInt32(Dates[1])) + " ماه سال " + Utility.GetPriceText(Dates[0]) + CreateStringChar(field.Char, field.CharBegin);
                                else
                                    StiText.Text = CreateStringChar(field.Char, field.CharEnd) + Utility.GetPriceText(Dates[2]) + "م " + Utility.NameMonth(Convert.ToInt32(Dates[1])) + " ماه سال " + Utility.GetPriceText(Dates[0]) + CreateStringChar(field.Char, field.CharBegin);

                            }
                        }

                        #endregion

                        // The designer opens before the picture is cleared, so it still shows the
                        // cheque picture to place texts against.
                        if (Settings.Default.IsShowDesignReport)
                            Report.Design();
                        // After this, the rendered pages carry only the texts and not the cheque
                        // picture.
                        ReportImage.File = "";
                        Report.Render(true);

                        // FrmHelpPrint is answered first and the preview is shown next; printing
                        // depends only on the FrmHelpPrint answer.
                        FrmHelpPrint frm = new FrmHelpPrint();
                        frm.ShowDialog();
                        Report.Show(true);
                        if (frm.IsAccept)
                        {

                            CustomPrinter pk = new CustomPrinter();
                            // Settings of the default printer are read through CustomPrinter.
                            var prtPaperSize = pk.GetPrinterSettings(Utility.GetDefaultPrinter());

                            // The paper kind from the template is placed in the default printer's
                            // page settings, which the cheque is printed with; a paper the printer
                            // lacks leaves the printer's own.
                            prtPaperSize.DefaultPageSettings.PaperSize = prtPaperSize.PaperSizes.Cast<System.Drawing.Printing.PaperSize>().FirstOrDefault(p => p.RawKind == PrintTemplate.RawKind) ?? prtPaperSize.DefaultPageSettings.PaperSize;

                            // Prints the rendered report with the printer settings that carry the
                            // chosen paper size.
                            Report.Print(true, prtPaperSize);
                        }




                    }

                }
            }
        }

        /// <summary>
        /// Acts only in Print mode, and only on a click in the print image column. The clicked row
        /// is current by then, and its hidden ChequeCode becomes the code to print.
        /// </summary>
        private void gridCheque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridCheque.CurrentRow != null && _State == FormState.Print)
            {
                if (e.ColumnIndex == gridCheque.Columns["PrintCheque"].Index)
                {
                    int Code = Convert.ToInt32(gridCheque.CurrentRow.Cells["ChequeCode"].Value.ToString());
                    PrintChequeAction(Code);

                }
            }



        }

        /// <summary>
        /// Repeats the whole Char string Count times: ("-", 3) gives "---", and a Count of 0 or
        /// less gives "".
        /// </summary>
        private string CreateStringChar(string Char, int Count)
        {
            string str = "";
            for (int i = 0; i < Count; i++)
            {
                str += Char;
            }
            return str;
        }

        /// <summary>
        /// Trimmed text is matched as a case-sensitive substring against bank, serial, raw value
        /// and Persian date. The value is compared unformatted, so "1500" finds 1500000 but "1,500"
        /// does not. Empty text rebinds the full Dt.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string txt = txtSearch.Text.Trim();
            if (txt != "")
            {
                var SearchData = Dt.Rows.OfType<DataRow>()
                .Where(p => p["ChBankName"].ToString().Contains(txt)
                          || p["Serial"].ToString().Contains(txt)
                          || p["Value"].ToString().Contains(txt)
                          || p["PersianDate"].ToString().Contains(txt)).ToList().CopyToDataTable(Dt);

                gridCheque.AutoGenerateColumns = false;
                gridCheque.DataSource = SearchData;
            }
            else
            {
                gridCheque.AutoGenerateColumns = false;
                gridCheque.DataSource = Dt;
            }
        }

        /// <summary>
        /// Closing here leaves SelectedCheque unchanged; the button is also the form's
        /// CancelButton.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prints only if the dialog returned a table. PrintChequeAction reads its first row, so
        /// that table must hold the columns the template fields name, plus DarVajh and Comment.
        /// </summary>
        private void BtnPrintNONReg_Click(object sender, EventArgs e)
        {
            FrmPrintNONRegister frm = new FrmPrintNONRegister();
            frm.ShowDialog();

            if (frm.NewCheq != null)
            {
                PrintChequeAction(-1, frm.NewCheq);
            }
        }
    }
}
