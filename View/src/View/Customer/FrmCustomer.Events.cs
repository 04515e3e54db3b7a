/*
 * Handles the customer form's events and fills the form from a stored customer record. Button
 * handlers add bank account rows to the in-memory table dtBankAcc that backs gridBankacc, and a
 * cell click removes a row after a Yes/No prompt. The lookup buttons open an editing dialog,
 * reload the matching combo box and select its last item. ShowSelectedCustomer reads the record
 * for _CCodeUpdate and copies each column into a control. It also keeps the IsForosh, IsKharid and
 * IsVasete flags matched to the radio buttons that the CheckedChanged handlers track.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace View.Customer
{
    public partial class FrmCustomer : Form
    {
        #region *** Events ***

        /// <summary>
        /// A row is added to dtBankAcc only when an account number is typed and a bank is chosen.
        /// The row holds id 0, bank text, account, card number, branch number and branch name, with
        /// an empty branch number stored as 0. A branch number such as "12a" makes Convert.ToInt32
        /// throw, so no row is added and the message is shown instead.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAccNumber1.Text != string.Empty && cmbBank1.SelectedIndex != -1)
                    dtBankAcc.Rows.Add(0,
                        cmbBank1.Text,
                        txtAccNumber1.Text,
                        ((txtCartNumber1.Text != "") ? txtCartNumber1.Text : string.Empty),
                        ((txtBranchNumber1.Text != "") ? Convert.ToInt32(txtBranchNumber1.Text) : 0),
                        ((txtBranchName1.Text != "") ? txtBranchName1.Text : string.Empty));

                // Rebinding runs even when no row was added, so the grid always shows the table's
                // current contents.
                gridBankacc.DataSource = dtBankAcc;
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info,
                    MyMessageBox.MessageType.OK, false, false, "");
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, so only data rows qualify. The grid's row index is used
        /// directly as the index into dtBankAcc.Rows.
        /// </summary>
        private void gridBankacc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtBankAcc != null && e.RowIndex != -1)
            {
                if (
                    MyMessageBox.Show("این سطر حذف شود ؟", "سوال", MyMessageBox.Icon.Question,
                        MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
                    dtBankAcc.Rows.RemoveAt(e.RowIndex);
            }
        }

        /// <summary>
        /// Both flags are read from the radio pair on every change, so either button firing leaves
        /// IsForosh and IsKharid matching the controls.
        /// </summary>
        private void rbtnBedehkar_CheckedChanged(object sender, EventArgs e)
        {
            IsForosh = rbtnBedehkar.Checked;
            IsKharid = rbtnBestankar.Checked;
        }

        /// <summary>
        /// The image is decoded from the file stream, and the stream is closed when the using block
        /// ends. A missing or unreadable file throws to the caller.
        /// </summary>
        private void ShowPicInPicBox(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                PicCustomer.BackgroundImage = Image.FromStream(stream);
            }
        }

        /// <summary>
        /// Marks the picture for removal through _IsDelete and shows the default User resource
        /// image in its place.
        /// </summary>
        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            _IsDelete = true;
            PicCustomer.BackgroundImage = Resources.User;
        }

        /// <summary>
        /// After the dialog closes, the area list is reloaded and the last entry is selected, for
        /// example index 4 of 5 items. An empty list gives -1, which clears the selection.
        /// </summary>
        private void btnAddArea_Click(object sender, EventArgs e)
        {
            Personnel.FrmShowArea Frm = new Personnel.FrmShowArea();
            Frm.ShowDialog();
            RefreshArea();
            cmbArea.SelectedIndex = cmbArea.Items.Count - 1;
        }

        /// <summary>
        /// Same pattern as the area button: dialog, reload, then select the last item of cmbSenf.
        /// </summary>
        private void btnAddSenf_Click(object sender, EventArgs e)
        {
            Personnel.FrmShowSenf Frm = new Personnel.FrmShowSenf();
            Frm.ShowDialog();
            RefreshComboSenf();
            cmbSenf.SelectedIndex = cmbSenf.Items.Count - 1;
        }

        /// <summary>
        /// Same pattern for states: after the dialog, cmbState is refreshed and its last item is
        /// selected.
        /// </summary>
        private void btnAddState_Click(object sender, EventArgs e)
        {
            Personnel.FrmShowState Frm = new Personnel.FrmShowState();
            Frm.ShowDialog();
            RefreshComboState();
            cmbState.SelectedIndex = cmbState.Items.Count - 1;
        }

        /// <summary>
        /// Same pattern for cities: after the dialog, cmbCity is refreshed and its last item is
        /// selected.
        /// </summary>
        private void btnAddCity_Click(object sender, EventArgs e)
        {
            Personnel.FrmShowCity Frm = new Personnel.FrmShowCity();
            Frm.ShowDialog();
            RefreshComboCity();
            cmbCity.SelectedIndex = cmbCity.Items.Count - 1;
        }
        #endregion
        #region *** Functions ***

        /// <summary>
        /// Only row 0 of the result is read, so the lookup must return at least one row or Rows[0]
        /// throws.
        /// </summary>
        private void ShowSelectedCustomer()
        {
            DataTable dtCustomer = new DataTable();
            dtCustomer = CustomerCls.ShowCustomerByCCode(_CCodeUpdate);

            txtTimeOFBargasht.Text = dtCustomer.Rows[0]["TimeOFBargasht"].ToString();
            txtAddress.Text = dtCustomer.Rows[0]["Address"].ToString();

            txtDate.Text = dtCustomer.Rows[0]["CreationDate_ns"].ToString();
            txtCCodeManual.Text = dtCustomer.Rows[0]["CCodeManual"].ToString();
            txtDarsadTakhfif.Text = dtCustomer.Rows[0]["DarsadTakhfif"].ToString();
            txtEconamicCode.Text = dtCustomer.Rows[0]["EconomicCode"].ToString();
            txtPostalCode.Text = dtCustomer.Rows[0]["PostalCode"].ToString();
            txtEtebar.Text = dtCustomer.Rows[0]["Etebar"].ToString();
            txtEtebarCheque.Text = dtCustomer.Rows[0]["EtebarCheque"].ToString();
            txtFName.Text = dtCustomer.Rows[0]["FName"].ToString();

            // DBNull.ToString() gives an empty string, so this check skips null keys that
            // Convert.ToInt32 could not convert.
            if (dtCustomer.Rows[0]["DefaultPriceCode"].ToString() != string.Empty)
                cmbTypePrice.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["DefaultPriceCode"]);

            cmbGroup.SelectedValue = dtCustomer.Rows[0]["CGroupCode"].ToString();

            if (dtCustomer.Rows[0]["PersonnelCode"].ToString() != string.Empty)
                cmbVisitor.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["PersonnelCode"]);

            if (dtCustomer.Rows[0]["PersonnelCode_Tahvildar"].ToString() != string.Empty)
                cmbTahvildar.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["PersonnelCode_Tahvildar"]);

            cmbDirection.SelectedValue = dtCustomer.Rows[0]["DirectionCode"];

            txtJob.Text = dtCustomer.Rows[0]["Job"].ToString();
            txtLName.Text = dtCustomer.Rows[0]["LName"].ToString();
            txtMobile.Text = dtCustomer.Rows[0]["Mobile"].ToString();
            txtMobile2.Text = dtCustomer.Rows[0]["Mobile2"].ToString();
            txtMobile3.Text = dtCustomer.Rows[0]["Mobile3"].ToString();
            txtNameMobile.Text = dtCustomer.Rows[0]["NameMobile"].ToString();
            txtNameMobile2.Text = dtCustomer.Rows[0]["NameMobile2"].ToString();
            txtNameMobile3.Text = dtCustomer.Rows[0]["NameMobile3"].ToString();
            chIsAndroid.Checked = Convert.ToBoolean(dtCustomer.Rows[0]["IsAndroid"]);
            // The chained assignment sets the radio button and the flag to the same stored value.
            IsForosh = rbtnBedehkar.Checked = Convert.ToBoolean(dtCustomer.Rows[0]["IsForosh"]);
            IsKharid = rbtnBestankar.Checked = Convert.ToBoolean(dtCustomer.Rows[0]["IsKharid"]);
            txtUserId.Text = dtCustomer.Rows[0]["UserId"].ToString();
            if (dtCustomer.Rows[0]["PassWord"] != DBNull.Value)
            {
                // The stored password is decrypted only when the column is not DBNull, and the
                // plain text is put in txtPassWord.
                string passWord = Utility.Decryption(new TripleDESCryptoServiceProvider(), dtCustomer.Rows[0]["PassWord"].ToString(), "2");
                txtPassWord.Text = passWord;
            }

            rbIsAmanat.Checked = Convert.ToBoolean(dtCustomer.Rows[0]["IsAmanat"]);
            txtMostarName.Text = dtCustomer.Rows[0]["MostarName"].ToString();
            txtNationalCode.Text = dtCustomer.Rows[0]["NationalCode"].ToString();
            txtSumChequeD.Text = dtCustomer.Rows[0]["SumChequeD"].ToString();
            txtSumChequeP.Text = dtCustomer.Rows[0]["SumChequeP"].ToString();
            txtTarafTamasName.Text = dtCustomer.Rows[0]["TarafTamasName"].ToString();
            txtTarafTamasTel.Text = dtCustomer.Rows[0]["TarafTamasTel"].ToString();

            // The panel is made visible so the record's MaliCode can be shown for an existing
            // customer.
            pnlMaliCode.Visible = true;
            lblMaliCode.Text = dtCustomer.Rows[0]["MaliCode"].ToString();

            // FirstBedBes is a single signed balance. A negative value such as -2500 shows as
            // "2500" in txtFirstBes, while zero or a positive value goes to txtFirstBed.
            if (Convert.ToInt64(dtCustomer.Rows[0]["FirstBedBes"]) < 0)
                txtFirstBes.Text = dtCustomer.Rows[0]["FirstBedBes"].ToString().Replace("-", string.Empty);
            else
                txtFirstBed.Text = dtCustomer.Rows[0]["FirstBedBes"].ToString();

            // These keys are checked for both DBNull and empty text before conversion, and an
            // unmatched id leaves the combo's selection unchanged.
            if (dtCustomer.Rows[0]["CountryId"] != DBNull.Value && dtCustomer.Rows[0]["CountryId"].ToString() != string.Empty)
                cmbCountry.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["CountryId"]);

            if (dtCustomer.Rows[0]["StateId"] != DBNull.Value && dtCustomer.Rows[0]["StateId"].ToString() != string.Empty)
                cmbState.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["StateId"]);

            if (dtCustomer.Rows[0]["CityId"] != DBNull.Value && dtCustomer.Rows[0]["CityId"].ToString() != string.Empty)
                cmbCity.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["CityId"]);

            if (dtCustomer.Rows[0]["SenfId"] != DBNull.Value && dtCustomer.Rows[0]["SenfId"].ToString() != string.Empty)
                cmbSenf.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["SenfId"]);

            if (dtCustomer.Rows[0]["AreaId"] != DBNull.Value && dtCustomer.Rows[0]["AreaId"].ToString() != string.Empty)
                cmbArea.SelectedValue = Convert.ToInt32(dtCustomer.Rows[0]["AreaId"]);

            txtTel.Text = dtCustomer.Rows[0]["Tel"].ToString();
            cmbBank1.SelectedValue = dtCustomer.Rows[0]["BankCode"];
            txtBranchName1.Text = dtCustomer.Rows[0]["BranchName"].ToString();
            txtBranchNumber1.Text = dtCustomer.Rows[0]["BranchNumber"].ToString();
            txtCartNumber1.Text = dtCustomer.Rows[0]["CartNumber"].ToString();
            txtAccNumber1.Text = dtCustomer.Rows[0]["AccNumber"].ToString();

            // Dates are parsed with the en-US culture so the stored format reads the same on any
            // machine locale, then shown as Persian date text.
            if (dtCustomer.Rows[0]["BirthDate"].ToString() != string.Empty)
                dpBirthDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dtCustomer.Rows[0]["BirthDate"], System.Globalization.CultureInfo.GetCultureInfo("en-US")), false);

            if (dtCustomer.Rows[0]["CreationDate"].ToString() != string.Empty &&
                dtCustomer.Rows[0]["CreationDate"] != DBNull.Value)
                dpCreationDate.Text =
                    Utility.ConvertToPersianDate(Convert.ToDateTime(dtCustomer.Rows[0]["CreationDate"], System.Globalization.CultureInfo.GetCultureInfo("en-US")), false);

            // IsForosh takes priority over IsKharid. When neither is true, the customer is marked
            // IsVasete. Only the chosen flag is set here, and the others keep their values from
            // the lines above.
            if (Convert.ToBoolean(dtCustomer.Rows[0]["IsForosh"].ToString()))
                IsForosh = rbIsForosh.Checked = rbtnBedehkar.Checked = true;
            else if (Convert.ToBoolean(dtCustomer.Rows[0]["IsKharid"].ToString()))
                IsKharid = rbIsKharid.Checked = rbtnBestankar.Checked = true;
            else
                IsVasete = rbIsVasete.Checked = true;

            // PersonType "1" selects rbPTypeHaghighi and "2" selects rbPTypeHoghoghi. Any other
            // value, including empty, selects rbPTypeHoghoghiD.
            if (dtCustomer.Rows[0]["PersonType"].ToString() == "1")
                (rbPTypeHaghighi).Checked = true;
            else if (dtCustomer.Rows[0]["PersonType"].ToString() == "2")
                (rbPTypeHoghoghi).Checked = true;
            else
                (rbPTypeHoghoghiD).Checked = true;

            // IsTejari is parsed from its text form, so anything other than true/false text, such
            // as an empty string, makes Convert.ToBoolean throw.
            if (Convert.ToBoolean(dtCustomer.Rows[0]["IsTejari"].ToString()))
                rbIstejari.Checked = true;
            else
                rbNotTejari.Checked = true;
        }
        #endregion
        /// <summary>
        /// Mirror of the rbtnBedehkar handler for the rbIsKharid/rbIsForosh pair, copying both
        /// buttons' states into the flags.
        /// </summary>
        private void rbIsKharid_CheckedChanged(object sender, EventArgs e)
        {
            IsKharid = rbIsKharid.Checked;
            IsForosh = rbIsForosh.Checked;
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
