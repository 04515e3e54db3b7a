/*
 * Edits a cheque print template and the fields placed on it. Load fills the paper list and, for an
 * existing code, copies the stored template row into the text boxes and option check boxes, and
 * each stored field row into a UCPrintField control on PnlCheque. ShowCheque scales that panel to
 * the cheque's size in centimetres and paints the cheque's image behind the fields. The property
 * grid edits whichever field control last raised FieldSelected. Save reads every field control
 * back and then either inserts a new template or updates the current one, depending on _PrintCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// A cheque print template (PrintCheque table) and its fields (PrintChequeField): the report
    /// file, the cheque's image and size, the options FrmSelectCheque prints by, and each field
    /// placed on the cheque's image (UCPrintField) with its settings beside it.
    /// </summary>
    public partial class FrmAddPrintTemplate : Form
    {
        /// <summary>
        /// Pixels a centimetre of the cheque on screen.
        /// </summary>
        const float PixelPerCm = 40;
        /// <summary>
        /// Holds -1 while the template is new. Once InsertScale runs, it holds the returned code,
        /// and from then on Save takes the update path.
        /// </summary>
        int _PrintCode = -1;

        /// <summary>
        /// The default of -1 opens an empty template. Any other code makes Load read that template
        /// and its fields.
        /// </summary>
        public FrmAddPrintTemplate(int PrintCode = -1)
        {
            InitializeComponent();
            _PrintCode = PrintCode;
        }

        private void FrmAddPrintTemplate_Load(object sender, EventArgs e)
        {
            CmbPaper.DisplayMember = "PaperName";
            // The paper list is filled before the early returns below, so a new template still
            // gets every paper size the default printer offers.
            foreach (PaperSize Paper in new PrinterSettings().PaperSizes)
                CmbPaper.Items.Add(Paper);
            if (_PrintCode == -1)
                return;
            DataRow Row = PrintChequeCls.GetTemplateByPrintCode(_PrintCode).Rows.OfType<DataRow>().FirstOrDefault();
            if (Row == null)
                return;
            txtPrintName.Text = Row["PrintName"].ToString();
            txtSizeW.Text = Row["SizeW"].ToString();
            txtSizeH.Text = Row["SizeH"].ToString();
            txtMrtFile.Text = Row["MrtFileAddress"].ToString();
            txtImgFile.Text = Row["ImgFileAddress"].ToString();
            txtValueRight.Text = Row["ValueRight"].ToString();
            txtValueLeft.Text = Row["ValueLeft"].ToString();
            txtPherazhRight.Text = Row["PherazhRight"].ToString();
            txtPherazhLeft.Text = Row["PherazhLeft"].ToString();
            // Each check box's Tag names the template column it mirrors, and the same Tag is what
            // Save's Option lambda looks up. A DBNull column leaves its box unchecked.
            foreach (var Cb in PnlOptions.Controls.OfType<CheckBox>())
                Cb.Checked = Row[Cb.Tag.ToString()] != DBNull.Value && Convert.ToBoolean(Row[Cb.Tag.ToString()]);
            // The stored paper is matched by name only. If no installed size has that name, the
            // selection stays null, and Save then writes RawKind 0 with an empty paper name.
            CmbPaper.SelectedItem = CmbPaper.Items.OfType<PaperSize>().FirstOrDefault(p => p.PaperName == Row["PaperName"].ToString());
            foreach (DataRow item in PrintChequeCls.GetPrintFieldByPrintCode(_PrintCode).Rows)
            {
                AddField(new DatabaseFiled()
                {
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
            // Runs after the size and image boxes are filled, so the panel takes the stored
            // cheque's size and image.
            ShowCheque();
        }

        #region Cheque and fields

        /// <summary>
        /// Sizes the cheque panel to the cheque and shows its image behind the fields.
        /// </summary>
        private void ShowCheque()
        {
            // The panel is resized only when both boxes parse. For example, 17.5 by 8 cm at 40
            // pixels a centimetre gives 700 by 320 pixels. A half-typed size leaves the last good
            // size in place.
            float W, H;
            if (float.TryParse(txtSizeW.Text, out W) && float.TryParse(txtSizeH.Text, out H))
                PnlCheque.Size = new Size((int)(W * PixelPerCm), (int)(H * PixelPerCm));
            // The stored address is relative, so it is appended to the program's folder. An empty
            // address or a missing file clears the background.
            string Img = Utility.GetExecutingAssemblyPath() + txtImgFile.Text;
            PnlCheque.BackgroundImage = txtImgFile.Text != "" && File.Exists(Img) ? Image.FromFile(Img) : null;
        }

        private void AddField(DatabaseFiled Field)
        {
            // The control gets the same PixelPerCm, so field sizes and positions in centimetres
            // line up with the panel's scale.
            var uc = new UCPrintField(Field, PixelPerCm);
            uc.FieldSelected += Uc_FieldSelected;
            PnlCheque.Controls.Add(uc);
        }

        private void Uc_FieldSelected(UCPrintField Uc)
        {
            // Tag keeps the control behind the grid's object, so property edits and removal reach
            // the right control.
            PgField.SelectedObject = Uc.Field;
            PgField.Tag = Uc;
        }

        private void PgField_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            (PgField.Tag as UCPrintField)?.ShowField();
        }

        private void btnAddField_Click(object sender, EventArgs e)
        {
            // The default name numbers from the panel's control count: with three controls already
            // there, the new field is named with 4. The new field is 3 by 0.6 cm.
            AddField(new DatabaseFiled { FieldName = "فیلد " + (PnlCheque.Controls.Count + 1), FieldNameInReport = "", FieldNameInCheque = "", FieldDescription = "", Font = "Tahoma, 10pt", Char = "", SizeW = 3, SizeH = 0.6f });
        }

        private void btnRemoveField_Click(object sender, EventArgs e)
        {
            var uc = PgField.Tag as UCPrintField;
            if (uc == null)
                return;
            PnlCheque.Controls.Remove(uc);
            // The grid is cleared so that a second click on remove, or a later edit, does not act
            // on the removed control.
            PgField.SelectedObject = PgField.Tag = null;
        }

        private void txtSize_TextChanged(object sender, EventArgs e)
        {
            // Shared by both size boxes, so the panel follows every keystroke that still parses.
            ShowCheque();
        }

        #endregion

        #region Files

        /// <summary>
        /// The template keeps its files by their path under the program's folder; a file from
        /// elsewhere is copied into Report\Cheque there first.
        /// </summary>
        private string GetFileAddress(string Filter)
        {
            // Returns null when the dialog is cancelled, and the browse handlers then keep the old
            // text through ??.
            var dlg = new OpenFileDialog { Filter = Filter };
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            string Root = Utility.GetExecutingAssemblyPath();
            // A file inside the program's folder is stored as the rest of its path after that
            // folder, with no copy made.
            if (dlg.FileName.StartsWith(Root, StringComparison.OrdinalIgnoreCase))
                return dlg.FileName.Substring(Root.Length);
            // A file from elsewhere is stored as \Report\Cheque plus its file name. The copy
            // overwrites any file of the same name already there.
            string Address = Path.Combine(@"\Report\Cheque", Path.GetFileName(dlg.FileName));
            Directory.CreateDirectory(Root + @"\Report\Cheque");
            File.Copy(dlg.FileName, Root + Address, true);
            return Address;
        }

        private void btnBrowseMrt_Click(object sender, EventArgs e)
        {
            txtMrtFile.Text = GetFileAddress("Report (*.mrt)|*.mrt") ?? txtMrtFile.Text;
        }

        private void btnBrowseImg_Click(object sender, EventArgs e)
        {
            txtImgFile.Text = GetFileAddress("Image|*.jpg;*.jpeg;*.png;*.bmp") ?? txtImgFile.Text;
            // Redraws at once, so the newly chosen image shows behind the fields.
            ShowCheque();
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            float W, H;
            // The name, the report file and both sizes are required. The image, the paper and the
            // four value and Pherazh boxes may be left empty.
            if (txtPrintName.Text.Trim() == "" || txtMrtFile.Text == "" || !float.TryParse(txtSizeW.Text, out W) || !float.TryParse(txtSizeH.Text, out H))
            {
                MyMessageBox.Show("نام ، فایل گزارش و اندازه چک را وارد کنید", "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }
            // The current code is passed with the name. Any returned row stops the save with a
            // duplicate-name warning.
            if (PrintChequeCls.IsAnyByName(_PrintCode, txtPrintName.Text.Trim()).Rows.Count > 0)
            {
                MyMessageBox.Show("قالبی با این نام قبلا ثبت شده است", "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }
            // SetFieldPosition runs on each control before its Field is taken, so dragged
            // positions are written into the DatabaseFiled objects that get saved.
            var Fields = PnlCheque.Controls.OfType<UCPrintField>().Select(p => { p.SetFieldPosition(); return p.Field; }).ToList();
            // First throws if no check box carries the asked Tag, so each option name below needs
            // a matching Tag in PnlOptions.
            Func<string, bool> Option = Name => PnlOptions.Controls.OfType<CheckBox>().First(p => p.Tag.ToString() == Name).Checked;
            var Paper = CmbPaper.SelectedItem as PaperSize;
            int RawKind = Paper != null ? Paper.RawKind : 0;
            string PaperName = Paper != null ? Paper.PaperName : "";
            if (_PrintCode == -1)
                _PrintCode = PrintChequeCls.InsertScale(txtPrintName.Text.Trim(), H, W, txtMrtFile.Text, txtImgFile.Text, Option("IsActive"), Fields,
                    Option("ValueInWord"), Option("ValueInToman"), Option("NegativePerPherzh"), Option("NegativeValue"), Option("PerPherzh"), Option("NotHavaleh"),
                    txtValueRight.Text, txtValueLeft.Text, txtPherazhRight.Text, txtPherazhLeft.Text, Option("DateInWord"), Option("MixTomanInWord"),
                    RawKind, PaperName, Option("IsNewCheq"), Option("IsPriceLeft"), Option("TodayDate"));
            else
                PrintChequeCls.UpdateScale(_PrintCode, txtPrintName.Text.Trim(), H, W, txtMrtFile.Text, txtImgFile.Text, Option("IsActive"), Fields,
                    Option("ValueInWord"), Option("ValueInToman"), Option("NegativePerPherzh"), Option("NegativeValue"), Option("PerPherzh"), Option("NotHavaleh"),
                    txtValueRight.Text, txtValueLeft.Text, txtPherazhRight.Text, txtPherazhLeft.Text, Option("DateInWord"), Option("MixTomanInWord"),
                    RawKind, PaperName, Option("IsNewCheq"), Option("IsPriceLeft"), Option("TodayDate"));
            // The window closes after either path. The caller gets no result flag from this form.
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
