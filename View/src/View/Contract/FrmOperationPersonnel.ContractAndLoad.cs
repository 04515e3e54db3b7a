/*
 * Loads one employee contract and its pay parameters into a monthly pay form and works out the
 * month's totals. On load the person list is bound. When an existing operation is opened, the
 * saved person, contract, year and month are selected, and then GetInfoContract, SearchOperation
 * and Calculation run. GetInfoContract narrows dtContract to one row, shows its rates, fills
 * gridParametr and dtOp, and rebuilds five parameter sums. Calculation combines those sums with
 * the shown labels and boxes. Grid edits and month changes run Calculation again, and Calculation
 * does nothing until dtContract holds exactly one row.
 */
using Stimulsoft.Report.Components;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix;
using Properties = jalneTix.Properties;
using jalneTix.App_Data;
using System.Linq;
using System.Globalization;
using Controller;

namespace View.Contract
{
    public partial class FrmOperationPersonnel : Form
    {
        /// <summary>
        /// Narrows dtContract to the given contract, shows its rates and dates, and loads its pay
        /// parameters into gridParametr and dtOp while rebuilding the five parameter sums. A new
        /// operation takes its parameters from the contract; an edit (_Up) takes the ones saved
        /// with _Operationcode. It writes dtOp columns by name, so Load must add them first. It
        /// does not call Calculation itself.
        /// </summary>
        private void GetInfoContract(int contractcode)
        {
            // Sums and rates start at zero so a previously shown contract leaves nothing behind;
            // if the contract is not found they stay zero.
            SumDeductions = 0;
            SumAdditionst = 0;
            SumPercentAdditionst = 0;
            SumPercentDeductions = 0;
            SumPercentDeductionsBime = 0;
            _Salaryezafe = 0;
            _Salarymission = 0;
            _Salaryabsent = 0;
            bool isadd = false; bool ispercent = false;
            DataTable dtclone = new DataTable();
            // One detached row serves as a buffer; only its values are copied into dt, so it never
            // joins a table.
            DataRow row = dtContract.NewRow();

            // This choice also decides whether IdOpTemp and OperationPersonnelCode are later
            // copied from dtclone or set to 0.
            if (!_Up)
                dtclone = PayTypeCls.ShowContractParametrByCode(contractcode);
            else
                dtclone = PayTypeCls.ShowContractParametrOp(_Operationcode);
            // dt has dtContract's columns but no rows, so the copied values fit it by column name.
            var dt = dtContract.Clone();
          
            
            for (var i = 0; i < dtContract.Rows.Count; i++)
            {
                // Rows of other contracts are skipped. On a match, dtContract is replaced by a
                // one-row copy, the shape Calculation checks for. With no match, dtContract is
                // left as it was and dt stays empty.
                if (Convert.ToInt32(dtContract.Rows[i]["ContractCode"]) == contractcode)
                {
                    row["ContractCode"] = dtContract.Rows[i]["ContractCode"];
                    row["PersonnelCodeManual"] = dtContract.Rows[i]["PersonnelCodeManual"];
                    row["PersonnelCode"] = dtContract.Rows[i]["PersonnelCode"];
                    row["SalaryBase"] = dtContract.Rows[i]["SalaryBase"];
                    row["EmploymentDate"] = dtContract.Rows[i]["EmploymentDate"];
                    row["HourBase"] = dtContract.Rows[i]["HourBase"];
                    row["Description"] = dtContract.Rows[i]["Description"];
                    row["PayTypeCode"] = dtContract.Rows[i]["PayTypeCode"];
                    row["ContractTypeCode"] = dtContract.Rows[i]["ContractTypeCode"];
                    row["SalaryDay"] = dtContract.Rows[i]["SalaryDay"];
                    row["Salaryezafe"] = dtContract.Rows[i]["Salaryezafe"];
                    row["ValueBimeh"] = dtContract.Rows[i]["ValueBimeh"];
                    row["Salarymission"] = dtContract.Rows[i]["Salarymission"];
                    row["Salaryabsent"] = dtContract.Rows[i]["Salaryabsent"];
                    row["UnitBime"] = dtContract.Rows[i]["UnitBime"];
                    row["IsMarried"] = dtContract.Rows[i]["IsMarried"];
                    row["CountChildren"] = dtContract.Rows[i]["CountChildren"];
                    row["EndDate"] = dtContract.Rows[i]["EndDate"];
                    row["SalaryHourly"] = dtContract.Rows[i]["SalaryHourly"];
                    row["ezafe2"] = dtContract.Rows[i]["ezafe2"];
                    row["travel1"] = dtContract.Rows[i]["travel1"];
                    row["travel2"] = dtContract.Rows[i]["travel2"];
                    row["DayInMonth"] = dtContract.Rows[i]["dayinmonth"];
                    row["bonPayed"] = dtContract.Rows[i]["bonPayed"];
                    row["childPayed"] = dtContract.Rows[i]["childPayed"];
                    row["InsurancePayed"] = dtContract.Rows[i]["InsurancePayed"];
                    row["homePayed"] = dtContract.Rows[i]["homePayed"];
                    row["aelePayed"] = dtContract.Rows[i]["aelePayed"];

                    dt.Rows.Add(row.ItemArray);


                    dtContract.Clear();
                    // Copy gives dtContract its own table, separate from dt.
                    dtContract = dt.Copy();

                }
            }

            if (dt.Rows.Count != 0)
            {

                // A nonzero hourly rate marks an hourly contract. Calculation then pays hours
                // worked × this rate, the overtime, absence and mission boxes are disabled, and
                // the daily rate labels below are not filled. chekBime is disabled but keeps its
                // checked state, which Calculation still reads.
                if (Convert.ToInt64(dtContract.Rows[0]["SalaryHourly"]) != 0)
                {
                    FlagHourly = true;
                    label28.Visible = true;
                    LblSalaryhourly.Visible = true;
                    LblSalaryhourly.Text = Controller.Utility.ConvertToPrice(dtContract.Rows[0]["SalaryHourly"].ToString());
                    txtmissionHour.Enabled = false;
                    txtAbsentHour.Enabled = false;
                    txtOverTime.Enabled = false;
                    // The unit label beside txtKarkard changes here and in the other branch to
                    // match how Calculation reads txtKarkard: hours for an hourly contract, days
                    // otherwise.
                    lblKarkard.Text = "ساعت";
                    chekBime.Enabled = false;
                    // Month entries are emptied so a count typed for a daily contract is not taken
                    // as hours.
                    ClearText();
                }
                else
                {
                    FlagHourly = false;
                    chekBime.Enabled = true;
                    label28.Visible = false;
                    LblSalaryhourly.Visible = false;
                    txtmissionHour.Enabled = true;
                    txtAbsentHour.Enabled = true;
                    txtOverTime.Enabled = true;
                    lblKarkard.Text = "روز";
                    // The handler is detached so writing the contract's base salary does not run
                    // txtSalaryBase_TextChanged; it is attached again after both branches.
                    txtSalaryBase.TextChanged -= txtSalaryBase_TextChanged;
                    txtSalaryBase.Text = dtContract.Rows[0]["SalaryBase"].ToString();
                    LblPriceEzafe.Text = Controller.Utility.ConvertToPrice(dtContract.Rows[0]["Salaryezafe"].ToString());
                    LblPriceGheybat.Text = Controller.Utility.ConvertToPrice(dtContract.Rows[0]["Salaryabsent"].ToString());
                    LblMorakhasi.Text = Controller.Utility.ConvertToPrice(dtContract.Rows[0]["Salarymission"].ToString());
                    lblezafe2.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["ezafe2"]));
                    lbltravel1.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["travel1"]));
                    lbltravel2.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["travel2"]));
                    lblBon.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["BonPayed"]));
                    lblChild.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["ChildPayed"]));
                    // AelePayed may be DBNull and then shows 0; the other payment columns are
                    // converted directly.
                    lblAelePayed.Text = dtContract.Rows[0]["AelePayed"] == DBNull.Value ? "0" : Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["AelePayed"]));
                    lblBime.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["InsurancePayed"]));
                    lblHome.Text = Utility.ConvertToPrice(Convert.ToInt64(dtContract.Rows[0]["HomePayed"]));

                }


                LblEmploymentDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dtContract.Rows[0]["EmploymentDate"], CultureInfo.GetCultureInfo("en-US")), false);
                enddate = Utility.ConvertToPersianDate(Convert.ToDateTime(dtContract.Rows[0]["EndDate"]).Date, false);
                startdate = Utility.ConvertToPersianDate(Convert.ToDateTime(dtContract.Rows[0]["EmploymentDate"]).Date, false);
                LblEnddate.Text = enddate;
                // Year and month are cut from fixed positions of the Persian date string. For
                // example, 1402/05/17 gives year 1402 and month 5. Any other layout of
                // ConvertToPersianDate's output would break these lines.
                mahEnd = Convert.ToInt32(enddate.Substring(5, 2));
                salEnd = Convert.ToInt32(enddate.Substring(0, 4));
                mahstart = Convert.ToInt32(startdate.Substring(5, 2));
                salstart = Convert.ToInt32(startdate.Substring(0, 4));
                cmbYearOP.Value =
                     Convert.ToInt64(LblEmploymentDate.Text.Substring(0, 4));
                // Only a new operation starts at the employment month, as index month − 1 (month 5
                // → index 4); an edit uses the month Load takes from the saved operation.
                if (!_Up)
                cmbmonth.SelectedIndex =
                    Convert.ToInt32(LblEmploymentDate.Text.Substring(5, 2) ) - 1;
                LblCountChildren.Text = dtContract.Rows[0]["CountChildren"].ToString();
                // Married decides whether Calculation adds lblAelePayed to the fixed payments.
                if (Convert.ToBoolean(dtContract.Rows[0]["IsMarried"]))
                {
                    LblIsMarried.Text = "متأهل";
                    // Married follows the marital status of the loaded contract.
                    Married = true;
                }
                else
                {
                    LblIsMarried.Text = "مجرد";
                    Married = false;
                }

                // Attached again once the salary text is written, so later edits of the base by
                // the user run the handler.
                txtSalaryBase.TextChanged += txtSalaryBase_TextChanged;

                // Empty values are skipped. The three rates then keep the zero set at the start,
                // but _HourBase is not reset there and keeps its previous value.
                if (dtContract.Rows[0]["HourBase"].ToString() != "")
                    _HourBase = Convert.ToInt32(dtContract.Rows[0]["HourBase"].ToString());
                if (dtContract.Rows[0]["Salaryabsent"].ToString() != "")
                    _Salaryabsent = Convert.ToInt32(dtContract.Rows[0]["Salaryabsent"].ToString());
                if (dtContract.Rows[0]["Salarymission"].ToString() != "")
                    _Salarymission = Convert.ToInt32(dtContract.Rows[0]["Salarymission"].ToString());
                if (dtContract.Rows[0]["Salaryezafe"].ToString() != "")
                    _Salaryezafe = Convert.ToInt32(dtContract.Rows[0]["Salaryezafe"].ToString());
            }
            else
            {
                // With no matching contract, the month entries are emptied while the rate labels
                // keep what they showed.
                ClearText();
            }

            // Grid and dtOp are rebuilt side by side, so row i of one matches row i of the other;
            // GridParametr_CellValueChanged relies on this.
            gridParametr.Rows.Clear();
            dtOp.Rows.Clear();
            // The edit handler is off while cells are filled; otherwise each assignment would
            // recompute the sums from a half-filled dtOp.
            gridParametr.CellValueChanged -= GridParametr_CellValueChanged;
            if (dtclone.Rows.Count != 0)
            {

                for (var i = 0; i < dtclone.Rows.Count; i++)
                {
                    gridParametr.Rows.Add();
                    dtOp.Rows.Add();

                    // isadd and ispercent are set on every row before they are read, so their
                    // starting values never matter.
                    if (Convert.ToBoolean(dtclone.Rows[i]["isAdditions"]))
                    {
                        gridParametr.Rows[i].Cells["isAdditions"].Value = Properties.Title.Additions;
                        gridParametr.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dtOp.Rows[i]["isAdditions"] = dtclone.Rows[i]["isAdditions"];
                        isadd = true;
                    }

                    else
                    {
                        gridParametr.Rows[i].Cells["isAdditions"].Value = Properties.Title.Deductions;
                        dtOp.Rows[i]["isAdditions"] = dtclone.Rows[i]["isAdditions"];
                        gridParametr.Rows[i].DefaultCellStyle.ForeColor = Color.DarkRed;
                        isadd = false;
                    }
                    if (Convert.ToBoolean(dtclone.Rows[i]["isPercent"]))
                    {
                       
                        dtOp.Rows[i]["isPercent"] = dtclone.Rows[i]["isPercent"];
                        gridParametr.Rows[i].Cells["isPercent"].Value = Properties.Title.isPercent;
                        ispercent = true;
                    }
                    else
                    {
                        gridParametr.Rows[i].Cells["isPercent"].Value = Properties.Title.Missionary;
                        dtOp.Rows[i]["isPercent"] = dtclone.Rows[i]["isPercent"];
                        ispercent = false;
                    }

                    // Each chained assignment stores the value in dtOp and puts the same value in
                    // the grid cell.
                    gridParametr.Rows[i].Cells["ParametrValue"].Value = dtOp.Rows[i]["ParametrValue"] = dtclone.Rows[i]["ParametrValue"];
                    gridParametr.Rows[i].Cells["ParametrName"].Value = dtOp.Rows[i]["ParametrName"] = dtclone.Rows[i]["ParametrName"];
                    gridParametr.Rows[i].Cells["Description"].Value = dtOp.Rows[i]["Description"] = dtclone.Rows[i]["Description"];
                    gridParametr.Rows[i].Cells["ParametrCode"].Value = dtOp.Rows[i]["ParametrCode"] = dtclone.Rows[i]["ParametrCode"];


                    // Every row adds to exactly one of five sums: fixed or percent additions,
                    // fixed or percent deductions, or, for a percent deduction with ParametrCode
                    // 2, the insurance percent. For example, an addition of 500000, a 10 percent
                    // addition and a 7 percent code-2 deduction give SumAdditionst 500000,
                    // SumPercentAdditionst 10 and SumPercentDeductionsBime 7.
                    if (isadd)
                    {
                        if (ispercent)
                        {
                            SumPercentAdditionst += Convert.ToInt32(dtclone.Rows[i]["ParametrValue"]);
                        }
                        else if (!ispercent)
                        {
                            SumAdditionst += Convert.ToInt32(dtclone.Rows[i]["ParametrValue"]);
                        }
                    }
                    else if (!isadd)
                    {
                        if (ispercent)
                        {
                            if (Convert.ToInt32(dtclone.Rows[i]["ParametrCode"]) == 2)
                                SumPercentDeductionsBime += Convert.ToInt32(dtclone.Rows[i]["ParametrValue"]);
                            else
                                SumPercentDeductions += Convert.ToInt32(dtclone.Rows[i]["ParametrValue"]);
                        }
                        else if (!ispercent)
                        {
                            SumDeductions += Convert.ToInt32(dtclone.Rows[i]["ParametrValue"]);
                        }
                    }
                    // A new operation has no saved rows yet, so both keys start at 0; an edit
                    // keeps the keys read with the saved rows.
                    if (!_Up)
                    {
                        dtOp.Rows[i]["IdOpTemp"] = 0;
                        dtOp.Rows[i]["OperationPersonnelCode"] = 0;
                    }
                    else
                    {
                        dtOp.Rows[i]["IdOpTemp"] = dtclone.Rows[i]["IdOpTemp"];
                        dtOp.Rows[i]["OperationPersonnelCode"] = dtclone.Rows[i]["OperationPersonnelCode"];
                    }
                }
            }
            gridParametr.CellValueChanged += GridParametr_CellValueChanged;
        }


        /// <summary>
        /// Reads the parameter rows saved for one operation, in the column layout dtOp uses. On an
        /// error the message is shown and the empty table is returned. The connection is closed in
        /// every case.
        /// </summary>
        private DataTable GetInfoOpParamter(int OpCode)
        {
            var dt = new DataTable();
            try
            {
                string qu = "select IdOpTemp,OperationPersonnelCode,ParametrName,ParametrCode,ParametrValue,Description,isAdditions,isPercent " +
                            " from OperationPersonnelParametr where OperationPersonnelCode=" + OpCode;
                dt = Connection.ExecuteMyQuery(qu, null, true, "GetInfoOpParamter");
            }
            catch (Exception exception)
            {
                MyMessageBox.Show(exception.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false,
                    "");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        #region Load and totals

        /// <summary>
        /// The person combo is bound with its handlers off so binding does not open the picker;
        /// an edit (operation code given) then selects the saved person, contract, year and month.
        /// </summary>
        private void FrmOperationPersonnel_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Count boxes are set up with TxtNumeric and money boxes with TxtPrice; Calculation
            // reads both through ConvertCommaToPrice.
            txtPCManual.TxtNumeric();
            txtOperationHour.TxtNumeric();
            txtOverTime.TxtNumeric();
            txtAbsentHour.TxtNumeric();
            txtmissionHour.TxtNumeric();
            txtKarkard.TxtNumeric();
            txtCountDayBime.TxtNumeric();
            txtezafe2.TxtNumeric();
            txttravel1.TxtNumeric();
            txttravel2.TxtNumeric();
            txtEncouragement.TxtPrice();
            txtPenalti.TxtPrice();
            txtTransfor.TxtPrice();
            txtValuePar.TxtPrice();
            // The insurance day box starts at CountBime, the divisor Calculation uses, so by
            // default the full insurance percent applies.
            txtCountDayBime.Text = CountBime;
            txtDate.Text = Utility.ConvertToPersianDate(DateTime.Now);
            // GetInfoContract later replaces this with the contract's employment year.
            cmbYearOP.Value = new PersianCalendar().GetYear(DateTime.Now);
            // dtOp carries the parameter rows to the save call in the columns GetInfoOpParamter reads.
            foreach (var col in new[] { "IdOpTemp", "OperationPersonnelCode", "ParametrName", "ParametrCode", "ParametrValue", "Description", "isAdditions", "isPercent" })
            {
                // Columns are added once per form, with the same layout for dtOp and
                // dtMotafareghOp; this must happen before GetInfoContract writes rows.
                dtOp.Columns.Add(col);
                dtMotafareghOp.Columns.Add(col);
            }

            // Handlers are detached while the DataSource is set, since binding changes the
            // selection. SelectedIndex −1 leaves no person chosen before the handlers are attached
            // again.
            cmbPersonel.SelectedIndexChanged -= cmbPersonel_SelectedIndexChanged;
            cmbPersonel.TextChanged -= cmbPersonel_TextChanged_1;
            dtPersonel = PersonnelCls.ShowPersoenlContract();
            cmbPersonel.ValueMember = "PersonnelCode";
            cmbPersonel.DisplayMember = "LNameFName";
            cmbPersonel.DataSource = dtPersonel;
            cmbPersonel.SelectedIndex = -1;
            cmbPersonel.SelectedIndexChanged += cmbPersonel_SelectedIndexChanged;
            cmbPersonel.TextChanged += cmbPersonel_TextChanged_1;

            // From here on, a month change looks up that month's operation and recalculates.
            cmbmonth.SelectedIndexChanged += cmbmonth_SelectedIndexChanged;
            if (_Operationcode != -1)
            {
                var dtOpRow = PayTypeCls.ShowOperationPersonelBycode(_Operationcode);
                if (dtOpRow.Rows.Count != 0)
                {
                    // Tag is set before the selection, which now runs the attached person
                    // handlers.
                    cmbPersonel.Tag = 1;
                    cmbPersonel.SelectedValue = Convert.ToInt32(dtOpRow.Rows[0]["PersonnelCode"]);
                    cmbContracts.SelectedValue = Convert.ToInt32(dtOpRow.Rows[0]["ContractCode"]);
                    // GetInfoContract only filters dtContract, so dtContract must already hold
                    // this person's contracts at this point.
                    GetInfoContract(Convert.ToInt32(dtOpRow.Rows[0]["ContractCode"]));
                    cmbYearOP.Value = Convert.ToInt32(dtOpRow.Rows[0]["YearOperation"]);
                    // The saved Month is used directly as the index. SearchOperation and
                    // Calculation are also called explicitly, because setting an index the combo
                    // already has raises no SelectedIndexChanged.
                    cmbmonth.SelectedIndex = Convert.ToInt32(dtOpRow.Rows[0]["Month"]);
                    SearchOperation();
                    Calculation();
                }
            }
        }

        /// <summary>
        /// Loads the contracts of the person whose manual code is shown. The month handler is
        /// taken off so that loading a contract does not look up its operations half-way.
        /// </summary>
        private void SearchContracts()
        {
            cmbmonth.SelectedIndexChanged -= cmbmonth_SelectedIndexChanged;
            int codeManual;
            // Text that is not a number leaves codeManual at 0, and contracts are then looked up
            // with 0.
            int.TryParse(txtPCManual.Text, out codeManual);
            dtContractCode = PayTypeCls.ShowContractsByPerCodeManual(codeManual);
            // dtContract gets its own copy because GetInfoContract shrinks it to one row;
            // dtContractCode, bound to cmbContracts, keeps all of the person's contracts.
            dtContract = dtContractCode.Copy();
        }

        /// <summary>
        /// Binds the full contract list and attaches the month handler that SearchContracts
        /// detached. Each call attaches it once more, so an extra call without SearchContracts
        /// makes every month change run twice.
        /// </summary>
        private void SetCmbContract()
        {
            cmbContracts.ValueMember = "ContractCode";
            cmbContracts.DisplayMember = "ContractCode";
            cmbContracts.DataSource = dtContractCode;
            cmbmonth.SelectedIndexChanged += cmbmonth_SelectedIndexChanged;
        }

        /// <summary>
        /// The month's operation is loaded first, then totals are recomputed from what it filled
        /// in.
        /// </summary>
        private void cmbmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchOperation();
            Calculation();
        }

        /// <summary>
        /// Empties what was entered for the month; the contract's own rates stay.
        /// </summary>
        private void ClearText()
        {
            // txtSalaryBase and txtCountDayBime are left as they are.
            foreach (var txt in new TextBox[] { txtOperationHour, txtOverTime, txtAbsentHour, txtmissionHour, txtEncouragement, txtPenalti, txtKarkard, txtezafe2, txttravel1, txttravel2, txtTransfor, txtValuePar })
                txt.Text = "";
            LblEzafe.Text = LblAbsent.Text = LblMission.Text = lblSumEzafe2.Text = lblSumTravel1.Text = lblSumTravel2.Text = "";
            FlagOperation = false;
        }

        /// <summary>
        /// A value edited in the grid is kept in dtOp and the parameter sums are taken again.
        /// </summary>
        private void GridParametr_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row (−1), grid rows past dtOp such as a new row, and every column
            // except ParametrValue.
            if (e.RowIndex < 0 || e.RowIndex >= dtOp.Rows.Count || gridParametr.Columns[e.ColumnIndex].Name != "ParametrValue")
                return;
            // A null cell is stored as the parsed value of an empty text.
            dtOp.Rows[e.RowIndex]["ParametrValue"] = Utility.ConvertCommaToPrice(gridParametr.Rows[e.RowIndex].Cells["ParametrValue"].Value ?? "");
            // Sums are rebuilt from every dtOp row, not adjusted for the single change, so they
            // always match the table. The row classes are the same as in GetInfoContract.
            SumAdditionst = SumDeductions = 0;
            SumPercentAdditionst = SumPercentDeductions = SumPercentDeductionsBime = 0;
            foreach (DataRow r in dtOp.Rows)
            {
                // Each value must fit in an int; Convert.ToInt32 throws OverflowException for a
                // larger long.
                int value = Convert.ToInt32(Utility.ConvertCommaToPrice(r["ParametrValue"]));
                bool add = Convert.ToBoolean(r["isAdditions"]), percent = Convert.ToBoolean(r["isPercent"]);
                if (add && percent) SumPercentAdditionst += value;
                else if (add) SumAdditionst += value;
                else if (percent && Convert.ToInt32(r["ParametrCode"]) == 2) SumPercentDeductionsBime += value;
                else if (percent) SumPercentDeductions += value;
                else SumDeductions += value;
            }
            Calculation();
        }

        /// <summary>
        /// The month's pay: the base for the days worked (base / days of the month × days, or
        /// hours × hourly rate for an hourly contract), plus overtime, travel, mission, reward,
        /// transfer, the contract's fixed payments and its additions, less absence, penalty,
        /// insurance and its deductions. Percent parameters are taken of that month's base; the
        /// insurance percent (parameter 2) only when insured, for the insured days of 30.
        /// </summary>
        private void Calculation()
        {
            // Until GetInfoContract has narrowed dtContract to one contract, the totals keep what
            // they show.
            if (dtContract == null || dtContract.Rows.Count != 1)
                return;
            LblHourBase.Text = _HourBase.ToString();
            lblDayInMonth.Text = dtContract.Rows[0]["DayInMonth"].ToString();
            long salaryBase = Utility.ConvertCommaToPrice(txtSalaryBase.Text);
            long days = Utility.ConvertCommaToPrice(lblDayInMonth.Text);
            // A missing or zero day count falls back to 30.
            if (days <= 0) days = 30;
            long karkard = Utility.ConvertCommaToPrice(txtKarkard.Text);
            long salary;
            // Daily example: base 30,000,000, 31 days, 20 worked → 600,000,000 / 31 = 19,354,838.
            // Multiplying before dividing keeps the integer result close. An empty txtKarkard pays
            // the full base, while "0" pays nothing.
            if (FlagHourly)
                salary = karkard * Utility.ConvertCommaToPrice(LblSalaryhourly.Text);
            else if (txtKarkard.Text == "")
                salary = salaryBase;
            else
                salary = salaryBase * karkard / days;

            long children = Utility.ConvertCommaToPrice(LblCountChildren.Text);
            // The child payment is per child; the family payment is added only when Married.
            long fixedPays = Utility.ConvertCommaToPrice(lblBon.Text) + Utility.ConvertCommaToPrice(lblHome.Text)
                             + Utility.ConvertCommaToPrice(lblChild.Text) * children
                             + (Married ? Utility.ConvertCommaToPrice(lblAelePayed.Text) : 0);
            // Percents apply to the month's salary worked out above, not to the contract base: 10
            // percent of 19,354,838 is 1,935,483 after integer division. The overtime, travel and
            // mission labels hold amounts, so they are added as money.
            long additions = SumAdditionst + salary * SumPercentAdditionst / 100 + fixedPays
                             + Utility.ConvertCommaToPrice(LblEzafe.Text) + Utility.ConvertCommaToPrice(lblSumEzafe2.Text)
                             + Utility.ConvertCommaToPrice(lblSumTravel1.Text) + Utility.ConvertCommaToPrice(lblSumTravel2.Text)
                             + Utility.ConvertCommaToPrice(LblMission.Text) + Utility.ConvertCommaToPrice(txtEncouragement.Text)
                             + Utility.ConvertCommaToPrice(txtTransfor.Text);

            long bime = 0;
            if (chekBime.Checked)
            {
                // An empty day box counts as the full CountBime.
                long countDay = txtCountDayBime.Text == "" ? Convert.ToInt64(CountBime) : Utility.ConvertCommaToPrice(txtCountDayBime.Text);
                // Example with CountBime 30: 7 percent of 19,354,838 is 1,354,838, and for 20
                // insured days 1,354,838 × 20 / 30 = 903,225. Each division truncates.
                bime = salary * SumPercentDeductionsBime / 100 * countDay / Convert.ToInt64(CountBime);
            }
            // The contract's fixed insurance amount (lblBime) is subtracted as well as the percent
            // insurance.
            long deductions = SumDeductions + salary * SumPercentDeductions / 100 + bime
                              + Utility.ConvertCommaToPrice(lblBime.Text)
                              + Utility.ConvertCommaToPrice(LblAbsent.Text) + Utility.ConvertCommaToPrice(txtPenalti.Text);

            txtSumAdd.Text = Utility.ConvertToPrice(additions);
            txtSumMinus.Text = Utility.ConvertToPrice(deductions);
            // The net is salary + additions − deductions and can fall below zero.
            LblSalaryTotal.Text = Utility.ConvertToPrice(salary + additions - deductions);
        }

        #endregion

        //Override process for key 'F3'=accept and 'F12'=update contract
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 presses the accept button and returns true, so the key goes no further. F12 runs
            // UpdateContract and still passes the key on to base processing.
            if (keyData == Keys.F3)
            {
                btnAccept.PerformClick();
                return true;
            }
            else if (keyData == Keys.F12)
            {
                UpdateContract();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class then
            // disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
