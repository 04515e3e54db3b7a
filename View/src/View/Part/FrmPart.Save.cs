/*
 * This is the save side of the part form. It checks the inputs and builds two tables: a warehouse
 * stock table (dtAnbar) and a barcode table (dtPCode). It then calls PartCls.Insert or
 * PartCls.Update, and stores the picture twice: as a copied file and as a blob in the ImagePart
 * table. The form works in one of two modes, set by _PCodeUpdate: "-1" means a new part, and any
 * other value is the code of the part being edited. The result code is kept in check and handed
 * out through _isSave. PicBoxLogo.Tag holds the path of the picture picked in SelectPic, and the
 * copy and delete steps run only when it is set. The CheckedChanged handlers keep IsProduct and
 * IsUsage from both being true, and the Enter handlers put the stored raw prices back into their
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.ShowForms;
using jalneTix.App_Data;
using System.IO;
using Properties = jalneTix.Properties;

namespace View.Part
{
    public partial class FrmPart : Form
    {
        /// <summary>
        /// Form-specific checks that run after the generic control check. Blank tax, levy and
        /// warranty-day boxes become "0" only when their checkbox is ticked. A chosen sub unit with
        /// a blank factor fails the check. The two sub-unit checks are independent, so both
        /// messages can appear in one call. Returns true when everything passes.
        /// </summary>
        private bool Checkrequirements()
        {
            // Despite its name, true here means the checks passed; each failure sets it to false.
            var iserror = true;
            if (chbIsMaliat.Checked)
            {
                if (txtMaliat.Text == "") txtMaliat.Text = "0";
            }

            if (chbIsAvarez.Checked)
            {
                if (txtAvarez.Text == "") txtAvarez.Text = "0";
            }

            if (chbIsGaranty.Checked)
            {
                if (txtGarantyDays.Text == "") txtGarantyDays.Text = "0";
            }

            // SelectedIndex -1 means no first sub unit is chosen, so its factor is not required.
            if (cmbPUnit1.SelectedIndex != -1)
            {
                if (txtZarib1.Text == "")
                {
                    MyMessageBox.Show(@"لطفا ضریب واحد فرعی اول را انتخاب کنید", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK);
                    iserror = false;
                }
            }

            if (cmbPUnit2.SelectedIndex != -1)
            {
                if (txtZarib2.Text == "")
                {
                    MyMessageBox.Show(@"لطفا ضریب واحد فرعی دوم را انتخاب کنید", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK);
                    iserror = false;
                }
            }

            return iserror;
        }

        /// <summary>
        /// Saves a new part. It runs only in insert mode (_PCodeUpdate == "-1") and only after both
        /// requirement checks pass; otherwise focus moves to the name box.
        /// </summary>
        private void InsertPart()
        {
            // A manual code of exactly "0" is refused with a message; this test does not compare
            // any other value.
            if (txtPCodeManual.Text != "0")
            {
                // Because && short-circuits, Checkrequirements below runs, and fills in its zeros,
                // only when the generic control check passes first.
                if (Interfaces.Checkrequirements(Controls) && Checkrequirements() && _PCodeUpdate == "-1")
                {
                    var nameImage = "";
                    // check is reset for this attempt. The branches below handle 1 as success, 2
                    // as a unit/factor mismatch and 3 as a duplicate code.
                    check = 0;

                    // When the multi-warehouse dialog was never used, a single stock row is built
                    // from the form fields.
                    if (dtAnbar.Rows.Count == 0)
                    {
                        // On machines flagged IsWin10 the opening stock is parsed with the
                        // invariant culture ("." as the decimal mark); elsewhere the current
                        // culture is used. An empty value counts as zero; a non-numeric value throws here.
                        var sum = AutenticationCls.IsWin10
                            ? Convert.ToDouble(txtExistFirst.Text == string.Empty ? "0" : txtExistFirst.Text,
                                System.Globalization.CultureInfo.InvariantCulture)
                            : Convert.ToDouble(txtExistFirst.Text == string.Empty ? "0" : txtExistFirst.Text);
                        var priceAnbar = Controller.Utility.ConvertCommaToPrice(txtBuyPrice.Text);
                        var creationDate = DateCls.GetDateNow();
                        // A selected warehouse value of 0 is replaced by the item at index 1
                        // before the row is added.
                        if (Convert.ToInt32(cmbAnbar.SelectedValue) == 0)
                        {
                            cmbAnbar.SelectedIndex = 1;
                        }

                        // Values follow the column order set in CreateTable. The opening stock
                        // fills both Exist and ExistFirst, the buy price becomes ExistFirstPrice,
                        // and FMTypeCode gets 32.
                        dtAnbar.Rows.Add(cmbAnbar.SelectedValue, cmbAnbar.Text, sum, sum, priceAnbar, creationDate, 32);
                    }

                    // minprice holds the typed minimum price, and the buy price is used only when
                    // the box is blank.
                    var minprice = string.Empty;
                    if (txtMinPrice.Text == string.Empty)
                        minprice = Controller.Utility.ConvertCommaToPrice(txtBuyPrice.Text.Trim()).ToString();
                    else
                        minprice = Controller.Utility.ConvertCommaToPrice(txtMinPrice.Text.Trim()).ToString();

                    // The PCode and PBarCode columns must exist before the weight barcode row is
                    // written below.
                    MakeDt();

                    // A zero or blank customer price takes the sell price text as it stands.
                    if (txtCustomerPrice.Text == "0" || txtCustomerPrice.Text == string.Empty)
                        txtCustomerPrice.Text = txtSellPrice.Text;

                    // A weight barcode is stored zero-padded under the placeholder PCode -1. For
                    // example, "123" becomes "00000000123" when BarCodeVazniVS is off and
                    // "000000123" when it is on.
                    if (txtWeightBarCode.Text != "")
                    {
                        int i = dtPCode.Rows.Count;
                        dtPCode.Rows.Add();
                        dtPCode.Rows[i]["PCode"] = -1;
                        if (!Properties.Settings.Default.BarCodeVazniVS)
                            dtPCode.Rows[i]["PBarCode"] = "00000000" + txtWeightBarCode.Text;
                        else
                            dtPCode.Rows[i]["PBarCode"] = "000000" + txtWeightBarCode.Text;
                    }

                    // This is the reverse of the Checkrequirements test: a factor was typed but no
                    // sub unit was chosen. check becomes 2, Insert is skipped and the mismatch
                    // message is shown.
                    if (txtZarib1.Text != string.Empty && cmbPUnit1.SelectedIndex == -1)
                    {
                        check = 2;
                    }
                    else if (txtZarib2.Text != string.Empty && cmbPUnit2.SelectedIndex == -1)
                    {
                        check = 2;
                    }
                    else
                    {
                        // The image name is built before Insert so that the database row and the
                        // file copy further down use the same name.
                        nameImage = GetPicAddress();
                        var pcs = 0f;
                        // The percentage parse replaces '/' with '.' only on the IsWin10 path, so
                        // "2/5" becomes 2.5 there. The other path uses the current culture. Text
                        // that does not parse throws.
                        if (txtDarsadBazaryab.Text != string.Empty && txtDarsadBazaryab.Text.Trim() != "")
                            pcs = AutenticationCls.IsWin10
                                ? float.Parse(txtDarsadBazaryab.Text.Replace('/', '.'),
                                    System.Globalization.CultureInfo.InvariantCulture)
                                : float.Parse(txtDarsadBazaryab.Text);
                        // Unlike the sum above, the opening stock passed here is always parsed
                        // with the current culture. The picture name, branch code and both tables
                        // go in the same call.
                        check = PartCls.Insert(
                            Controller.Utility.CheckTxtString(txtPCodeManual.Text.Trim()),
                            Controller.Utility.CheckTxtString(txtName.Text.Trim()),
                            Controller.Utility.CheckTxtString(txtNameLatin.Text.Trim()),
                            Convert.ToInt32(cmbGSSPart.SelectedValue),
                            Controller.Utility.CheckTxtString(txtModel.Text.Trim()),
                            Controller.Utility.CheckTxtString(txtBrand.Text.Trim()),
                            Controller.Utility.CheckTxtCombo(cmbMadeIn.SelectedIndex,
                                Convert.ToInt32(cmbMadeIn.SelectedValue)),
                            Controller.Utility.CheckTxtString(txtComment.Text.Trim()),
                            false,
                            Convert.ToDouble(txtExistFirst.Text == string.Empty ? "0" : txtExistFirst.Text),
                            Controller.Utility.CheckTxtDouble(txtMinExist.Text.Trim()),
                            Controller.Utility.CheckTxtDouble(txtMaxExist.Text.Trim()),
                            Controller.Utility.CheckTxtCombo(cmbPUnit.SelectedIndex, Convert.ToInt32(cmbPUnit.SelectedValue)),
                            1,
                            Controller.Utility.CheckTxtCombo(cmbPUnit1.SelectedIndex, Convert.ToInt32(cmbPUnit1.SelectedValue)),
                            Controller.Utility.CheckTxtDouble(txtZarib1.Text.Trim()),
                            Controller.Utility.CheckTxtCombo(cmbPUnit2.SelectedIndex,Convert.ToInt32(cmbPUnit2.SelectedValue)),
                            Controller.Utility.CheckTxtDouble(txtZarib2.Text.Trim()),
                            false,
                            Controller.Utility.ConvertCommaToPrice(txtBuyPrice.Text.Trim()),
                            Controller.Utility.ConvertCommaToPrice(txtLastBuyPrice.Text.Trim()),
                            _SellPriceBefore,
                            Controller.Utility.ConvertCommaToPrice(txtLastSellPrice.Text.Trim()),
                            Controller.Utility.ConvertCommaToPrice(txtBasePrice.Text.Trim()),
                            Controller.Utility.ConvertCommaToPrice(txtCustomerPrice.Text.Trim()),
                            chbIsTakhfif.Checked,
                            0,
                            Controller.Utility.CheckTxtLong(minprice),
                            Controller.Utility.ConvertCommaToPrice(txtMaxPrice.Text.Trim()),
                            chbIsMaliat.Checked,
                            Controller.Utility.CheckTxtDouble(txtMaliat.Text.Trim()),
                            chbIsAvarez.Checked,
                            Controller.Utility.CheckTxtDouble(txtAvarez.Text.Trim()),
                            chbIsGaranty.Checked,
                            Controller.Utility.CheckTxtInt(txtGarantyDays.Text.Trim()),
                            dtAnbar,
                            dtPCode,
                            AutenticationCls.usercode,
                            _Price3Before,
                            _Price4Before,
                            _Price5Before,
                            lblLa.Text,
                            lblL.Text,
                            lblLabel3.Text,
                            lblLabel4.Text,
                            lblLabel5.Text,
                           _Price1Before,
                           _Price2Before,
                            IsProduct,
                            CmbPrimery.SelectedValue,
                        Controller.Utility.ConvertCommaToPrice(txtfinalPrice.Text.Trim()), _IsKhadamat,
                           pcs,
                            IsUsage,
                            nameImage,
                       Controller.Utility.CheckTxtString(txtExtraName.Text.Trim()),
                       Controller.Utility.CheckTxtString(txtPhysicalPath.Text.Trim()), Properties.Settings.Default.BranchCode);

                        // This reads the highest part code after the insert, and that code becomes
                        // the key of the image blob row. It is read even when the insert did not
                        // return 1.
                        var getLastPcode = PartCls.GetMaxPCodeAfterInsert();
                        // The image blob is written only for a successful insert and only when the
                        // ShowPartPicShowPart setting is on.
                        if (check == 1 && Properties.Settings.Default.ShowPartPicShowPart)
                        {

                            SaveImage(getLastPcode);

                        }
                    }

                    if (check == 1)
                    {
                        // The picture file is copied only after a successful save, under the name
                        // GetPicAddress built from the picked file.
                        if (PicBoxLogo.Tag != null)
                        {
                            CopySelectedPic(Controller.Enums.PartPicPath + nameImage);
                        }

                        // The form closes and _isSave receives the success code 1.
                        Close();
                        _isSave = check;
                    }
                    else if (check == 2)
                    {
                        MyMessageBox.Show(@"واحد فرعی با ضریب همخوانی ندارد ", "", MyMessageBox.Icon.Info,
                            MyMessageBox.MessageType.OK);
                    }
                    else if (check == 3)
                    {
                        // For check 3, the error provider marks the refresh-code button, and a
                        // warning asks the user to fetch a new code.
                        errorProvider1.SetError(btnRefreshPartCode, @"لطفا بر روی این دکمه کلیک کنید!");
                        var message = @"این کد کالا قبلا ثبت شده و تکراری است!";
                        message += "\nلطفا با کلیک بر روی دکمه دریافت کد جدید،کد کالای جدیدی دریافت کنید.";
                        MyMessageBox.Show(message, @"خطا", MyMessageBox.Icon.Warning,
                            MyMessageBox.MessageType.OK);
                    }
                }
                else txtName.Focus();
            }
            else
                MyMessageBox.Show(@"ثبت کالا با کد صفر امکانپذیر نیست", "", MyMessageBox.Icon.Info,
                    MyMessageBox.MessageType.OK);

        }

        /// <summary>
        /// Adds the PCode and PBarCode columns when the barcode table has no rows, skipping any
        /// column that already exists. A table that already has rows is left as it is.
        /// </summary>
        private void MakeDt()
        {
            if (dtPCode == null || dtPCode.Rows.Count == 0)
            {
                if (!dtPCode.Columns.Contains("PCode"))
                    dtPCode.Columns.Add("PCode");
                if (!dtPCode.Columns.Contains("PBarCode"))
                    dtPCode.Columns.Add("PBarCode");
            }
        }


        /// <summary>
        /// When the CloseAfterInsertPart setting is off, this opens a fresh part dialog in insert
        /// mode ("-1"), run through the main form's thread.
        /// </summary>
        private static void CheckClosing()
        {
            if (!Properties.Settings.Default.CloseAfterInsertPart)
                Utility.InvokeWithMainThread<View.Global.FrmMain>(() => { ShowForms.Part.FrmPartDialog("-1"); });
        }

        //ديتا تيبل جديد مي سازم که شامل رديف هاي با انبار صفر نباشد
        private DataTable RemoveZeroRows()
        {
            // Rows are kept when AnbarCode is "1" or when either stock column is non-zero. The
            // values are compared as text, and a double zero formats as "0".
            var rowWithZeroAnbar =
                dtAnbar.Rows.OfType<DataRow>().Where(p => p["AnbarCode"].ToString() == "1" ||
                                                          (p["ExistFirst"].ToString() != "0" || p["Exist"].ToString() != "0"));
            // CopyToDataTable throws on an empty sequence, so an empty match returns null instead.
            var data = rowWithZeroAnbar.Any()
                ? rowWithZeroAnbar.CopyToDataTable()
                : null;

            return data;
        }


        /// <summary>
        /// Copies the picked file to the picture folder. File.Copy without an overwrite flag throws
        /// if the destination name already exists.
        /// </summary>
        private void CopySelectedPic(string destination)
        {
            File.Copy(PicBoxLogo.Tag.ToString(), destination);
        }

        /// <summary>
        /// Updates the existing part identified by _PCodeUpdate. It runs only in edit mode and only
        /// when both requirement checks pass.
        /// </summary>
        private void UpdatePart()
        {
            if (Interfaces.Checkrequirements(Controls) && Checkrequirements() && _PCodeUpdate != "-1")
            {
                // The fallback stock row fills only the first four columns, leaving price, date
                // and type empty. An empty stock box is not defaulted to "0" here.
                if (dtAnbar.Rows.Count == 0)
                {
                    var sum = AutenticationCls.IsWin10
                        ? Convert.ToDouble(txtExistFirst.Text,
                            System.Globalization.CultureInfo.InvariantCulture)
                        : Convert.ToDouble(txtExistFirst.Text);
                    dtAnbar.Rows.Add(cmbAnbar.SelectedValue, cmbAnbar.SelectedText, sum, sum);
                }

                var minprice = string.Empty;
                if (txtMinPrice.Text == string.Empty)
                    minprice = Controller.Utility.ConvertCommaToPrice(txtBuyPrice.Text.Trim()).ToString();
                else
                    minprice = Controller.Utility.ConvertCommaToPrice(txtMinPrice.Text.Trim()).ToString();

                // The first barcode with a zero prefix is treated as the weight barcode. It is
                // removed when the box is empty, rewritten when both exist, or added under PCode
                // -1 when only the box has a value.
                var result =
                    dtPCode.Rows.OfType<DataRow>().FirstOrDefault(p => p["PBarCode"].ToString().StartsWith("00000000") || p["PBarCode"].ToString().StartsWith("000000"));
                if (result != null && txtWeightBarCode.Text == "")
                    dtPCode.Rows.Remove(result);
                else if (result != null && txtWeightBarCode.Text != "")
                {
                        if (!Properties.Settings.Default.BarCodeVazniVS)
                        result["PBarCode"] = "00000000" + txtWeightBarCode.Text;
                        else
                        result["PBarCode"] = "000000" + txtWeightBarCode.Text;
                }
                else if (result == null && txtWeightBarCode.Text != "")
                {
                    int i = dtPCode.Rows.Count;
                    dtPCode.Rows.Add();
                    dtPCode.Rows[i]["PCode"] = -1;
                        if (!Properties.Settings.Default.BarCodeVazniVS)
                        dtPCode.Rows[i]["PBarCode"] = "00000000" + txtWeightBarCode.Text;
                        else
                    dtPCode.Rows[i]["PBarCode"] = "000000" + txtWeightBarCode.Text;
                }

                // With no new picture, the stored name from _dtPart is reused, so the update keeps
                // the current picture reference.
                var nameImage = GetPicAddress();
                var pcs = 0f;
                if (txtDarsadBazaryab.Text.Trim() != "")
                    pcs = AutenticationCls.IsWin10
                        ? float.Parse(txtDarsadBazaryab.Text.Replace('/', '.'),
                            System.Globalization.CultureInfo.InvariantCulture)
                        : float.Parse(txtDarsadBazaryab.Text);
                // The part's key is passed first. The opening stock is passed near the end,
                // through CheckTxtDouble.
                check = PartCls.Update(
                    _PCodeUpdate,
                    Controller.Utility.CheckTxtString(txtPCodeManual.Text.Trim()),
                    Controller.Utility.CheckTxtString(txtName.Text.Trim()),
                    Controller.Utility.CheckTxtString(txtNameLatin.Text.Trim()),
                    Convert.ToInt32(cmbGSSPart.SelectedValue),
                    Controller.Utility.CheckTxtString(txtModel.Text.Trim()),
                    Controller.Utility.CheckTxtString(txtBrand.Text.Trim()),
                    Controller.Utility.CheckTxtCombo(cmbMadeIn.SelectedIndex, Convert.ToInt32(cmbMadeIn.SelectedValue)),
                    Controller.Utility.CheckTxtString(txtComment.Text.Trim()),
                    false,
                    Controller.Utility.CheckTxtDouble(txtMinExist.Text.Trim()),
                    Controller.Utility.CheckTxtDouble(txtMaxExist.Text.Trim()),
                    Controller.Utility.CheckTxtCombo(cmbPUnit.SelectedIndex, Convert.ToInt32(cmbPUnit.SelectedValue)),
                    Controller.Utility.CheckTxtCombo(cmbPUnit1.SelectedIndex,Convert.ToInt32(cmbPUnit1.SelectedValue)),
                    Controller.Utility.CheckTxtDouble(txtZarib1.Text.Trim()),
                    Controller.Utility.CheckTxtCombo(cmbPUnit2.SelectedIndex,
                        Convert.ToInt32(cmbPUnit2.SelectedValue)),
                    Controller.Utility.CheckTxtDouble(txtZarib2.Text.Trim()),
                    false,
                    Controller.Utility.ConvertCommaToPrice(txtBuyPrice.Text.Trim()),
                    Controller.Utility.ConvertCommaToPrice(txtLastBuyPrice.Text.Trim()),
                    _SellPriceBefore,
                    Controller.Utility.ConvertCommaToPrice(txtLastSellPrice.Text.Trim()),
                    chbIsTakhfif.Checked,
                    0,
                    Controller.Utility.CheckTxtLong(minprice),
                    Controller.Utility.ConvertCommaToPrice(txtMaxPrice.Text.Trim()),
                    Controller.Utility.ConvertCommaToPrice(txtBasePrice.Text.Trim()),
                    Controller.Utility.ConvertCommaToPrice(txtCustomerPrice.Text.Trim()),
                    chbIsMaliat.Checked,
                    Controller.Utility.CheckTxtDouble(txtMaliat.Text.Trim()),
                    chbIsAvarez.Checked,
                    Controller.Utility.CheckTxtDouble(txtAvarez.Text.Trim()),
                    chbIsGaranty.Checked,
                    Controller.Utility.CheckTxtInt(txtGarantyDays.Text.Trim()),
                    dtAnbar,
                    dtPCode,
                    AutenticationCls.usercode,
                    Controller.Utility.CheckTxtDouble(txtExistFirst.Text),
                    _Price3Before,
                    _Price4Before,
                    _Price5Before,
                    lblLa.Text,
                    lblL.Text,
                    lblLabel3.Text,
                    lblLabel4.Text,
                    lblLabel5.Text,
                    _Price1Before,
                    _Price2Before,
                    IsProduct,
                    CmbPrimery.SelectedValue,
                      Controller.Utility.ConvertCommaToPrice(txtfinalPrice.Text.Trim()), _IsKhadamat,
                    pcs,
                    IsUsage,
                    nameImage,
                 Controller.Utility.CheckTxtString(txtExtraName.Text.Trim()),
                            Controller.Utility.CheckTxtString(txtPhysicalPath.Text.Trim()), Properties.Settings.Default.BranchCode);

                // In edit mode the image blob is rewritten whenever the setting is on, whatever
                // value Update returned.
                if (Properties.Settings.Default.ShowPartPicShowPart)
                {
                    SaveImage(_PCodeUpdate);
                }

                // When a new picture was picked, the old file named in _dtPart is deleted before
                // the new one is copied under the newly built name.
                if (PicBoxLogo.Tag != null)
                {
                    DeleteOldPic();
                    CopySelectedPic(Controller.Enums.PartPicPath + nameImage);
                }

                // _isSave takes whatever code Update returned.
                Close();
                _isSave = check;
            }
            else
            {
                txtName.Focus();
                return;
            }

            // Close is reached here only after a successful update.
            Close();
        }

        /// <summary>
        /// Returns the picture file name to store. It is a freshly built name when a picture was
        /// picked, the name from the loaded part row otherwise, and "" when neither exists.
        /// &amp;&amp; binds tighter than ||, so the condition means Tag is set or _dtPart has a
        /// row.
        /// </summary>
        private string GetPicAddress()
        {
            var nameImage = "";
            // A new name is built whenever a picture was picked:
            // manual code plus year, month, day, minute and second, with no padding. For example,
            // code 12 on 2024-3-5 at minute 7, second 9 gives "1220243579.jpg". Different times
            // can produce the same name.
            if (PicBoxLogo.Tag != null || _dtPart != null && _dtPart.Rows.Count > 0)
            {

                nameImage = "";
                if (PicBoxLogo.Tag != null)
                    nameImage = txtPCodeManual.Text.Trim() + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Minute + DateTime.Now.Second + Path.GetExtension(PicBoxLogo.Tag.ToString());
                else
                    nameImage = _dtPart.Rows[0]["PicAddress"].ToString();
            }

            return nameImage;
        }


        /// <summary>
        /// The stored picture name is used as the search pattern in the picture folder, and the
        /// first match is deleted. _dtPart must have at least one row.
        /// </summary>
        private void DeleteOldPic()
        {
            var oldimage =
                (new DirectoryInfo(Controller.Enums.PartPicPath)).GetFiles(_dtPart.Rows[0]["PicAddress"].ToString()).FirstOrDefault();
            if (oldimage != null)
            {
                oldimage.Delete();
            }
        }

        /// <summary>
        /// Replaces dtAnbar with a new empty table. The column order matters because the positional
        /// Rows.Add in InsertPart depends on it.
        /// </summary>
        private void CreateTable()
        {
            this.dtAnbar = new DataTable();
            dtAnbar.Columns.Add("AnbarCode");
            dtAnbar.Columns.Add("AnbarName");
            dtAnbar.Columns.Add("Exist", typeof(double));
            dtAnbar.Columns.Add("ExistFirst", typeof(double));
            dtAnbar.Columns.Add("ExistFirstPrice", typeof(long));
            dtAnbar.Columns.Add("CreationDate", typeof(System.DateTime));
            dtAnbar.Columns.Add("FMTypeCode", typeof(int));
        }

        /// <summary>
        /// Opens the multi-warehouse dialog on the current table, telling it whether the part
        /// already exists. Only a saved dialog replaces dtAnbar and writes its total into the
        /// opening-stock box.
        /// </summary>
        private void OpenAnbardari()
        {

            var existInAnbar = false;
            if (_PCodeUpdate != "-1")
                existInAnbar = true;
            var frm = Controller.ShowForms.Anbar.FrmChandAnbarDialog(dtAnbar, existInAnbar, _PCodeUpdate);
            if (frm.Save)
            {
                dtAnbar = frm.dtAnbar;
                txtExistFirst.Text = frm.Sum.ToString();

            }
        }


        /// <summary>
        /// The path is kept in Tag for the later file copy. The loaded Bitmap in Image is what
        /// SaveImage turns into bytes.
        /// </summary>
        private void SelectPic()
        {
            OpenFileDialog open = Interfaces.OpenSelectPic();
            if (open != null)
                {
                    PicBoxLogo.Tag = open.FileName;
                    PicBoxLogo.Image = new Bitmap(open.FileName);

                    ShowPicInPicBox(open.FileName);
                }
            
        }

        /// <summary>
        /// Deletes any ImagePart row for this code, then inserts the new one in the same batch, so
        /// each part code keeps one image row. The image connection is opened just before the
        /// command runs and closed after it.
        /// </summary>
        private void SaveImage(string PartCode)
        {
            string cmdtext =
                " delete from ImagePart where PCode=@PCode ;  Insert Into ImagePart (PCode,imagePart,Title) Values (@PCode,@image,@title)";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdtext,
                Connection.conImage);
            Connection.conImage.Open();
            cmd.Parameters.AddWithValue("@PCode", PartCode);
            // The blob comes from the image currently shown in PicBoxLogo, not from the file on
            // disk.
            cmd.Parameters.AddWithValue("@image", ImageToByte(PicBoxLogo.Image));
            cmd.Parameters.AddWithValue("@title", txtName.Text);
            cmd.ExecuteNonQuery();
            Connection.conImage.Close();
        }

        /// <summary>
        /// convert image to binary data
        /// </summary>
        public static byte[] ImageToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }


        /// <summary>
        /// The product and usage flags cannot both be on. When both are checked, both are cleared.
        /// Clearing them raises the handlers again, but with both now false no second message
        /// appears.
        /// </summary>
        private void chIsProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsProduct.Checked && chIsUsage.Checked)
            {
                MyMessageBox.Show("کالا نمی تواند به صورت هم زمان در دوحالت مصرفی و محصول نهایی باشد", "",
                    MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                chIsProduct.Checked = chIsUsage.Checked = false;
            }

            // IsProduct is what InsertPart and UpdatePart send to PartCls.
            IsProduct = chIsProduct.Checked;
        }

        /// <summary>
        /// Mirror of the product handler; it keeps IsUsage in step with its checkbox under the same
        /// rule.
        /// </summary>
        private void chIsUsage_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsProduct.Checked && chIsUsage.Checked)
            {
                MyMessageBox.Show("کالا نمی تواند به صورت هم زمان در دوحالت مصرفی و محصول نهایی باشد", "",
                    MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                chIsProduct.Checked = chIsUsage.Checked = false;
            }


            IsUsage = chIsUsage.Checked;
        }

        /// <summary>
        /// Copies the selected group's value into the code box whenever a group is selected.
        /// </summary>
        private void cmbGSSPart_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbGSSPart.SelectedIndex > -1)
                txtGSPartCode.Text = cmbGSSPart.SelectedValue.ToString();
        }

        /// <summary>
        /// Opens the primary-item editor modally, then reloads the list through ShowPrimery so that
        /// any changes appear.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            var frm = new FrmShowPrimery();
            frm.ShowDialog();

            ShowPrimery();
        }

        /// <summary>
        /// The Insert key opens the same editor. After reloading, it selects the last item, or
        /// clears the selection when the list is empty.
        /// </summary>
        private void CmbPrimery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                var frm = new FrmShowPrimery();
                frm.ShowDialog();

                ShowPrimery();
                CmbPrimery.SelectedIndex = CmbPrimery.Items.Count - 1;
            }
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void PicBoxLogo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On entry, the box shows the stored raw sell price in place of the formatted text. The
        /// other Enter handlers do the same for prices 1 to 4.
        /// </summary>
        private void txtSellPrice_Enter(object sender, EventArgs e)
        {
            txtSellPrice.Text = _SellPriceBefore.ToString();
        }

        private void txtPrice1_Enter(object sender, EventArgs e)
        {
            txtPrice1.Text = _Price1Before.ToString();
        }

        private void txtPrice2_Enter(object sender, EventArgs e)
        {
            txtPrice2.Text = _Price2Before.ToString();
        }

        private void txtPrice3_Enter(object sender, EventArgs e)
        {
            txtPrice3.Text = _Price3Before.ToString();
        }

        private void txtPrice4_Enter(object sender, EventArgs e)
        {
            txtPrice4.Text = _Price4Before.ToString();
        }
    }
}
