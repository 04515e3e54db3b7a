/*
 * Shows a report grid of rows from MaliCls.Show_reportfasli, filtered by an optional date range,
 * an optional customer and the sales/purchase radio choice. It totals the SumMaliat and SumAvarez
 * columns into footer labels and prints the grid through a Stimulsoft .mrt report. Almost every
 * filter control ends in button1_Click, which runs RefreshshGrid: Show_fasliingrid reloads the
 * shared dt field and the grid, then SumMaliyatAvarez recomputes the totals. The customer text box
 * and combo box keep each other in step. To avoid re-entering each other, they detach
 * cmbcustomer_TextChanged around programmatic changes and use the _isTXTChange/_isCMBChange flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace View.Global
{
	public partial class FrmReportMaliat : Form
	{
		#region Fields

		/// <summary>
		/// Index of the grid's current row, kept up to date by gridPUnit_SelectionChanged.
		/// </summary>
		private int row;
		private int code;
		/// <summary>
		/// Manual customer code of the last customer picked; -1 until ShowSelectCustomer or
		/// txtCCode_TextChanged sets it.
		/// </summary>
		private long _CCodeManual = -1;
		private int _CCode = -1;
		private DataTable dtCustomer = new DataTable();
		/// <summary>
		/// Set to false while the combo's data source or text is being changed programmatically,
		/// and back to true afterwards.
		/// </summary>
		private bool _isCMBChange = true;
		private bool _isTrueClose = false;
		/// <summary>
		/// Decides which customers GetCustomerDataSource keeps, and is passed to the customer
		/// selection dialog; it starts as Kharid.
		/// </summary>
		public Controller.Enums.FacType FType = Controller.Enums.FacType.Kharid;
		/// <summary>
		/// While false, txtCCode_TextChanged returns immediately.
		/// </summary>
		private bool _isTXTChange = true;
		/// <summary>
		/// Last table loaded by Show_fasliingrid, including its added PersianDate column;
		/// ResetDataSource filters this table.
		/// </summary>
		private DataTable dt = new DataTable();

		#endregion //Fields

		#region Constructors

		public FrmReportMaliat()
		{
			InitializeComponent();
		}

		#endregion //Constructors

		#region ShowSelectCustomer

		/// <summary>
		/// Opens the customer selection dialog for FType and applies the chosen customer, if any,
		/// to the text box, the combo and both code fields.
		/// </summary>
		private void ShowSelectCustomer()
		{
			Customer.FrmSelectCustomer frm = Controller.ShowForms.CustomerFolder.FrmSelectCustomerDialog(FType, this);
			bool loaded = false;
			bool closed = false;
			if (frm != null && frm.dtSelectedCustomer != null)
			{
				ComboCustomerDataSource();
				// Setting the text raises txtCCode_TextChanged, which looks the code up again and
				// syncs the combo.
				txtCCode.Text = frm.dtSelectedCustomer["CCodeManual"].ToString();

				// The handler is detached so this assignment neither refreshes the grid nor
				// reopens a selection dialog.
				cmbcustomer.TextChanged -= cmbcustomer_TextChanged;
				cmbcustomer.SelectedValue = frm.dtSelectedCustomer["CCode"].ToString();
				cmbcustomer.TextChanged += cmbcustomer_TextChanged;
				_CCode = Convert.ToInt32(cmbcustomer.SelectedValue);
				_CCodeManual = Convert.ToInt32(txtCCode.Text);
			}
			loaded = true;
			closed = true;
		}

		#endregion //ShowSelectCustomer

		#region ComboCCode

		/// <summary>
		/// Syncs txtCCode from the combo's selected CCode and refreshes the grid. If the user typed
		/// into the focused combo, it then opens a search dialog seeded with the typed text.
		/// </summary>
		private void cmbcustomer_TextChanged(object sender, EventArgs e)
		{
			// A null SelectedValue converts to 0, so no row matches and txtCCode keeps its text.
			long ccode = Convert.ToInt64(cmbcustomer.SelectedValue);
			DataTable dt = jalneTix.App_Data.CustomerCls.ShowCustomerInCombo();

			DataRow drCustomer = dt.AsEnumerable().Where(p => Convert.ToInt64(p["CCode"]) == ccode).FirstOrDefault();
			if (drCustomer != null)
			{
				txtCCode.Text = drCustomer["CCodeManual"].ToString();
			}
			button1_Click(btnrefresh, new EventArgs());
			// Open/keyboard state that AddComboBoxOpenSelected tracks for this combo; while the
			// list is dropped down or the user moves with arrow keys, no dialog opens.
			var OS = Controller.ExtentionFunctions.OpenSelecteds[this, cmbcustomer];
			if (OS.isDrropedDown)
			{
				return;
			}
			if (OS.isUpDown)
			{
				return;
			}
			if (OS.isEnter)
			{
				cmbcustomer.Tag = 1;
			}
			else
			{
				if (Controller.Utility.GetFocusedControl().Name != cmbcustomer.Name)
				{
					return;
				}
				// Tag works as a one-shot guard. A value of 1 means the dialog was just handled,
				// so this text change is swallowed and the guard resets to 0.
				if (cmbcustomer.Tag != null && (int)cmbcustomer.Tag == 1)
				{
					cmbcustomer.Tag = 0;
					return;
				}
				cmbcustomer.Tag = 1;
				Customer.FrmSelectCustomer frm = new Customer.FrmSelectCustomer(cmbcustomer.Text.Trim());
				frm.ShowDialog();
				if (frm.dtSelectedCustomer != null)
				{
					cmbcustomer.TextChanged -= cmbcustomer_TextChanged;
					cmbcustomer.SelectedValue = frm.dtSelectedCustomer["CCode"];
					cmbcustomer.TextChanged += cmbcustomer_TextChanged;
				}
			}
		}

		#endregion //ComboCCode

		#region ComboCustomerDataSource

		/// <summary>
		/// Reloads the combo with the customers GetCustomerDataSource keeps for FType, then
		/// restores the previously selected CCode if there was one.
		/// </summary>
		private void ComboCustomerDataSource()
		{
			int ccode = -1;
			if (cmbcustomer.SelectedIndex != -1)
				ccode = Convert.ToInt32(cmbcustomer.SelectedValue);

			dtCustomer = jalneTix.App_Data.CustomerCls.ShowCustomerInComboFactor();
			_isCMBChange = false;
			cmbcustomer.DisplayMember = "LNameFName";
			cmbcustomer.ValueMember = "CCode";
			cmbcustomer.DataSource = GetCustomerDataSource(dtCustomer);
			_isCMBChange = true;
			// Clearing the selection first makes sure that if ccode is no longer in the filtered
			// list, nothing is shown instead of the first row.
			cmbcustomer.SelectedIndex = -1;
			if (ccode != -1)
			{
				cmbcustomer.SelectedValue = ccode;
			}
		}

		#endregion //ComboCustomerDataSource

		#region GetCustomerDataSource
		/// <summary>
		/// Keeps a row when IsVasete is 1, when FType is a sales-side type and IsForosh is 1, or
		/// when FType is a purchase-side type and IsKharid is 1. PreFac appears in both groups, so
		/// either flag qualifies for it.
		/// </summary>
		private DataTable GetCustomerDataSource(DataTable dt)
		{
			DataTable newDt = new DataTable();

			var newRows = dt.Rows.OfType<DataRow>().Where(p =>
			(((FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.BargashtAzForosh || FType == Controller.Enums.FacType.Zayeat || FType == Controller.Enums.FacType.PreFac) && Convert.ToInt16(p["IsForosh"]) == 1) ||
			((FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.BargashtAzKharid || FType == Controller.Enums.FacType.PreFac) && Convert.ToInt16(p["IsKharid"]) == 1)) ||
			(Convert.ToInt16(p["IsVasete"]) == 1));

			// CopyToDataTable throws on an empty sequence, so no matches yields null, and callers
			// must check for it.
			return newRows.Any() ? newRows.CopyToDataTable() : null;
		}
		#endregion //GetCustomerDataSource

		#region SumHazineh

		/// <summary>
		/// Adds up the SumMaliat and SumAvarez cells of every grid row after stripping their
		/// thousands separators. For example, cells "1,000" and "2,500" give 3500, which is shown
		/// reformatted as a price.
		/// </summary>
		private void SumMaliyatAvarez()
		{
			long sumMaliat = 0;
			long sumAvarez = 0;
			int countRow = 0;
			countRow = gridBranch.Rows.Count;
			for (int i = 0; i < gridBranch.Rows.Count; i++)
			{
				sumMaliat += Controller.Utility.ConvertCommaToPrice(gridBranch.Rows[i].Cells["SumMaliat"].Value.ToString());
				sumAvarez += Controller.Utility.ConvertCommaToPrice(gridBranch.Rows[i].Cells["SumAvarez"].Value.ToString());
			}

			DataTable dt = null;
			dt = gridBranch.DataSource as DataTable;
			// With an empty or non-table data source, the labels are left untouched and keep their
			// previous totals.
			if (dt != null && dt.Rows.Count > 0)
			{
				int index = dt.Rows.Count - 1;
				lblSummaliyat.Text = "جمع مالیات :" + Controller.Utility.ConvertToPrice(sumMaliat);
				lblSumavarez.Text = " جمع عوارض :" + Controller.Utility.ConvertToPrice(sumAvarez);
				gridBranch.AutoGenerateColumns = false;
				gridBranch.DataSource = dt;
				// Scrolls so the last row is visible.
				gridBranch.FirstDisplayedScrollingRowIndex = index;
			}
		}

		#endregion //SumHazineh

		#region Form_Load

		/// <summary>
		/// Binds the full customer list and loads the grid before wiring the remaining handlers.
		/// The checkbox assignments below then fire their CheckedChanged handlers: unchecking
		/// chbox_customer disables the customer inputs, and checking chDate runs both date
		/// handlers. Each of these refreshes the grid again.
		/// </summary>
		private void FrmShowPUnit_Load(object sender, EventArgs e)
		{
			UISetting();
			bindCustomer();
			RefreshshGrid();
			Controller.ExtentionFunctions.GridSaveSelectedRow(gridBranch, true);
			chDate.CheckedChanged += chDate_CheckedChanged;
			rdbforosh.Checked = true;
			rdbkharid.Checked = false;
			chbox_customer.Checked = false;
			chDate.Checked = true;
			// Attached last so that binding and initial selection do not trigger customer lookups
			// or dialogs.
			cmbcustomer.TextChanged += cmbcustomer_TextChanged;
			Controller.ExtentionFunctions.AddComboBoxOpenSelected(this, cmbcustomer);
		}

		/// <summary>
		/// Any failure while loading or summing is reported in a message box with the exception
		/// text; the grid keeps whatever state it reached.
		/// </summary>
		private void RefreshshGrid()
		{
			try
			{
				Show_fasliingrid();
				SumMaliyatAvarez();
			}
			catch (Exception ex)
			{
				MyMessageBox.Show("در نمایش مشکلی ایجاد شده است!" + ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false);
			}
		}
		#endregion //Form_Load

		#region chDate_CheckedChanged

		/// <summary>
		/// Attached in Load in addition to chDate_CheckedChanged_1 from the designer, so one toggle
		/// refreshes the grid more than once.
		/// </summary>
		void chDate_CheckedChanged(object sender, EventArgs e)
		{
			if (chDate.Checked)
			{
				txtToDate.Enabled = txtFromDate.Enabled = true;
			}
			else
			{
				txtToDate.Enabled = txtFromDate.Enabled = false;
				// Resetting both dates to today raises their TextChanged handlers, which can also
				// refresh.
				txtFromDate.Text = txtToDate.Text = Controller.ExtentionFunctions.ConvertToPersianDateString(jalneTix.App_Data.DateCls.Now);
			}
			RefreshshGrid();
		}

		#endregion //chDate_CheckedChanged

		#region bindCustomer
		/// <summary>
		/// Binds the unfiltered customer list, unlike ComboCustomerDataSource, which filters by
		/// FType.
		/// </summary>
		private void bindCustomer()
		{
			cmbcustomer.DisplayMember = "LNameFName";
			cmbcustomer.ValueMember = "CCode";
			cmbcustomer.DataSource = jalneTix.App_Data.CustomerCls.ShowCustomerInCombo();
			cmbcustomer.SelectedIndex = -1;
		}
		#endregion //bindCustomer

		#region RefreshDataSource

		private void ResetDataSource()
		{
			DateTime fromDate = DateTime.Now;
			DateTime toDate = DateTime.Now;
			if (chDate.Checked)
			{
				fromDate = Controller.Utility.ConvertPersianToDateTime(txtFromDate.Text);
				toDate = Controller.Utility.ConvertPersianToDateTime(txtToDate.Text);
			}
			// Inclusive range on calendar dates only: a row dated on toDate at any time of day
			// passes. When chDate is unchecked, every row passes.
			var dtow = dt.Rows.OfType<DataRow>().Where(p => (!chDate.Checked || Convert.ToDateTime(p["CreationDate"].ToString()).Date >= fromDate.Date &&
				Convert.ToDateTime(p["CreationDate"].ToString()).Date <= toDate.Date));

			gridBranch.AutoGenerateColumns = false;
			gridBranch.DataSource = dtow.CopyToDataTable();
		}

		#endregion // RefreshDataSource

		#region gridPUnit_SelectionChanged

		private void gridPUnit_SelectionChanged(object sender, EventArgs e)
		{
			if (gridBranch.CurrentRow != null)
				row = gridBranch.CurrentRow.Index;
		}

		#endregion //gridPUnit_SelectionChanged

		#region gridPUnit_CellFormatting

		/// <summary>
		/// Numbers rows from 1 by display position, so row index 0 shows 1, and the numbering stays
		/// sequential after the user reorders or sorts.
		/// </summary>
		private void gridPUnit_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (gridBranch.Columns[e.ColumnIndex].Index == gridBranch.Columns["Radif"].Index)
			{
				gridBranch.Rows[e.RowIndex].Cells["Radif"].Value = (e.RowIndex + 1);
			}
		}

		#endregion //gridPUnit_CellFormatting

		#region gridPUnit_CellDoubleClick

		private void gridPUnit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		#endregion //gridPUnit_CellDoubleClick

		#region btnAdd_Click

		private void btnAdd_Click(object sender, EventArgs e)
		{
		}

		#endregion

		#region btnUp_Save_Click

		private void btnUp_Save_Click(object sender, EventArgs e)
		{
		}

		#endregion //btnUp_Save_Click

		#region btnClose_Click

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region btnDel_Click

		private void btnDel_Click(object sender, EventArgs e)
		{
		}

		#endregion
		#region UISetting

		/// <summary>
		/// Applies the shared form styling and hooks txtSearch up as a search box for the grid.
		/// </summary>
		private void UISetting()
		{
			Interfaces.GlobalInterface(this);
			Controller.ExtentionFunctions.TxtSearch(txtSearch, gridBranch);
			Controller.ExtentionFunctions.GridSaveSelectedRow(gridBranch, true);
		}

		#endregion //UISetting

		#region Show_fasliingrid

		/// <summary>
		/// Queries the report rows and fills the grid's CreationDate column with Persian dates.
		/// </summary>
		private void Show_fasliingrid()
		{
			long ccode = 0;

			// No selected customer converts to 0; chbox_customer.Checked tells the query whether
			// this value matters.
			ccode = Convert.ToInt32(cmbcustomer.SelectedValue);
			int facType = 0;
			// The sales radio sends 16 and the purchase radio sends 15 as the factor type.
			if (rdbforosh.Checked)
				facType = 16;
			else
				facType = 15;

			// Both dates are parsed even when the date filter is off; chDate.Checked is passed so
			// the query can ignore them.
			DateTime fromDate = Controller.Utility.ConvertPersianToDateTime(txtFromDate.Text);
			DateTime toDate = Controller.Utility.ConvertPersianToDateTime(txtToDate.Text);
			dt = jalneTix.App_Data.MaliCls.Show_reportfasli(chDate.Checked, chbox_customer.Checked, ccode, facType, fromDate, toDate);
			// Each query returns a fresh table, so adding PersianDate here does not duplicate the
			// column.
			dt.Columns.Add(new DataColumn("PersianDate", typeof(string)));
			gridBranch.AutoGenerateColumns = false;
			gridBranch.DataSource = dt;
			for (int i = 0; i < gridBranch.RowCount; i++)
			{
				// CreationDate is parsed with en-US culture so the conversion does not depend on
				// the machine's regional settings; the grid column with that name is bound to
				// PersianDate.
				dt.Rows[i]["PersianDate"] = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[i]["CreationDate"], CultureInfo.GetCultureInfo("en-US")), false);
				gridBranch.Rows[i].Cells["CreationDate"].Value = dt.Rows[i]["PersianDate"];
			}
		}

		#endregion //Show_fasliingrid

		#region FillDtForPrint

		/// <summary>
		/// Removes the last two rows from a non-empty table, changing it in place, and returns the
		/// same table.
		/// </summary>
		private DataTable FillDtForPrint(DataTable dataTable)
		{
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				dataTable.Rows.RemoveAt(dataTable.Rows.Count - 1);
				dataTable.Rows.RemoveAt(dataTable.Rows.Count - 1);
			}
			return dataTable;
		}

		#endregion

		#region ResetReport

		private Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
		/// <summary>
		/// Empties the report's dictionary and business objects, then loads the report source
		/// stored under "Report.ReportSource" in FrmShowKasriEzafat's resources.
		/// </summary>
		private void ResetReport()
		{
			Report.Dictionary.DataSources.Clear();
			Report.Dictionary.Variables.Clear();
			Report.BusinessObjectsStore.Clear();
			Report.Reset();
			Report.Dictionary.Synchronize();

			ResourceManager resources = new ResourceManager(typeof(FrmShowKasriEzafat));
			Report.ReportSource = resources.GetString("Report.ReportSource");
		}

		#endregion


		private void label4_Click(object sender, EventArgs e)
		{

		}

		private void button1_Click(object sender, EventArgs e)
		{
			RefreshshGrid();
		}

		private void cmbcustomer_TextChanged_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Looks up the customer by the manual code typed in, filtered by FType, and selects that
		/// customer in the combo, or clears the combo when nothing matches.
		/// </summary>
		private void txtCCode_TextChanged(object sender, EventArgs e)
		{
			if (!_isTXTChange)
				return;

			_isCMBChange = false;
			try
			{
				string strCode = string.Empty;
				try
				{
					DataTable dt = new DataTable();
					if (txtCCode.Text != string.Empty)
					{
						strCode = txtCCode.Text;
						// Strips one leading zero; for example "012" becomes "12". Setting Text
						// re-raises this handler, so "0012" is reduced step by step through nested
						// calls before the lookup finishes.
						if (strCode.IndexOf("0", 0) == 0 && strCode.Length > 1)
							txtCCode.Text = strCode.Substring(1, strCode.Length - 1);
						long nCode = 0;
						try
						{
							// Non-numeric input shows the conversion message and stops without
							// changing the combo.
							nCode = Convert.ToInt64(txtCCode.Text);
						}
						catch (Exception ex)
						{
							MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
							return;
						}
						dt = jalneTix.App_Data.CustomerCls.ShowInfoByCCodeManual(nCode);
						dt = GetCustomerDataSource(dt);

						if (dt != null && dt.Rows.Count > 0)
						{
							_CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);
							_CCodeManual = nCode;
							// Selecting the value raises cmbcustomer_TextChanged once it is
							// attached, which refreshes the grid.
							cmbcustomer.SelectedValue = _CCode;
							cmbcustomer.Text = dt.Rows[0]["LNameFName"].ToString();
						}
						else
							cmbcustomer.SelectedIndex = -1;
					}
					else
						cmbcustomer.SelectedIndex = -1;
				}
				catch (Exception m)
				{
					MyMessageBox.Show("خطا در هنگام انتخاب طرف حساب" + "\n" + m.Message + "\n" +
						" txtCCode_TextChanged"+"\n"+"FrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged");
			}

			_isCMBChange = true;
		}

		private void groupDates_Enter(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Refreshes only when both texts are 10 characters long, the width of a completed
		/// 0000/00/00 mask, so partial typing never queries.
		/// </summary>
		private void txtFromDate_TextChanged(object sender, EventArgs e)
		{
			if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
			{
				RefreshshGrid();
			}
		}

		private void txtToDate_TextChanged(object sender, EventArgs e)
		{
			if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
			{
				RefreshshGrid();
			}
		}

		/// <summary>
		/// Switching radios raises this handler and rdbkharid_CheckedChanged in turn, so the grid
		/// reloads twice.
		/// </summary>
		private void rdbforosh_CheckedChanged(object sender, EventArgs e)
		{
			button1_Click(btnrefresh, new EventArgs());
		}

		private void rdbkharid_CheckedChanged(object sender, EventArgs e)
		{
			button1_Click(btnrefresh, new EventArgs());
		}

		private void chDate_CheckedChanged_1(object sender, EventArgs e)
		{
			button1_Click(btnrefresh, new EventArgs());
		}

		/// <summary>
		/// The refresh runs before the controls are enabled or disabled, but Show_fasliingrid
		/// already sees the new Checked value.
		/// </summary>
		private void chbox_customer_CheckedChanged(object sender, EventArgs e)
		{
			button1_Click(btnrefresh, new EventArgs());
			if (chbox_customer.Checked)
			{
				txtCCode.Enabled = true;
				cmbcustomer.Enabled = true;
			}
			else
			{
				txtCCode.Enabled = false;
				cmbcustomer.Enabled = false;
			}

		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (gridBranch.Rows.Count > 0)
				ShowReport();
		}

		/// <summary>
		/// Builds the printout from a report file next to the executable, filling its variables
		/// from the form and its data from the grid. This local Report hides the field of the same
		/// name.
		/// </summary>
		private void ShowReport()
		{
			Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
			string rptPath = Controller.Utility.GetExecutingAssemblyPath() + "\\Report\\Sanad\\FrmMaliyatAvarez\\ReportA4.mrt";
			if (!File.Exists(rptPath))
			{
				MyMessageBox.Show("فایل گزارش مالیاتی پیدا نشد!", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false);
				return;
			}
			Report.Load(rptPath);
			Controller.ExtentionFunctions.ResetReportMrt(Report);
			var d = Report.Dictionary;
			((Stimulsoft.Report.Components.StiExpression)Report.Dictionary.Variables["CompanyName"]).Value = jalneTix.Properties.Settings.Default.CompanyName;
			((Stimulsoft.Report.Components.StiExpression)Report.Dictionary.Variables["CompanyTel"]).Value = jalneTix.Properties.Settings.Default.CompanyTel;
			((Stimulsoft.Report.Components.StiImage)Report.GetComponentByName("CompanyImage")).Image = Controller.Utility.ShowLogoPic();
			((Stimulsoft.Report.Components.StiExpression)d.Variables["SumMaliat"]).Value = lblSummaliyat.Text;
			((Stimulsoft.Report.Components.StiExpression)d.Variables["SumAvarez"]).Value = lblSumavarez.Text;
			((Stimulsoft.Report.Components.StiExpression)d.Variables["Date"]).Value = Controller.ExtentionFunctions.ConvertToPersianDateString(jalneTix.App_Data.DateCls.Now);
			if (chDate.Checked)
			{
				((Stimulsoft.Report.Components.StiExpression)d.Variables["FromDate"]).Value = txtFromDate.Text;
				((Stimulsoft.Report.Components.StiExpression)d.Variables["ToDate"]).Value = txtToDate.Text;
				((Stimulsoft.Report.Components.StiExpression)d.Variables["L_ToDate"]).Value = "از تاریخ  ";
				((Stimulsoft.Report.Components.StiExpression)d.Variables["T_ToDate"]).Value = "تا تاریخ  ";
			}
			else
			{
				((Stimulsoft.Report.Components.StiExpression)d.Variables["FromDate"]).Value = "";
				((Stimulsoft.Report.Components.StiExpression)d.Variables["ToDate"]).Value = "";
				((Stimulsoft.Report.Components.StiExpression)d.Variables["L_ToDate"]).Value = "";
				((Stimulsoft.Report.Components.StiExpression)d.Variables["T_ToDate"]).Value = "";
			}
			((Stimulsoft.Report.Components.StiExpression)d.Variables["Name"]).Value = cmbcustomer.Text;
			Interfaces.GlobalReport(Report);

			// The grid's current data source, including its PersianDate column, becomes the
			// report's MaliatList data.
			Report.RegBusinessObject("MaliatList", gridBranch.DataSource);
			if (jalneTix.Properties.Settings.Default.IsShowDesignReport)
			{
				// When the design setting is on, the designer opens first and the preview follows
				// when it closes.
				Report.Design();
			}
			Report.Show();
		}

		private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter (character 13) opens the selection dialog only when no customer is selected or
			// no code is typed.
			if (e.KeyChar == (char)13)
			{
				if (cmbcustomer.SelectedIndex == -1 || txtCCode.Text == "")
				{
					ShowSelectCustomer();
				}
			}
		}
	}
}
