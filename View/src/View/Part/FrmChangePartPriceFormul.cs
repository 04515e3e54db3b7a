/*
 * Edits one price formula and its count-off tiers. Load fills the level, group and subgroup lists
 * and the default values, then binds the tier grid; for an existing code, ShowFormul copies the
 * stored row into the controls. Every query goes through Run, which sends the whole control state
 * as parameters and lets the SQL text use what it needs. Saving inserts or updates the formula
 * row, keeps the new code in _FormulCode, and only then rewrites the tiers under that code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Part
{
    /// <summary>
    /// A price formula as PartCls.Change_PriceFormul reads it: the price level it sets
    /// (LabelCode), the price it starts from (Chtype 1 buy, 2 sell; Mabna 1 last, 2 base or
    /// average), what it adds (CalcuteType 0 a percentage, 1 an amount), the group, subgroup and
    /// branch it holds for (0, 0 and -1: all), its dates and its rounding; and its count-off tiers
    /// (CountOff: from and to a count, a percentage or an amount taken off).
    /// </summary>
    public partial class FrmChangePartPriceFormul : Form
    {
        int _FormulCode;
        /// <summary>
        /// Tier rows bound to dgvCountOff; btnSave_Click writes them back from this table, not from
        /// the grid.
        /// </summary>
        DataTable dtCountOff;

        /// <summary>
        /// 0 opens a new formula, any other code that formula.
        /// </summary>
        public FrmChangePartPriceFormul(int FormulCode)
        {
            InitializeComponent();
            _FormulCode = FormulCode;
        }

        private void FrmChangePartPriceFormul_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtCalcuteAmount.TxtNumeric();
            txtCountNum.TxtNumeric();
            DataTable dtLabel = PartCls.ShowLabelPrice();
            DataTable dtLevel = new DataTable();
            dtLevel.Columns.Add("LabelCode", typeof(int));
            dtLevel.Columns.Add("Name");
            dtLevel.Rows.Add(0, "قیمت فروش");
            // Levels 1 to 5 take LabelName from the first five label rows in order. With two label
            // rows, levels 3, 4 and 5 get a numbered fallback name, and rows past the fifth are
            // left out.
            for (int i = 0; i < 5; i++)
                dtLevel.Rows.Add(i + 1, i < dtLabel.Rows.Count ? dtLabel.Rows[i]["LabelName"].ToString() : "قیمت " + (i + 1));
            cmbLabel.DisplayMember = "Name";
            cmbLabel.ValueMember = "LabelCode";
            cmbLabel.DataSource = dtLevel;
            DataTable dtGPart = GPartCls.ShowGPartInCombo();
            DataRow dr = dtGPart.NewRow();
            dr.ItemArray = new object[] { 0, "همه" };
            // Code 0, placed first, stands for every group. Binding the list below raises
            // cmbGPart_SelectedIndexChanged, which fills the subgroups.
            dtGPart.Rows.InsertAt(dr, 0);
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = dtGPart;
            // Index 1 sends Chtype 2 and Mabna 2 through Run (index + 1), and CalcuteType index 0
            // sends 0.
            cmbChType.SelectedIndex = 1;
            cmbMabna.SelectedIndex = 1;
            cmbCalcuteType.SelectedIndex = 0;
            txtFromDate.Text = txtToDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            dgvCountOff.AutoGenerateColumns = false;
            // For a new formula _FormulCode is still 0, so this loads any tiers stored under code
            // 0.
            dgvCountOff.DataSource = dtCountOff = Run("select CountFrom, CountTo, IsPercent, MainValue from CountOff where FormulCode = @FormulCode");
            // Runs after the defaults above so that stored values overwrite them.
            if (_FormulCode != 0)
                ShowFormul();
        }

        private void ShowFormul()
        {
            DataTable dt = Run("select * from PriceFormul where FormulCode = @FormulCode");
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtFormulName.Text = r["FormulName"].ToString();
            cmbLabel.SelectedValue = ToInt(r["LabelCode"]);
            // Any stored value other than 1 shows at index 1, so Run writes it back as 2.
            // CalcuteType likewise maps anything but 1 to 0.
            cmbChType.SelectedIndex = ToInt(r["Chtype"]) == 1 ? 0 : 1;
            cmbMabna.SelectedIndex = ToInt(r["Mabna"]) == 1 ? 0 : 1;
            cmbCalcuteType.SelectedIndex = ToInt(r["CalcuteType"]) == 1 ? 1 : 0;
            txtCalcuteAmount.Text = r["CalcuteAmount"].ToString();
            // The group must be set before the subgroup, because changing it reloads cmbGSPart and
            // would drop a subgroup chosen earlier.
            cmbGPart.SelectedValue = ToInt(r["GPartCode"]);
            cmbGSPart.SelectedValue = ToInt(r["GSPartCode"]);
            chIsRound.Checked = r["IsRound"] != DBNull.Value && Convert.ToBoolean(r["IsRound"]);
            txtCountNum.Text = r["CountNum"].ToString();
            chIsActive.Checked = r["IsActive"] != DBNull.Value && Convert.ToBoolean(r["IsActive"]);
            chDate.Checked = r["ChDate"] != DBNull.Value && Convert.ToBoolean(r["ChDate"]);
            txtFromDate.Text = r["date_FromDate"].ToString();
            txtToDate.Text = r["date_ToDate"].ToString();
        }

        /// <summary>
        /// The subgroups of the chosen group, after "همه" (0: every subgroup).
        /// </summary>
        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection, before the group list is bound, asks for the subgroups of code 0.
            DataTable dtGSPart = GSPartCls.ShowGSPartInCombo(Convert.ToInt32(cmbGPart.SelectedValue ?? 0));
            DataRow dr = dtGSPart.NewRow();
            dr["GSPartCode"] = 0;
            dr["Name"] = "همه";
            dtGSPart.Rows.InsertAt(dr, 0);
            cmbGSPart.DisplayMember = "Name";
            cmbGSPart.ValueMember = "GSPartCode";
            cmbGSPart.DataSource = dtGSPart;
        }

        /// <summary>
        /// A database null becomes 0, which here selects each list's fixed first entry.
        /// </summary>
        private static int ToInt(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (_FormulCode == 0)
            {
                // HIndex is one above the table's largest: 4 gives 5, and an empty table gives 1.
                // The trailing select returns the largest FormulCode, taken as the new row's code.
                DataTable dt = Run(@"insert into PriceFormul (FormulName, LabelCode, Chtype, Mabna, CalcuteType, CalcuteAmount, GPartCode,
GSPartCode, BranchCode, IsRound, CountNum, IsActive, ChDate, date_FromDate, date_ToDate, TypePrice, HIndex)
values (@FormulName, @LabelCode, @Chtype, @Mabna, @CalcuteType, @CalcuteAmount, @GPartCode, @GSPartCode, @BranchCode, @IsRound,
@CountNum, @IsActive, @ChDate, @date_FromDate, @date_ToDate, 0, (select isnull(max(HIndex), 0) + 1 from PriceFormul))
select max(FormulCode) from PriceFormul");
                // Must be set before the tiers below, which are inserted under _FormulCode.
                _FormulCode = dt.Rows.Count == 0 ? 0 : ToInt(dt.Rows[0][0]);
            }
            else
                Run(@"update PriceFormul set FormulName = @FormulName, LabelCode = @LabelCode, Chtype = @Chtype, Mabna = @Mabna,
CalcuteType = @CalcuteType, CalcuteAmount = @CalcuteAmount, GPartCode = @GPartCode, GSPartCode = @GSPartCode, IsRound = @IsRound, CountNum = @CountNum,
IsActive = @IsActive, ChDate = @ChDate, date_FromDate = @date_FromDate, date_ToDate = @date_ToDate where FormulCode = @FormulCode");
            // The tiers are saved again as the grid holds them.
            dgvCountOff.EndEdit();
            // Commits a pending edit in the current grid row into dtCountOff so the loop sees it.
            BindingContext[dtCountOff].EndCurrentEdit();
            Run("delete from CountOff where FormulCode = @FormulCode");
            // Select() with no filter skips rows deleted in the grid, so they are not reinserted.
            // Each insert carries the tier's own values plus _FormulCode, not Run's parameters.
            foreach (DataRow r in dtCountOff.Select())
                View.Global.ParamQuery.Execute("insert into CountOff (FormulCode, CountFrom, CountTo, IsPercent, MainValue) values (@FormulCode, @CountFrom, @CountTo, @IsPercent, @MainValue)",
                    new SqlParameter("@FormulCode", _FormulCode), new SqlParameter("@CountFrom", r["CountFrom"]), new SqlParameter("@CountTo", r["CountTo"]),
                    new SqlParameter("@IsPercent", r["IsPercent"]), new SqlParameter("@MainValue", r["MainValue"]));
            Close();
        }

        /// <summary>
        /// Builds the same parameters for every query from the current controls. Chtype and Mabna
        /// are the combo index + 1, CalcuteType is the bare index, and BranchCode comes from
        /// settings. Only the insert uses BranchCode, so an update keeps the branch stored with the
        /// formula.
        /// </summary>
        private DataTable Run(string query)
        {
            return View.Global.ParamQuery.Execute(query,
                new SqlParameter("@FormulCode", _FormulCode),
                new SqlParameter("@FormulName", txtFormulName.Text.Trim()),
                new SqlParameter("@LabelCode", Convert.ToInt32(cmbLabel.SelectedValue ?? 0)),
                new SqlParameter("@Chtype", cmbChType.SelectedIndex + 1),
                new SqlParameter("@Mabna", cmbMabna.SelectedIndex + 1),
                new SqlParameter("@CalcuteType", cmbCalcuteType.SelectedIndex),
                new SqlParameter("@CalcuteAmount", Utility.CheckTxtLongZero(txtCalcuteAmount.Text.Trim())),
                new SqlParameter("@GPartCode", Convert.ToInt32(cmbGPart.SelectedValue ?? 0)),
                new SqlParameter("@GSPartCode", Convert.ToInt32(cmbGSPart.SelectedValue ?? 0)),
                new SqlParameter("@BranchCode", Settings.Default.BranchCode),
                new SqlParameter("@IsRound", chIsRound.Checked),
                new SqlParameter("@CountNum", (int)Utility.CheckTxtLongZero(txtCountNum.Text.Trim())),
                new SqlParameter("@IsActive", chIsActive.Checked),
                new SqlParameter("@ChDate", chDate.Checked),
                new SqlParameter("@date_FromDate", txtFromDate.Text.Trim()),
                new SqlParameter("@date_ToDate", txtToDate.Text.Trim()));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
