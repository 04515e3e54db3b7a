/*
 * Saves the customer form and fills its combos. InsertProcess checks the opening balance, the
 * required controls, the bank and the mobile number. It then inserts a new customer when
 * _CCodeUpdate is -1, or updates the existing one. On success it stores or removes the picture,
 * assigns a location range to the chosen map point, saves the points and closes the form. ShowInfo
 * fills the group, bank and direction combos and either proposes the next customer code or loads
 * the customer being edited with its picture. The country, state and city combos cascade, and
 * several combo changes call refreshCode.
 */
#region using

using Controller;
using jalneTix.App_Data;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using View.Personnel;

#endregion using

namespace View.Customer
{
    public partial class FrmCustomer : Form
    {
        #region Checks

        /// <summary>
        /// Shows an info prompt asking for the account number, switches tabCtrl to its fourth tab
        /// (index 3) and returns false, so a caller can return it directly as the failing result of
        /// a check.
        /// </summary>
        private bool ChangeTab()
        {
            MyMessageBox.Show("لطفا شماره حساب را وارد کنید", "", MyMessageBox.Icon.Info);
            tabCtrl.SelectedIndex = 3;
            return false;
        }

        #endregion Checks

        private void InsertProcess()
        {
            var codeList = new List<int>();
            // One-column table of integer codes with one row per checked UCPriceCustomer in
            // flowLayoutPanel1; it is passed as the dt argument to both Insert and Update.
            var dt = new DataTable();
            dt.Columns.Add("Code", typeof(int));
            // Every control in flowLayoutPanel1 is cast to UCPriceCustomer, and each checked
            // item's lblCode text must parse as an int; otherwise the cast or Convert.ToInt32
            // throws before any validation runs.
            foreach (UCPriceCustomer item in flowLayoutPanel1.Controls)
            {
                if (item.ChPrice.Checked)
                {
                    var code = Convert.ToInt32(item.lblCode.Text);

                    dt.Rows.Add(code);
                }
            }
            // A customer has either an opening debit (txtFirstBed) or an opening credit
            // (txtFirstBes), not both. If both trimmed texts are something other than empty or
            // "0", the save stops with a warning and focus moves to the debit box.
            if (txtFirstBed.Text.Trim() != "" && txtFirstBed.Text.Trim() != "0" && txtFirstBes.Text.Trim() != "" && txtFirstBes.Text.Trim() != "0")
            {
                MyMessageBox.Show("طرف حساب نمیتواند همزمان بدهکار و بستانکار باشد", "خطا", MyMessageBox.Icon.Warning);
                txtFirstBed.Focus();
            }
            else if (Interfaces.Checkrequirements(Controls) && CheckBank() && CheckMobile())
            {
                //pType
                byte pType = 1;
                // pType defaults to 1, becomes 2 for rbPTypeHoghoghi and 3 for rbPTypeHoghoghiD;
                // because of the else-if, the first checked button wins.
                if (rbPTypeHoghoghi.Checked) pType = 2;
                else if (rbPTypeHoghoghiD.Checked) pType = 3;
                // birthDate stays null when the date picker text is empty, and is handed to
                // ConvertPersianToDateTime in both branches either way.
                string birthDate = null;
                if (dpBirthDate.Text != string.Empty)
                {
                    birthDate = dpBirthDate.Text;
                }
                // Empty or null text gives 0; any other text goes through Convert.ToInt32, so
                // non-numeric input such as "3a" throws FormatException here.
                var buyDistance = (txtTimeOFBargasht.Text != null && txtTimeOFBargasht.Text != "") ? Convert.ToInt32(txtTimeOFBargasht.Text) : 0;
                // -1 marks a new customer; any other value is the code of the customer being
                // edited and is used as the key for the update and the location points.
                if (_CCodeUpdate == -1)//Insert
                {
                    {
                        // The opening balance argument stores a credit as a negative number. When
                        // the debit text is empty or "0", a "-" is prepended to the credit text
                        // before conversion; otherwise the debit text is converted as is. Combos
                        // with no selection (SelectedIndex -1) pass 0 for city, trade, state,
                        // country and area.
                        var resultdt = CustomerCls.Insert(
                            txtCCodeManual.Text.Trim(),
                            txtLName.Text.Trim(),
                            txtFName.Text.Trim(), Utility.CheckTxtString(txtMostarName.Text.Trim()),
                            Utility.CheckTxtString(txtNationalCode.Text.Trim()),
                            Utility.CheckTxtString(txtJob.Text.Trim()),
                            Utility.CheckTxtString(txtEconamicCode.Text.Trim()),
                            Utility.CheckTxtString(txtTel.Text.Trim()),
                            Utility.CheckTxtString(txtMobile.Text.Trim()),
                            Utility.CheckTxtString(txtMobile2.Text.Trim()),
                            Utility.CheckTxtString(txtMobile3.Text.Trim()),
                            txtNameMobile.Text.Trim(),
                            txtNameMobile2.Text.Trim(),
                            txtNameMobile3.Text.Trim(),
                            Utility.CheckTxtString(txtAddress.Text.Trim()),
                            Utility.CheckTxtString(txtTarafTamasName.Text.Trim()),
                            Utility.CheckTxtString(txtTarafTamasTel.Text.Trim()),
                            Convert.ToInt32(cmbGroup.SelectedValue),
                            Convert.ToInt32(cmbDirection.SelectedValue),
                            Utility.ConvertPersianToDateTime(birthDate),
                            Utility.CheckTxtDouble(txtDarsadTakhfif.Text.Trim()),
                            Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtEtebar.Text.Trim()).ToString()),
                            Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtEtebarCheque.Text.Trim()).ToString()),
                            (txtFirstBed.Text == string.Empty || txtFirstBed.Text == "0") ? Utility.CheckTxtLong(Utility.ConvertCommaToPrice("-" + txtFirstBes.Text.Trim() + "").ToString()) : Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtFirstBed.Text.Trim() + "").ToString()),
                            pType,
                            IsKharid,
                            IsForosh, rbIstejari.Checked, rbIsVasete.Checked, dtBankAcc, AutenticationCls.usercode,
                            Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex,
                                                  Convert.ToInt32(cmbTahvildar.SelectedValue)),
                            Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)),
                            Utility.CheckTxtCombo(Convert.ToInt32(cmbTypePrice.SelectedIndex), Convert.ToInt32(cmbTypePrice.SelectedValue)),
                            Utility.CheckTxtString(txtPostalCode.Text.Trim()), 0, "", 0, 0.0, "", "", false, false, false,
                            false, rbIsAmanat.Checked, false, buyDistance, 0, (txtUserId.Text != "" && txtUserId.Text != string.Empty) ? Convert.ToInt32(txtUserId.Text) : 0, txtPassWord.Text.Trim(), chIsAndroid.Checked, dt, 0, txtDate.Text, cmbCity.SelectedIndex > -1 ? Convert.ToInt32(cmbCity.SelectedValue) : 0, cmbSenf.SelectedIndex > -1 ? Convert.ToInt32(cmbSenf.SelectedValue) : 0, cmbState.SelectedIndex > -1 ? Convert.ToInt32(cmbState.SelectedValue) : 0, cmbCountry.SelectedIndex > -1 ? Convert.ToInt32(cmbCountry.SelectedValue) : 0, cmbArea.SelectedIndex > -1 ? Convert.ToInt32(cmbArea.SelectedValue) : 0);
                        // When the insert reports false the form stays open with no message here,
                        // and _isSaved below is set to false.
                        if (resultdt)
                        {

                            // The manual code text must parse as an int. It is used to read the
                            // stored row back, so Rows[0] requires the insert to have produced a
                            // matching row, and it is also the key for the location points.
                            var ccodeManual = Convert.ToInt32(txtCCodeManual.Text.Trim());


                            dtregisterCustomer = CustomerCls.ShowInfoByCCodeManual(
                                ccodeManual).Rows[0];

                            // _IsDelete chooses between removing the old picture and copying the
                            // selected one; exactly one of the two runs after each successful
                            // save.
                            if (_IsDelete)
                                DeleteOldPic();
                            else
                                CopySelectedPic();

                            // The freshly read customer row is also exposed as
                            // CCodeRegisterForLocation.
                            CCodeRegisterForLocation = dtregisterCustomer;

                            #region saveLocation
                            // Any exception while assigning the range or storing points is caught
                            // and ignored, so Close still runs and the customer row, already
                            // saved, stays saved.
                            try
                            {
                                // SetRangeInPoint runs before the points are stored so the first
                                // point already carries its RangeCode.
                                SetRangeInPoint();
                                if (_LoactionPoint.Count > 0)
                                    jalneTix.App_Data.PakhshCls.LocationPointCls.InsertLoactionPointForCustomer(ccodeManual, _LoactionPoint);

                            }
                            catch (Exception ex) { }
                            #endregion

                            Close();

                        }
                        // _isSaved records the outcome of the insert whether or not the form
                        // closed.
                        _isSaved = resultdt;
                    }
                }
                else //Edit
                {
                    // Both balance texts are normalised through ConvertCommaToPrice back to
                    // strings, and the debit string is compared with "0" below to choose which
                    // side is sent.
                    var firstBed = txtFirstBed.Text == null ? "0" : Utility.ConvertCommaToPrice(
                        txtFirstBed.Text.Trim()).ToString();
                    var firstBes = txtFirstBes.Text == null ? "0" : Utility.ConvertCommaToPrice(
                       txtFirstBes.Text.Trim()).ToString();
                    // In edit mode the old price-scheme links are deleted only once validation has
                    // passed, just before the update.
                    if (_CCodeUpdate != -1)
                    {
                        // The price-scheme rows for this customer are removed here; the current
                        // selection reaches the database through dt in the Update call that
                        // follows.
                        Connection.ExecuteMyQuery(
                            "delete from Customer_SchemeSellPrice where " + "ccode=" + _CCodeUpdate);
                    }
                    // The argument order differs from Insert. Here the opening balance comes after
                    // the user code, and the visitor combo comes before the tahvildar combo. When
                    // firstBed is "0", "-" plus firstBes is converted, so a credit of 1500 is sent
                    // as -1500.
                    var result = CustomerCls.Update(_CCodeUpdate.ToString(),
                                                    txtCCodeManual.Text.Trim(),
                                                    txtLName.Text.Trim(), txtFName.Text.Trim(),
                                                       Utility.CheckTxtString(txtMostarName.Text.Trim()),
                                                    Utility.CheckTxtString(txtNationalCode.Text.Trim()),
                                                       Utility.CheckTxtString(txtJob.Text.Trim()),
                                                    Utility.CheckTxtString(txtEconamicCode.Text.Trim()),
                                                       Utility.CheckTxtString(txtTel.Text.Trim()),
                                                       Utility.CheckTxtString(txtMobile.Text.Trim()),
                                                    Utility.CheckTxtString(txtMobile2.Text.Trim()),
                                                    Utility.CheckTxtString(txtMobile3.Text.Trim()),
                                                    txtNameMobile.Text.Trim(),
                                                    txtNameMobile2.Text.Trim(),
                                                    txtNameMobile3.Text.Trim(),
                                                    Utility.CheckTxtString(txtAddress.Text.Trim()),
                                                    Utility.CheckTxtString(txtTarafTamasName.Text.Trim()),
                                                    Utility.CheckTxtString(txtTarafTamasTel.Text.Trim()),
                                                    Convert.ToInt32(cmbGroup.SelectedValue),
                                                    Convert.ToInt32(cmbDirection.SelectedValue),
                                                    Utility.ConvertPersianToDateTime(birthDate),
                                                    Utility.CheckTxtDouble(txtDarsadTakhfif.Text.Trim()),
                                                    Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtEtebar.Text.Trim()).ToString()),
                                                    Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtEtebarCheque.Text.Trim()).ToString()),
                                                    pType,
                                                    IsKharid,
                                                    IsForosh, rbIstejari.Checked, rbIsVasete.Checked,
                                                    dtBankAcc, AutenticationCls.usercode, firstBed == "0" ? Utility.CheckTxtLong(Utility.ConvertCommaToPrice("-" + firstBes).ToString()) : Utility.CheckTxtLong(Utility.ConvertCommaToPrice(firstBed).ToString()),
                                                    Utility.CheckTxtCombo(cmbVisitor.SelectedIndex,
                                                                          Convert.ToInt32(cmbVisitor.SelectedValue)),
                                                    Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex,
                                                                          Convert.ToInt32(cmbTahvildar.SelectedValue)),
                                                    Utility.CheckTxtCombo(Convert.ToInt32(cmbTypePrice.SelectedIndex), Convert.ToInt32(cmbTypePrice.SelectedValue)), Utility.CheckTxtString(txtPostalCode.Text.Trim()), 0, "", 0, 0.0, "", "", false, false, false,
                            false, rbIsAmanat.Checked, false, Convert.ToInt32(buyDistance), 0, (txtUserId.Text != "" && txtUserId.Text != string.Empty) ? Convert.ToInt32(txtUserId.Text) : 0, txtPassWord.Text.Trim(), chIsAndroid.Checked, dt, 0, txtDate.Text, cmbCity.SelectedIndex > -1 ? Convert.ToInt32(cmbCity.SelectedValue) : 0, cmbSenf.SelectedIndex > -1 ? Convert.ToInt32(cmbSenf.SelectedValue) : 0, cmbState.SelectedIndex > -1 ? Convert.ToInt32(cmbState.SelectedValue) : 0, cmbCountry.SelectedIndex > -1 ? Convert.ToInt32(cmbCountry.SelectedValue) : 0, cmbArea.SelectedIndex > -1 ? Convert.ToInt32(cmbArea.SelectedValue) : 0);

                    // A false result is reported as a duplicate customer code, and the form stays
                    // open for correction.
                    if (result)
                    {
                        if (_IsDelete)
                            DeleteOldPic();
                        else
                            CopySelectedPic();

                        #region saveLocation
                        try
                        {
                            SetRangeInPoint();
                            // Stored points for this customer are deleted first and the current
                            // list is inserted only when it has entries.
                            jalneTix.App_Data.PakhshCls.LocationPointCls.DeleteLoactionPointForCustomer(_CCodeUpdate);
                            if (_LoactionPoint.Count > 0)
                                jalneTix.App_Data.PakhshCls.LocationPointCls.InsertLoactionPointForCustomer(_CCodeUpdate, _LoactionPoint);

                        }
                        catch (Exception ex) { }
                        #endregion
                        Close();
                    }
                    else
                    {
                        MyMessageBox.Show("ویرایش به دلیل تکراری بودن کد طرف حساب انجام نشد", "خطا", MyMessageBox.Icon.Warning);
                    }
                    // _isSaved mirrors the update result so the caller can tell whether anything
                    // changed.
                    _isSaved = result;
                }
            }
        }

        /// <summary>
        /// Finds which location range contains the first point of _LoactionPoint and writes its
        /// RangeCode onto that point. Each range's stored points form a polygon. A quick check
        /// first requires the point to lie within 0.10 of the polygon's middle in both latitude and
        /// longitude, and only then is the point-in-polygon test run. The first range that contains
        /// the point wins.
        /// </summary>
        private void SetRangeInPoint()
        {
            var selectedPoint = _LoactionPoint.FirstOrDefault();
            // -1 is the result when no range matches; only the first point is tested, and any
            // further points are saved with whatever RangeCode they already hold.
            selectedPoint.RangeCode = -1;
            var ranges = jalneTix.App_Data.PakhshCls.LocationRangeCls.GetLoactionRanges(-1).Rows.OfType<DataRow>().ToList();
            foreach (var range in ranges)
            {
                var points = jalneTix.App_Data.PakhshCls.LocationPointCls.GetLoactionPointForRange(Convert.ToInt32(range["RangeCode"])).Rows.OfType<DataRow>().ToList();
                // point is a deferred query, so it is enumerated again for GetMiddle and for the
                // Polygon array; both see the same rows.
                var point = points.Select(p => new PointF(Convert.ToSingle(p["LPointLat"]), Convert.ToSingle(p["LPointLng"])));

                var middlePoint = PakhshCommon.GetMiddle(point.ToList());
                var distanceX = (selectedPoint.LPointLat - middlePoint.Lat);
                var distanceY = (selectedPoint.LPointLng - middlePoint.Lng);
                // Example: a point at (35.70, 51.40) and a middle at (35.65, 51.45) differ by 0.05
                // on each axis and go on to the polygon test. A middle at (35.50, 51.40) differs
                // by 0.20 in latitude, so that range is skipped without building a polygon.
                if (Math.Abs(distanceX) <= 0.10 && Math.Abs(distanceY) <= 0.10)
                {
                    var polygon = new Polygon(point.ToArray());
                    if (polygon.PointInPolygon((float)selectedPoint.LPointLat, (float)selectedPoint.LPointLng))
                    {
                        selectedPoint.RangeCode = Convert.ToInt32(range["RangeCode"]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// An empty mobile is accepted. Otherwise the text must be 11 characters long and start
        /// with "09": "09123456789" passes, while "9123456789" (10 characters) shows the warning
        /// and fails the save.
        /// </summary>
        private bool CheckMobile()
        {
            if (txtMobile.Text.Trim() == string.Empty)
                return true;
            if (txtMobile.Text.Length == 11 && txtMobile.Text.Trim().Substring(0, 2) == "09")
                return true;
            MyMessageBox.Show(
                "لطفا شماره موبایل را صحیح وارد کنید \n مثال : 09111111111", "", MyMessageBox.Icon.Warning);
            return false;
        }

        /// <summary>
        /// Combos are bound first so the customer's values can be selected in them. A new customer
        /// gets the next code from GetMaxCustomerCode and the first group. Edit mode runs NetConfig
        /// before ShowCustomerPic because it sets _ServerPath. The buy/sell CheckedChanged handlers
        /// are attached only after the customer is loaded, so loading does not trigger them.
        /// </summary>
        private void ShowInfo()
        {
            ComboGroupDataSource();
            ComboBanksDataSource();
            ShowDirections();
            cmbDirection.SelectedIndex = -1;
            if (_CCodeUpdate == -1)
            {
                CCode = CustomerCls.GetMaxCustomerCode();
                txtCCodeManual.Text = CCode.ToString();
                if (cmbGroup.Items.Count > 0)
                    cmbGroup.SelectedIndex = 0;
            }
            else
            {
                NetConfig();
                ShowSelectedCustomer();
                ShowCustomerPic();
                rbIsForosh.CheckedChanged += rbIsKharid_CheckedChanged;
                rbIsKharid.CheckedChanged += rbIsKharid_CheckedChanged;
            }
        }

        /// <summary>
        /// Runs only when the IsNet setting is on. It reads the first row of the network folder
        /// settings, impersonates the configured user and lists the share's directories as an
        /// access probe. Only if that succeeds is _ServerPath set, for example
        /// \\srv\data\CustomerPics\ for server "srv" and folder "data".
        /// </summary>
        private static void NetConfig()
        {
            if (jalneTix.Properties.Settings.Default.IsNet)
            {
                try
                {
                    var dt = SettingCls.GetNetFolderSetting();
                    var serverName = dt.Rows[0]["NetFolderServerName"].ToString();
                    var folderName = dt.Rows[0]["NetFolderNameFolder"].ToString();
                    var userName = dt.Rows[0]["NetFolderUserName"].ToString();
                    var passWord = dt.Rows[0]["NetFolderPassWord"].ToString();
                    var imp = new Company.Security.ImpersonateUser(userName, passWord, serverName);
                    Directory.GetDirectories(@"\\" + serverName + "\\" + folderName);
                    _ServerPath = @"\\" + serverName + "\\" + folderName + @"\CustomerPics\";
                }
                catch (Exception ex)
                {
                    // On any failure the error is shown and _ServerPath keeps its previous value.
                    ErrorHandler.ShowError("خطا در هنگام ارتباط با شبکه", ex);
                }
            }
        }

        /// <summary>
        /// In local mode the picture folder is Enums.PartCustomerPics. The folder is searched for
        /// files named after the manual code with any extension: code 1024 matches "1024.jpg" or
        /// "1024.png", and the first match is shown with its full path kept in PicCustomer.Tag.
        /// With no match the default user image is shown.
        /// </summary>
        private void ShowCustomerPic()
        {
            if (!jalneTix.Properties.Settings.Default.IsNet) _ServerPath = Enums.PartCustomerPics;
            var f =
                new DirectoryInfo(_ServerPath).GetFiles(txtCCodeManual.Text + ".*").
                    FirstOrDefault();
            if (f != null)
            {
                ShowPicInPicBox(f.FullName);
                PicCustomer.Tag = f.FullName;
            }
            else PicCustomer.BackgroundImage = jalneTix.Properties.Resources.User;
        }

        /// <summary>
        /// Rebinds cmbBank1 while keeping its selected bank. The value is captured before
        /// DataSource is replaced and reselected afterwards, or cleared if nothing was selected.
        /// </summary>
        private void ComboBanksDataSource()
        {
            var selectedBankValue = -1;
            var selectedBranch = -1;
            var selectedBankValue2 = -1;
            if (cmbBank1.SelectedIndex != -1)
                selectedBankValue = Convert.ToInt32(cmbBank1.SelectedValue);
            cmbBank1.DisplayMember = "NameBk";
            cmbBank1.ValueMember = "BankCode";
            cmbBank1.DataSource = BankCls.ShowInGrid();
            // A fresh BindingContext gives cmbBank1 its own current-position tracking, so it does
            // not move with other controls bound to the same kind of list.
            cmbBank1.BindingContext = new BindingContext();
            FillBankCombos(selectedBankValue, cmbBank1);
        }

        /// <summary>
        /// -1 clears the selection; any other value selects the item whose ValueMember matches.
        /// </summary>
        private void FillBankCombos(int value, ComboBox cmb)
        {

            if (value == -1)
                cmb.SelectedIndex = -1;
            else
                cmb.SelectedValue = value;

        }

        private void ComboGroupDataSource()
        {
            // The old index is restored after rebinding; if the list shrank below it, nothing is
            // selected.
            var ind = 0;
            if (cmbGroup.SelectedIndex != -1)
            {
                ind = cmbGroup.SelectedIndex;
            }
            cmbGroup.DisplayMember = "Name";
            cmbGroup.ValueMember = "CGroupCode";
            // Groups whose Name equals the fixed literal are left out. If no rows remain,
            // DataSource is set to null, because CopyToDataTable throws on an empty sequence.
            var exeptOwner = CGroupCls.ShowGroupInGrid().AsEnumerable().Where(p => p["Name"].ToString() != "مالک");
            cmbGroup.DataSource = exeptOwner.Any() ? exeptOwner.CopyToDataTable() : null;
            cmbGroup.SelectedIndex = ind < cmbGroup.Items.Count ? ind : -1;
        }

        /// <summary>
        /// The handler is detached while DataSource is replaced, so the selection change caused by
        /// rebinding does not run cmbDirection_SelectedValueChanged; it is reattached once binding
        /// is done.
        /// </summary>
        private void ShowDirections()
        {
            cmbDirection.ValueMember = "DirectionCode";
            cmbDirection.DisplayMember = "Comment";
            cmbDirection.SelectedValueChanged -= cmbDirection_SelectedValueChanged;
            cmbDirection.DataSource = DirectionCls.ShowDirection();
            cmbDirection.SelectedValueChanged += cmbDirection_SelectedValueChanged;
        }

        /// <summary>
        /// Binds the visitor and tahvildar combos and clears both selections. Insert and Update
        /// pass each through CheckTxtCombo with its SelectedIndex, so nothing chosen stays
        /// distinguishable from a real choice.
        /// </summary>
        private void ShowPersonnel()
        {
            cmbVisitor.ValueMember = "PersonnelCode";
            cmbVisitor.DisplayMember = "LNameFName";
            cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
            cmbVisitor.SelectedIndex = -1;
            cmbTahvildar.ValueMember = "PersonnelCode";
            cmbTahvildar.DisplayMember = "LNameFName";
            cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();
            cmbTahvildar.SelectedIndex = -1;
        }

        /// <summary>
        /// For the person types that use these captions, the two name boxes are relabelled as a
        /// company name and a trade title; rbPTypeHaghighi_CheckedChanged restores the family-name
        /// and first-name captions.
        /// </summary>
        private void rbPTypeHoghoghi_CheckedChanged(object sender, EventArgs e)
        {
            lblLName.Text = "نام شرکت :";
            lblFName.Text = "عنوان تجاری :";
        }

        private void rbPTypeHaghighi_CheckedChanged(object sender, EventArgs e)
        {
            lblLName.Text = "نام خانوادگی :";
            lblFName.Text = "نام :";
        }

        /// <summary>
        /// The picker starts from the address text and the current points. _LoactionPoint is
        /// replaced only when the picker reports IsSave, so cancelling keeps the earlier points.
        /// </summary>
        private void BtnGetLocations_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.Location.FrmGetLocations(txtAddress.Text, jalneTix.View.Pakhsh.Location.FormLocationState.SelectPoint);
            frm.LoactionPoint = _LoactionPoint;
            frm.ShowDialog();
            if (frm.IsSave)
                _LoactionPoint = frm.LoactionPoint;
        }

        private void label50_Click(object sender, EventArgs e)
        {

        }

        #region Country

        /// <summary>
        /// After the country dialog closes, the list is reloaded and its last row is selected.
        /// </summary>
        private void btnAddCountry_Click(object sender, EventArgs e)
        {
            var frm = new FrmShowCountry();
            frm.ShowDialog();
            RefreshComboCountry();
            cmbCountry.SelectedIndex = (cmbCountry.Items.Count - 1);
        }

        #endregion Country

        #region ForCity

        /// <summary>
        /// Reloads all countries into DtCountry and binds them to cmbCountry.
        /// </summary>
        private void RefreshComboCountry()
        {
            cmbCountry.ValueMember = "CountryId";
            cmbCountry.DisplayMember = "CountryName";
            DtCountry = StateCls.ShowAllCountry();
            cmbCountry.DataSource = DtCountry;
        }

        private void RefreshComboSenf()
        {
            cmbSenf.ValueMember = "SenfCode";
            cmbSenf.DisplayMember = "SenfName";
            DtSenf = CityCls.ShowSenfInGrid_Combo();
            cmbSenf.DataSource = DtSenf;
        }
        /// <summary>
        /// Loads states for the selected country. With no states, both the state and city combos
        /// are unbound. _StateId then reads a null SelectedValue, which Convert.ToInt32 turns into
        /// 0.
        /// </summary>
        private void RefreshComboState()
        {

            cmbState.ValueMember = "StateId";
            cmbState.DisplayMember = "State";
            DtState = CityCls.ShowAllStateByCountry(
                Convert.ToInt32(cmbCountry.SelectedValue));
            if (DtState.Rows.Count == 0)
            {

                cmbState.DataSource = null;
                cmbCity.DataSource = null;
            }
            else
                cmbState.DataSource = DtState;
            _StateId = Convert.ToInt32(cmbState.SelectedValue);
        }

        /// <summary>
        /// Loads cities for the selected state. A null table clears only the combo's text;
        /// otherwise the table is bound.
        /// </summary>
        private void RefreshComboCity()
        {

            cmbCity.ValueMember = "CityId";
            cmbCity.DisplayMember = "Name";
            DtCity =
                CityCls.ShowAllCityByState(
                    Convert.ToInt32(cmbState.SelectedValue));
            if (DtCity == null)
                cmbCity.Text = "";
            else
                cmbCity.DataSource = DtCity;
        }

        /// <summary>
        /// Binds cmbArea to the full area list, which does not depend on the country, state or
        /// city.
        /// </summary>
        private void RefreshArea()
        {

            cmbArea.ValueMember = "AreaCode";
            cmbArea.DisplayMember = "AreaName";
            DtArea = CityCls.ShowAreaInGrid_Combo();
            cmbArea.DataSource = DtArea;
        }

        /// <summary>
        /// Changing the country stores _CountryId, reloads the states (and through them possibly
        /// clears the cities), and only then calls refreshCode, so it sees the new lists.
        /// </summary>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            _CountryId = Convert.ToInt32(cmbCountry.SelectedValue);
            RefreshComboState();

            refreshCode();
        }

        /// <summary>
        /// Changing the state reloads the cities before refreshCode runs.
        /// </summary>
        private void cmbState_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            RefreshComboCity();

            refreshCode();
        }

        /// <summary>
        /// Area, city and trade changes have no dependent combos and only call refreshCode.
        /// </summary>
        private void cmbArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshCode();
        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshCode();
        }

        private void cmbSenf_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshCode();
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion ForCity

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region BrowseLogo

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            SelectPic();
        }

        /// <summary>
        /// When a file is chosen, its path goes into PicCustomer.Tag, it is shown and _IsPicChange
        /// is set. Cancelling the dialog leaves the picture, Tag and flag unchanged.
        /// </summary>
        private void SelectPic()
        {
            var f = Interfaces.OpenSelectPic();
            if (f != null)
            {
                PicCustomer.Tag = f.FileName;
                ShowPicInPicBox(f.FileName);
                _IsPicChange = true;
            }
        }

        #endregion BrowseLogo

        #region toolStrips

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        #endregion toolStrips

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Builds a new, empty bank-account table, assigns it to the dtBankAcc field that Insert
        /// and Update receive, and returns it. Any rows the field held before are dropped.
        /// IdBankAcc and IdBranch are int columns; the other four default to string.
        /// </summary>
        DataTable CreateDtBankAcc()
        {
            dtBankAcc = new DataTable();
            dtBankAcc.Columns.Add("IdBankAcc", typeof(int));
            dtBankAcc.Columns.Add("BankName");
            dtBankAcc.Columns.Add("BankAccNumber");
            dtBankAcc.Columns.Add("CartNumber");
            dtBankAcc.Columns.Add("IdBranch", typeof(int));
            dtBankAcc.Columns.Add("BranchName");


            return dtBankAcc;
        }

    }


}
