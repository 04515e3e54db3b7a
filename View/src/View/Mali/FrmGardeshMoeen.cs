/*
 * Shows one customer's ledger in a grid with a running balance, filters, two kinds of row ticks
 * and due-date (راس) figures, and prints it or sends the closing balance by SMS. Choosing a
 * customer sets _CCode and cmbCustomer.Tag. FillINGrid, or FillINGridTafsili in the detail view,
 * then fetches rows and passes them through sorting, type filtering, balance computation,
 * debit/credit, date and search filters, zero-row removal, tick marks and footer rows before
 * binding. _isTXTChange, _isCMbChange and _Combo stop the linked customer controls from reloading
 * each other. Each direct query opens the shared Connection.con and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Collections;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;
using Controller;
using static Controller.ShowForms;

namespace View.Mali
{
    public class FrmGardeshMoeen : Form
    {
        private Panel panel4;
        private MyMaskedTextBox txtToDate;
        private MyMaskedTextBox txtFromDate;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Cheque type handed to FrmCheque. CreateStateCheque overwrites it from the cheque's
        /// chtypecode. When that lookup finds no row, the value from the previous cheque, or the
        /// initial 1, is passed on.
        /// </summary>
        private byte Staetcheque = 1;
        private MyButton btnSabeghe;
        private Label lblCCode;
        private Label lblMobile;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtCCode;
        protected MyButton btnPrint;
        protected MyButton btnReturn;
        protected GroupBox groupBox1;
        protected GroupBox GbDate;
        protected GroupBox groupBox3;
        protected GroupBox groupBox4;
        protected DataGridView dgvGardesh;
        protected Label label7;
        protected ComboBox cmbCustomer;
        protected ComboBox cmbType;
        protected CheckBox chType;
        protected ComboBox cmbBedBes;
        protected RadioButton rbtnTafsili;
        protected RadioButton rbtnMoeen;
        private Label label6;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label LblSum;
        protected MyButton btnSmS;
        private ComboBox ChSchemeSellPrice;
        private Label lblSchemeSellPrice;
        protected CheckBox checkBox1;
        protected GroupBox groupBox2;
        private CheckBox chDate;
        /// <summary>
        /// Internal key of the chosen customer, with -1 meaning none. The one-argument constructor
        /// sets it before Load so CmbCustomerDataSource can preselect the customer. The combo and
        /// code-box handlers update it, and BindSchemeSellPrice queries with it.
        /// </summary>
        protected int _CCode = -1;
        /// <summary>
        /// The customer for whom FillINGridTafsili last showed the balance warning. A reload for
        /// the same customer therefore does not repeat the message box.
        /// </summary>
        protected int LastCCode = -1;
        /// <summary>
        /// The customer code the user types and sees in txtCCode. This differs from the internal
        /// _CCode. It is set to -1 when a typed code matches no customer.
        /// </summary>
        private int _CCodeManual = -1;
        private Label lblRasGiri;
        private Label label15;
        private MyMaskedTextBox txtBaseDate;
        private Label lblRasBes;
        /// <summary>
        /// Set to false while txtCCode_TextChanged changes the combo selection, and set back to
        /// true once that is done.
        /// </summary>
        private bool ChangeSelection = false;
        protected RadioButton rbtnRizMali;
        /// <summary>
        /// True while code outside txtCCode_TextChanged writes into txtCCode. That handler then
        /// returns at once and does not look the customer up or reload a second time.
        /// </summary>
        private bool _isTXTChange = false;
        /// <summary>
        /// True while code outside cmbCustomer_SelectedIndexChanged changes the combo selection.
        /// The handler then skips its own lookup and reload.
        /// </summary>
        private bool _isCMbChange = false;
        /// <summary>
        /// Set to 1 to make cmbCustomer_TextChanged skip the next text change. That is the change
        /// caused by a selection or by confirming with Enter, so the search dialog does not open
        /// again for text the user did not type.
        /// </summary>
        private int _Combo = 0;
        private Label lblSumRas;
        private Label lblSum2;
        private Label lblRasKolF8;
        /// <summary>
        /// Date/Price input for Utility.RasGiri on the debit side. It is replaced by a fresh table
        /// from CreateDtRas on each ComputeRasGiri or ComputeRasKol call, so rows never carry over
        /// between calls.
        /// </summary>
        private DataTable dtRas = null;
        /// <summary>
        /// The credit-side counterpart of dtRas. Its prices are stored negated.
        /// </summary>
        private DataTable dtRasBes = null;
        /// <summary>
        /// Running debit total shared by RasFinal, SumTicks and ComputeRasKol. SumTicks resets it
        /// and writes the value that finally reaches the labels.
        /// </summary>
        private long _BedTick = 0L;
        /// <summary>
        /// Running credit total, kept negative. SumTicks shows its absolute value and adds it, sign
        /// included, to _BedTick for the net figure.
        /// </summary>
        private long _BesTick = 0L;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel panel1;
        private TextBox txtSearch;
        private Label label25;
        private Panel panel2;
        private Label lblKolRas;
        private Label lblRasBesPrice;
        private Label lblRasBedPrice;
        private Panel panel3;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn DateStr;
        private DataGridViewTextBoxColumn FacMaliCodeManual;
        private DataGridViewTextBoxColumn FMTypeCode;
        private DataGridViewTextBoxColumn SCode;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn Comment;
        private DataGridViewImageColumn ShowCheque;
        private DataGridViewTextBoxColumn Count;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Bed;
        private DataGridViewTextBoxColumn Bes;
        private DataGridViewTextBoxColumn bb;
        private DataGridViewTextBoxColumn remind;
        private DataGridViewTextBoxColumn select;
        private DataGridViewTextBoxColumn selectRas;
        private DataGridViewTextBoxColumn chequecode;
        private DataGridViewTextBoxColumn SanadListCode;
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn IsFactor;
        /// <summary>
        /// Set by Ctrl+Alt+V so FillINGrid skips the CheckMandeh balance test. The only reset is
        /// inside the test it skips, so it stays set for later reloads of this form.
        /// </summary>
        private bool NotVisible = false;
        /// <summary>
        /// Holds components created by InitializeComponent; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opened from the menu under the ReportMoeen permission with no customer chosen.
        /// </summary>
        public FrmGardeshMoeen()
        {

            // Controls are created first, so the form handed to CheckPermission already holds
            // them.
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.ReportMoeen, null, null, null, this);
        }

        /// <summary>
        /// Opened for one customer under the GardeshHesab permission; Load selects this customer.
        /// </summary>
        public FrmGardeshMoeen(int Code)
        {
            InitializeComponent();
            // Stored only here; the selection itself happens later, in CmbCustomerDataSource
            // during Load.
            _CCode = Code;
            Utility.CheckPermission(Enums.PermissionType.GardeshHesab, null, null, null, this);
        }

        /// <summary>
        /// Keys handled by DefaultShortCuts are consumed here and go no further. Keys not handled
        /// here fall through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only Ctrl+P returns true directly. Every other key handled below still reaches
            // base.ProcessCmdKey at the end, so the grid also gets Space, Down and Insert for its
            // own handling.
            if (!Interfaces.DefaultShortCuts(keyData))
            {
                if (keyData == Keys.F6)//سابقه
                {
                    // F6 opens the customer history, or does nothing when no customer is selected.
                    Sabeghe();
                }
                else if (keyData == (Keys.Control | Keys.P))//چاپ
                {
                    // Returning true stops Ctrl+P from reaching the base class or the focused
                    // control.
                    ShowReport();
                    return true;
                }
                else if (keyData == Keys.Space)
                {
                    // Space toggles the stored tick of the current row, moves down one row on the
                    // debit column, and then refreshes the tick totals.
                    CheckTick();
                    if (dgvGardesh.Rows.Count > 0)
                    {
                        // There is no movement on the last row, and so none on the total row
                        // either.
                        int row = dgvGardesh.CurrentCell.RowIndex;
                        if (row < dgvGardesh.Rows.Count - 1)
                            dgvGardesh.CurrentCell = dgvGardesh[11, row + 1];
                    }
                    SumTicks();
                }
                else if (keyData == (Keys.Control | Keys.D))
                {
                    // Ctrl+D clears the stored ticks. UnCheckTick acts only in the Moeen view.
                    UnCheckTick();
                }
                else if (keyData == Keys.Down)//تغییر دادن محل فوکوس
                {
                    // Down puts the current cell on the debit column of the same row. The base
                    // class, reached at the end, then moves it down one row as usual.
                    if (dgvGardesh.Rows.Count > 0)
                    {
                        int row = dgvGardesh.CurrentCell.RowIndex;
                        if (row < dgvGardesh.Rows.Count - 1)
                            dgvGardesh.CurrentCell = dgvGardesh[11, row];
                    }
                }
                else if (keyData == Keys.Insert)//رأس گیری
                {
                    // Insert toggles the due-date tick of the current row's document.
                    // ChangeSelectedRas already recomputes the due dates; they are computed again
                    // here before moving down. SumTicks then resets the tick totals that
                    // ComputeRasKol added to.
                    CheckTickRas();
                    ComputeRasGiri();
                    ComputeRasKol();
                    if (dgvGardesh.Rows.Count > 0)
                    {
                        int row = dgvGardesh.CurrentCell.RowIndex;
                        if (row < dgvGardesh.Rows.Count - 1)
                            dgvGardesh.CurrentCell = dgvGardesh[11, row + 1];
                    }
                    SumTicks();
                }
                // Ctrl+Space copies the current row's date into the from-date and turns on the
                // date filter. Only a full 10-character date is accepted, so footer rows and the
                // "مانده از قبل" row are ignored. Ticking chDate refreshes the grid.
                if (keyData == (Keys.Control | Keys.Space))
                {
                    if (dgvGardesh.CurrentRow != null)
                    {
                        // The cell value is read as text, so a Persian date string of the form
                        // 0000/00/00 is ten characters long.
                        string date = dgvGardesh.Rows[dgvGardesh.CurrentRow.Index].Cells["Date"].Value.ToString();
                        if (date.Length == 10)
                        {
                            txtFromDate.Text = date;
                            chDate.Checked = true;
                        }

                    }
                }
                else if (keyData == (Keys.Control | Keys.Alt | Keys.V))
                {
                    // Ctrl+Alt+V reloads the grid with the balance check turned off.
                    NotVisible = true;
                    // NotVisible stays true after this reload, so later reloads also skip the
                    // balance test.
                    FillINGrid();
                }
                // Reached for every key not consumed by DefaultShortCuts, including the ones
                // handled above except Ctrl+P.
                return base.ProcessCmdKey(ref msg, keyData);

            }
            else
                return true;


        }

      

        /// <summary>
        /// Computes the weighted due date (راس) of the rows ticked in selectRas, separately for
        /// debit and credit. It runs only in the Moeen and RizMali views. The debit and credit
        /// tables are rebuilt from scratch on every call.
        /// </summary>
        private void ComputeRasGiri()
        {
            // In the detail view the labels keep their previous text.
            if (rbtnMoeen.Checked || rbtnRizMali.Checked)
            {
                dtRas = CreateDtRas(dtRas);
                dtRasBes = CreateDtRas(dtRasBes);
                int rasRow = 0;
                int rasBesRow = 0;
                if (dgvGardesh.DataSource != null)
                {
                    if (dgvGardesh.Rows.Count > 0)
                    {

                        // Every grid row is visited, footer rows included. Footer rows cannot
                        // carry a selectRas tick, because ChangeSelectedRas needs a SanadListCode,
                        // which they lack.
                        for (int i = 0; i < dgvGardesh.Rows.Count; i++)
                        {
                            if (dgvGardesh.Rows[i].Cells["selectRas"].Value != null)
                            {
                                if (dgvGardesh.Rows[i].Cells["selectRas"].Value.ToString() == "✓")
                                {
                                    // A row counts as debit when its debit is positive. Only
                                    // otherwise is its credit tested, so a row with both amounts
                                    // lands on the debit side alone.
                                    if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value) > 0)
                                    {
                                        // rasRow counts the rows added so far, so it always
                                        // indexes the row just added. It is advanced on the second
                                        // assignment.
                                        dtRas.Rows.Add();
                                        // A row linked to a cheque uses the cheque's due date and
                                        // value instead of the row's own date and amount. A DBNull
                                        // cheque code is passed as 0, which looks up a cheque with
                                        // code 0.
                                        DataTable dtinfo = GetInfoCheque((dgvGardesh.Rows[i].Cells["ChequeCode"].Value != DBNull.Value ? Convert.ToInt32(dgvGardesh.Rows[i].Cells["ChequeCode"].Value) : 0));
                                        if (dtinfo != null && dtinfo.Rows.Count > 0)
                                        {
                                            dtRas.Rows[rasRow]["Date"] = dtinfo.Rows[0]["SarresidDate"];
                                            dtRas.Rows[rasRow++]["Price"] = dtinfo.Rows[0]["Value"];
                                        }
                                        else
                                        {
                                            dtRas.Rows[rasRow]["Date"] = dgvGardesh.Rows[i].Cells["DateStr"].Value;
                                            dtRas.Rows[rasRow++]["Price"] = Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value);
                                        }
                                    }
                                    else if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value) > 0)
                                    {
                                        dtRasBes.Rows.Add();
                                        DataTable dtinfo = GetInfoCheque((dgvGardesh.Rows[i].Cells["ChequeCode"].Value != DBNull.Value ? Convert.ToInt32(dgvGardesh.Rows[i].Cells["ChequeCode"].Value) : 0));
                                        if (dtinfo != null && dtinfo.Rows.Count > 0)
                                        {
                                            dtRasBes.Rows[rasBesRow]["Date"] = dtinfo.Rows[0]["SarresidDate"];
                                            // Credit amounts are stored as negative values so that
                                            // both results can be added into one net figure.
                                            dtRasBes.Rows[rasBesRow++]["Price"] = -1 * Convert.ToInt64(dtinfo.Rows[0]["Value"]);
                                        }
                                        else
                                        {
                                            dtRasBes.Rows[rasBesRow]["Date"] = dgvGardesh.Rows[i].Cells["DateStr"].Value;
                                            dtRasBes.Rows[rasBesRow++]["Price"] = -1 * Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Both results are day counts relative to txtBaseDate, which must be a complete
                // Persian date.
                int RasGiriBed = Utility.RasGiri(dtRas, Utility.ConvertPersianToDateTime(txtBaseDate.Text), false);
                // Called with the same base date as the debit side, so the two results can be
                // combined below.
                int RasGirBes = Utility.RasGiri(dtRasBes, Utility.ConvertPersianToDateTime(txtBaseDate.Text), false);

                // The debit result is subtracted from the base date and the credit result is added
                // to it, to get the two due dates. Example: a base date plus a debit result of 10
                // shows the date 10 days earlier.
                TimeSpan ts = new TimeSpan((-1) * RasGiriBed, 0, 0, 0);
                lblRasGiri.Text = "جمع راس گیری بدهکاری :" + Math.Abs(RasGiriBed) + " روز به تاریخ  " + Utility.ConvertToPersianDate(Utility.ConvertPersianToDateTime(txtBaseDate.Text).Add(ts));

                ts = new TimeSpan(RasGirBes, 0, 0, 0);
                lblRasBes.Text = "جمع راس گیری بستانکاری  :" + Math.Abs(RasGirBes) + " روز به تاریخ  " + Utility.ConvertToPersianDate(Utility.ConvertPersianToDateTime(txtBaseDate.Text).Add(ts));

                // Recomputes _BedTick and _BesTick from the ticked rows. SumTicks, run by the key
                // handler afterwards, resets and recomputes them for the labels.
                RasFinal();
                double sum = 0;
                // The total shown is the absolute sum of the two day counts, followed by the
                // number of ticked rows.
                sum = Math.Abs(RasGiriBed + RasGirBes);
                lblKolRas.Text = Math.Ceiling(Math.Abs(sum)).ToString() + "(تعداد انتخاب :" + Convert.ToString(CountSelectRas()) + ")";
            }
        }

        /// <summary>
        /// Recomputes the totals of selectRas-ticked rows. Debit rows add their plain amount.
        /// Credit rows add the negated amount times the days between their date (or the cheque due
        /// date) and the base date. Example: a credit of 100 due 5 days after the base date adds
        /// -500.
        /// </summary>
        private void RasFinal()
        {
            // Both totals start from zero, so repeated calls do not accumulate.
            _BesTick = 0; _BedTick = 0;
            // No footer rows are skipped here. They never carry a selectRas tick, so they add
            // nothing.
            for (int i = 0; i < dgvGardesh.Rows.Count; i++)
            {
                if (dgvGardesh.Rows[i].Cells["selectRas"].Value != null)
                {
                    if (dgvGardesh.Rows[i].Cells["selectRas"].Value.ToString() == "✓")
                    {
                        if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value) > 0)
                            _BedTick += Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value);
                        else if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value) > 0)
                        {
                            DataTable dtinfo = GetInfoCheque((dgvGardesh.Rows[i].Cells["ChequeCode"].Value != DBNull.Value ? Convert.ToInt32(dgvGardesh.Rows[i].Cells["ChequeCode"].Value) : 0));
                            // dtinfo is used without a null test; GetInfoCheque returns an empty
                            // table, not null, when the lookup fails.
                            if (dtinfo.Rows.Count > 0)
                                _BesTick += (-1) * Utility.ConvertCommaToPrice(dtinfo.Rows[0]["Value"]) * (Convert.ToDateTime(dtinfo.Rows[0]["SarresidDate"]).Date - (Utility.ConvertPersianToDate(txtBaseDate.Text).Date)).Days;
                            else
                                _BesTick += (-1) * Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value) * (Convert.ToDateTime(dgvGardesh.Rows[i].Cells["DateStr"].Value).Date - (Utility.ConvertPersianToDate(txtBaseDate.Text).Date)).Days;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums the plain debit and credit of selectRas-ticked rows and shows them, with credit
        /// kept negative in _BesTick. The net line shows the signed total. Example: ticked debit of
        /// 800 and credit of 300 show 800, 300 and 500.
        /// </summary>
        private void SumTicks()
        {
            // Resetting here discards whatever RasFinal or ComputeRasKol left in the totals, so
            // the labels reflect only the currently ticked rows.
            _BesTick = 0; _BedTick = 0;

            for (int i = 0; i < dgvGardesh.Rows.Count; i++)
            {
                if (dgvGardesh.Rows[i].Cells["selectRas"].Value != null)
                {
                    if (dgvGardesh.Rows[i].Cells["selectRas"].Value.ToString() == "✓")
                    {
                        if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value) > 0)
                            _BedTick += Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value);
                        else if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value) > 0)
                            _BesTick += (-1) * Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value);
                    }
                }
            }
            // Both labels show absolute amounts. The signed net appears only in lblSumRas.
            lblRasBedPrice.Text = "مجموع راس بدهکاری : " + Utility.ConvertToPrice(Math.Abs(_BedTick));
            lblRasBesPrice.Text = "مجموع راس بستانکاری :" + Utility.ConvertToPrice(Math.Abs(_BesTick));
            lblSumRas.Text = "مجموع راس تیک خورده ها  :" + Utility.ConvertToPrice(_BedTick + _BesTick);
        }


        /// <summary>
        /// Computes the weighted due date over all data rows, ticked or not. The loop stops at
        /// Rows.Count - 2 to leave out the separator and total rows added by SumBedBes.
        /// </summary>
        private void ComputeRasKol()
        {
            // Fresh tables again, so the ticked-only data that ComputeRasGiri just built is
            // replaced by all-row data.
            dtRas = CreateDtRas(dtRas);
            dtRasBes = CreateDtRas(dtRasBes);
            int rasRow = 0;
            int rasBesRow = 0;
            int numRow = dgvGardesh.Rows.Count;
            int count1 = 0;
            int count2 = 0;
            for (int i = 0; i < dgvGardesh.Rows.Count - 2; i++)
            {
                // The DBNull test comes before parsing, so rows with no debit value fall through
                // to the credit test.
                if (dgvGardesh.Rows[i].Cells["Bed"].Value != DBNull.Value && Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value) > 0)
                {
                    dtRas.Rows.Add();
                    DataTable dtinfo = GetInfoCheque((dgvGardesh.Rows[i].Cells["ChequeCode"].Value != DBNull.Value ? Convert.ToInt32(dgvGardesh.Rows[i].Cells["ChequeCode"].Value) : 0));
                    // Cheque rows use the cheque's due date and value, as in ComputeRasGiri. Other
                    // rows use their own DateStr and amount.
                    if (dtinfo != null && dtinfo.Rows.Count > 0)
                    {
                        dtRas.Rows[rasRow]["Date"] = dtinfo.Rows[0]["SarresidDate"];
                        dtRas.Rows[rasRow++]["Price"] = dtinfo.Rows[0]["Value"];
                    }
                    else
                    {
                        dtRas.Rows[rasRow]["Date"] = dgvGardesh.Rows[i].Cells["DateStr"].Value;
                        dtRas.Rows[rasRow++]["Price"] = Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value);

                    }
                }
                else if (dgvGardesh.Rows[i].Cells["Bes"].Value != DBNull.Value && Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value) > 0)
                {
                    dtRasBes.Rows.Add();
                    DataTable dtinfo = GetInfoCheque((dgvGardesh.Rows[i].Cells["ChequeCode"].Value != DBNull.Value ? Convert.ToInt32(dgvGardesh.Rows[i].Cells["ChequeCode"].Value) : 0));
                    if (dtinfo != null && dtinfo.Rows.Count > 0)
                    {
                        dtRasBes.Rows[rasBesRow]["Date"] = dtinfo.Rows[0]["SarresidDate"];
                        dtRasBes.Rows[rasBesRow++]["Price"] = -1 * Convert.ToInt64(dtinfo.Rows[0]["Value"]);
                    }
                    else
                    {
                        dtRasBes.Rows[rasBesRow]["Date"] = dgvGardesh.Rows[i].Cells["DateStr"].Value;
                        dtRasBes.Rows[rasBesRow++]["Price"] = -1 * Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value);
                    }
                }
            }
            // Both counts are measured from txtBaseDate, the same base date ComputeRasGiri uses.
            count1 = Utility.RasGiri(dtRas, Utility.ConvertPersianToDateTime(txtBaseDate.Text), false);
            count2 = Utility.RasGiri(dtRasBes, Utility.ConvertPersianToDateTime(txtBaseDate.Text), false);
            // This loop adds to _BedTick and _BesTick without resetting them first. Callers run
            // SumTicks afterwards, which resets both, so the labels show only ticked rows.
            for (int i = 0; i < dgvGardesh.Rows.Count - 2; i++)
            {
                if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value) > 0)
                    _BedTick += Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bed"].Value);
                else if (Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value) > 0)
                    _BesTick += (-1) * Utility.ConvertCommaToPrice(dgvGardesh.Rows[i].Cells["Bes"].Value);
            }

            double sum = 0;
            // The two signed counts are added before taking the absolute value. Example: 12 and -5
            // give 7, shown after Math.Ceiling as 7.
            sum = Math.Abs(count1 + count2);
            lblRasKolF8.Text = "راس کل   :" + Math.Ceiling(Math.Abs(sum)).ToString();
            // The label is made visible on every call, so it appears after the first computation
            // even if it started hidden.
            lblRasKolF8.Visible = true;



        }



        /// <summary>
        /// Reads a cheque's due date and value. The shared connection is opened here and closed in
        /// finally, so it must not already be open when this is called. On error the message is
        /// shown and an empty table is returned.
        /// </summary>
        private System.Data.DataTable GetInfoCheque(int ChequeCode)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            try
            {
                // The cheque code is passed as a parameter, not concatenated into the SQL text.
                string str = "select SarResidDate,Cheque.Value from Cheque where ChequeCode=@ChequeCode";
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(str, jalneTix.App_Data.Connection.con);
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                // Opened just before Fill and closed in finally. The connection is therefore
                // closed again whether the query succeeds or throws.
                jalneTix.App_Data.Connection.con.Open();
                sqlDataAdapter.Fill(dataTable);
            }
            catch (System.Exception exception)
            {
                MyMessageBox.Show(exception.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            finally
            {
                jalneTix.App_Data.Connection.con.Close();
            }
            // Returned whether or not the query succeeded. Callers then fall back to the row's own
            // date and amount when it holds no rows.
            return dataTable;
        }

        /// <summary>
        /// Clears every stored tick in the Moeen view. Each cleared row's SanadListCode is sent to
        /// UpdateIsCheck, and the ticked-sum label is then refreshed.
        /// </summary>
        private void UnCheckTick()
        {
            try
            {
                if (rbtnMoeen.Checked)
                {
                    // Only rows whose stored tick is "✓" are touched. Each is cleared in the grid
                    // first, and then its SanadListCode is passed to UpdateIsCheck. Rows of one
                    // document share that code, so UpdateIsCheck can receive the same code once
                    // per row.
                    dgvGardesh.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["select"].Value.ToString() == "✓").ToList().ForEach(p =>
                    {
                        int Code = Convert.ToInt32(p.Cells["SanadListCode"].Value);
                        p.Cells["select"].Value = null;
                        jalneTix.App_Data.SanadCls.UpdateIsCheck(Code);
                    });

                    // The label is refreshed after all rows are cleared, so it shows zero sums
                    // when nothing stays ticked.
                    ComputeLBLSumBEDBES();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UnCheckTick");
            }
        }

        /// <summary>
        /// Sums the credit and debit of rows carrying the stored "✓" tick and shows them in the
        /// label.
        /// </summary>
        private void ComputeLBLSumBEDBES()
        {
            // Footer rows carry no stored tick and are therefore left out of both sums.
            long SumBes = dgvGardesh.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["select"].Value.ToString() == "✓").Sum(p => Utility.ConvertCommaToPrice(p.Cells["Bes"].Value));
            long SumBed = dgvGardesh.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["select"].Value.ToString() == "✓").Sum(p => Utility.ConvertCommaToPrice(p.Cells["Bed"].Value));
            // Debit goes into the first figure and credit into the second, both formatted with
            // thousands separators by ConvertToPrice.
            LblSum.Text = "جمع ورودی تیک خورده ها  : " + Utility.ConvertToPrice(SumBed) + "    جمع خروجی تیک خورده ها : " + Utility.ConvertToPrice(SumBes);
        }

        /// <summary>
        /// The parameter is ignored and a new table is always returned. The Date and Price columns
        /// are what Utility.RasGiri is given.
        /// </summary>
        private DataTable CreateDtRas(DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Price", typeof(Int64));
            return dt;
        }
        /// <summary>
        /// The query filters on the _CCode field, not on the CCode parameter, so callers set _CCode
        /// first. The price-scheme picker is shown only when the customer has at least one scheme;
        /// the first scheme is then selected, which raises SelectedIndexChanged.
        /// </summary>
        private void BindSchemeSellPrice(int CCode)
        {
            string Q = "select * from v_Customer_SchemeSellPrice where ccode = @ccode";
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(Q, jalneTix.App_Data.Connection.con);
                // The value comes from the field, so the method argument has no effect on the
                // query.
                cmd.Parameters.AddWithValue("@ccode", _CCode);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                jalneTix.App_Data.Connection.con.Open();
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "BindSchemeSellPrice");
            }
            finally
            {
                jalneTix.App_Data.Connection.con.Close();
            }
            // After a failed query dt is still empty, so the picker is hidden just as for a
            // customer without schemes.
            if (dt.Rows.Count > 0)
            {
                ChSchemeSellPrice.Visible = true;
                lblSchemeSellPrice.Visible = true;

                // Binding may select an item. SelectedIndex is then forced to 0, and
                // ChSchemeSellPrice_SelectedIndexChanged reloads the grid only if checkBox1 is
                // ticked.
                ChSchemeSellPrice.DataSource = dt;
                ChSchemeSellPrice.ValueMember = "CodePrice";
                ChSchemeSellPrice.DisplayMember = "name";
                ChSchemeSellPrice.SelectedIndex = 0;
            }
            else
            {
                ChSchemeSellPrice.Visible = false;
                lblSchemeSellPrice.Visible = false;
            }

        }

        /// <summary>
        /// Setup order matters. The two flags and the detached handlers stop the customer, date and
        /// filter events from each reloading the grid while the customer list is bound. The
        /// handlers are attached again before the view radio buttons are set.
        /// </summary>
        private void FrmGardeshMoeen_Load(object sender, EventArgs e)
        {
            try
            {
                // Makes txtCCode numeric-only, so the Convert.ToInt32 in txtCCode_TextChanged sees
                // digits.
                UISetting();
                lblRasGiri.Text = "";
                Controller.ExtentionFunctions.TxtSearch(txtCCode, dgvGardesh);
                Controller.ExtentionFunctions.GridSaveSelectedRow(dgvGardesh, true);
                // Both flags are raised so that binding and preselecting customers makes neither
                // customer control reload the grid.
                _isTXTChange = true;
                _isCMbChange = true;
                txtFromDate.TextChanged -= new EventHandler(txtFromDate_TextChanged);
                cmbBedBes.SelectedIndexChanged -= new EventHandler(cmbBedBes_SelectedIndexChanged);
                cmbType.SelectedIndexChanged -= new EventHandler(cmbType_SelectedIndexChanged);
                // Binds the customer list and, for a form opened for one customer, selects that
                // customer and loads the ledger once.
                CmbCustomerDataSource();
                txtFromDate.TextChanged += new EventHandler(txtFromDate_TextChanged);
                cmbBedBes.SelectedIndexChanged += new EventHandler(cmbBedBes_SelectedIndexChanged);
                cmbType.SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
                // From here on, user changes to the code box and combo trigger lookups and reloads
                // again.
                _isTXTChange = false;
                _isCMbChange = false;

                // Sorting is turned off because the running balance, the opening row and the
                // footer rows depend on row order.
                foreach (DataGridViewColumn dataGridViewColumn in dgvGardesh.Columns)
                {
                    dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Attached only after binding, so text set while the list is filled does not open
                // the customer search dialog.
                cmbCustomer.TextChanged += new EventHandler(this.cmbCustomer_TextChanged);
                Controller.ExtentionFunctions.AddComboBoxOpenSelected(this, cmbCustomer);
                // The SMS button appears only when SMS sending is enabled in the settings.
                btnSmS.Visible = jalneTix.Properties.Settings.Default.SendSms;
                // The two assignments pick the starting view from the chShowRizF8 setting. When it
                // differs from the view checked in InitializeComponent, they raise CheckedChanged,
                // which already reloads the grid.
                rbtnMoeen.Checked = !jalneTix.Properties.Settings.Default.chShowRizF8;
                rbtnRizMali.Checked = jalneTix.Properties.Settings.Default.chShowRizF8;
                // This is called directly because setting Checked to a value it already has raises
                // no CheckedChanged, and the grid must still be filled once.
                rbtnMoeen_CheckedChanged(rbtnMoeen, new EventArgs());
                // The date checkbox is enabled here. Ticking it reloads the grid through
                // chDate_CheckedChanged.
                chDate.Enabled = true;
                // No row is ticked yet, so the tick-based figures start at zero. ComputeRasKol
                // fills the all-row due-date label for the loaded ledger.
                ComputeRasGiri();
                ComputeRasKol();
                // The base-date, cell-click and double-click handlers are attached only after the
                // first fill, so they do not fire while the form is loading.
                txtBaseDate.TextChanged += new EventHandler(txtBaseDate_TextChanged);
                dgvGardesh.CellContentDoubleClick += new DataGridViewCellEventHandler(dgvGardesh_CellContentDoubleClick);
                dgvGardesh.CellContentClick += new DataGridViewCellEventHandler(this.dgvGardesh_CellContentClick);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmGardeshMoeen_Load");
            }
        }

        /// <summary>
        /// Opens the cheque of the row when the cheque column is clicked. CreateStateCheque must
        /// run before the form is built because it sets Staetcheque from the cheque type.
        /// </summary>
        private void dgvGardesh_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a column index of -1 and are ignored.
            if (e.ColumnIndex != -1)
            {
                if (dgvGardesh.Columns[e.ColumnIndex].Index == dgvGardesh.Columns[ShowCheque.Index].Index)
                {
                    if (dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value != DBNull.Value && dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value != "")
                    {
                        int ChequeCode = Convert.ToInt32(dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value);
                        string strState = CreateStateCheque(Convert.ToInt32(dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value));
                        View.Cheque.FrmCheque frm = new View.Cheque.FrmCheque(Staetcheque, cmbCustomer.Text, ChequeCode, strState);
                        // Shown non-modally, so the ledger stays usable and is not reloaded when
                        // the cheque form closes.
                        frm.Show();
                    }
                }
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // FillINGrid applies the current search text through FillWithSearch.
            FillINGrid();

        }

        /// <summary>
        /// Due dates are recomputed only once the base date is complete (10 characters), so typing
        /// half a date does nothing.
        /// </summary>
        private void txtBaseDate_TextChanged(object sender, EventArgs e)
        {
            // The masked box holds 0000/00/00, so a length of 10 means every digit is filled in.
            if (txtBaseDate.Text.Length == 10)
            {
                ComputeRasGiri();
                ComputeRasKol();
            }
        }

        /// <summary>
        /// This is the detail-view variant of FillINGrid. It reads from ShowGardeshRizHesab, does
        /// not collapse factors, has no search step and does not show stored ticks. The balance
        /// warning appears only once per customer because LastCCode remembers the last customer
        /// warned.
        /// </summary>
        protected virtual void FillINGridTafsili(bool isSelectLast = true)
        {
            try
            {
                // The combo's item text decides the type filter below, so it must match the case
                // labels exactly.
                string strType = cmbType.Text;
                bool hasDisplayData = false;
                DataTable newDt = null;
                bool addRow = false;
                // Nothing loads unless a type or a customer is selected.
                if (cmbType.SelectedIndex != -1 || cmbCustomer.SelectedIndex != -1)
                {
                    IEnumerable<DataRow> col = null;
                    int CCode = -1;
                    if (cmbCustomer.SelectedValue != null)
                        CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    DataTable dtTemp = new DataTable();
                    // Queried by the customer's SarfaslCode held in cmbCustomer.Tag, not by CCode.
                    dtTemp = jalneTix.App_Data.SanadCls.ShowGardeshRizHesab(Convert.ToInt32(cmbCustomer.Tag));
                    if (Settings.Default.CheckMandeh)
                    {
                        // Unlike FillINGrid, a failed check here shows the warning but still loads
                        // and displays the rows.
                        hasDisplayData = jalneTix.App_Data.SanadCls.CheckMandeh(CCode);
                        if (hasDisplayData && LastCCode != CCode)
                        {
                            MyMessageBox.Show("در گردش حساب این مشتری مشکلی ایجاد شده است . لطفا با پشتیبانی تماس حاصل فرمایید ", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                            LastCCode = CCode;
                        }
                    }
                    // Sorted by DateStr before the balance is computed, because the running
                    // balance follows row order.
                    dtTemp = Sort(dtTemp);
                    switch (strType)
                    {
                        case "امور مالی":
                            if (chType.Checked == true)
                            {
                                col = dtTemp.Rows.OfType<DataRow>().Where(p => !Convert.ToBoolean(p["IsFactor"]));
                                dtTemp = CheckRows(col);
                            } break;

                        case "فاکتور خرید":
                            if (chType.Checked == true)
                            {
                                col = dtTemp.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 15);
                                dtTemp = CheckRows(col);
                            } break;
                        case "فاکتور فروش":
                            if (chType.Checked == true)
                            {
                                col = dtTemp.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 16);
                                dtTemp = CheckRows(col);
                            } break;
                        case "فاکتور برگشت از خرید ":
                            if (chType.Checked == true)
                            {
                                col = dtTemp.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 17);
                                dtTemp = CheckRows(col);
                            } break;
                        case "فاکتور برگشت از فروش":
                            if (chType.Checked == true)
                            {
                                col = dtTemp.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 18);
                                dtTemp = CheckRows(col);
                            }break;
                    }
                    if (dtTemp != null)
                    {
                        dtTemp.Columns.Add("Row");
                        // Detail rows keep their own lines, so no factor or document collapsing
                        // happens before the balance.
                        ComputeRemindTafsili(dtTemp);
                        if (cmbBedBes.SelectedIndex != -1)
                            dtTemp = FillWithBedBes(dtTemp);
                        // FillWithDate runs after the balance, so the opening row and the
                        // remaining balances reflect the whole history.
                        newDt = FillWithDate(dtTemp);
                        if (newDt == null && dtTemp != null && dtTemp.Rows.Count > 0)
                            addRow = true;
                        else
                            dtTemp = newDt;
                        dtTemp = FilterTable(dtTemp);
                    }
                    dgvGardesh.AutoGenerateColumns = false;
                    dgvGardesh.DataSource = null;
                    // The selectRas column is added after filtering because it exists only in the
                    // grid and is never stored.
                    dtTemp.Columns.Add("selectRas");
                    // Adds the separator and total rows after all filtering, so the totals cover
                    // only the rows that remain.
                    dtTemp = SumBedBes(dtTemp);
                    if (addRow)
                    {
                        // Clone copies the columns without rows. ImportRow then brings over only
                        // the total row.
                        newDt = dtTemp.Clone();
                        newDt.ImportRow(dtTemp.Rows[dtTemp.Rows.Count - 1]);
                        dtTemp = newDt;
                    }

                    dgvGardesh.DataSource = dtTemp;
                    // & evaluates both sides, so isSelectLast is read even when the grid is empty.
                    if (dgvGardesh.Rows.Count > 0 & isSelectLast)
                    {
                        dgvGardesh.Rows[dgvGardesh.Rows.Count - 1].Selected = true;
                        dgvGardesh.FirstDisplayedScrollingRowIndex = dgvGardesh.Rows.Count - 1;
                        // Puts keyboard focus on the debit column of the last row, which is the
                        // total row.
                        dgvGardesh.CurrentCell = dgvGardesh[11, dgvGardesh.Rows.Count - 1];
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillINGridTafsili");
            }


        }

        /// <summary>
        /// Runs only for a real selection that was not made by txtCCode. _isTXTChange keeps the
        /// code box update from triggering a second lookup and reload.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCustomer.SelectedIndex != -1 && !_isCMbChange)
                {
                    // Raised first, so writing txtCCode below does not start a second lookup
                    // through txtCCode_TextChanged.
                    _isTXTChange = true;
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    DataTable dt = jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(_CCode);
                    // _CCode is already set, and BindSchemeSellPrice queries with it.
                    BindSchemeSellPrice(_CCode);
                    _CCodeManual = Convert.ToInt32(dt.Rows[0]["CCodeManual"]);
                    // Shows the typed-form code for the chosen customer. txtCCode_TextChanged
                    // ignores this change because _isTXTChange is set.
                    txtCCode.Text = _CCodeManual.ToString();
                    if (dt.Rows.Count > 0)
                    {
                        // The SarfaslCode stored in Tag is what FillINGrid passes to the ledger
                        // queries.
                        cmbCustomer.Tag = dt.Rows[0]["SarfaslCode"];
                        lblMobile.Text = "تلفن همراه : " + dt.Rows[0]["Mobile"].ToString();
                    }
                    // Runs after Tag and the price scheme are set, so the reload uses this
                    // customer's data.
                    FillINGrid();
                    _isTXTChange = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Looks up the customer by the typed code and selects it in the combo. _isCMbChange keeps
        /// the combo's handler from reloading, so the grid is filled once at the end. An unknown or
        /// empty code clears the selection.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isTXTChange)
                {
                    // Raised so that setting cmbCustomer.SelectedValue below does not start
                    // cmbCustomer_SelectedIndexChanged's own lookup and reload.
                    _isCMbChange = true;
                    ChangeSelection = false;
                    if (txtCCode.Text != string.Empty)
                    {
                        // An out-of-range number throws here and is reported by the catch below.
                        _CCodeManual = Convert.ToInt32(txtCCode.Text);
                        DataTable dt = CustomerCls.ShowInfoByCCodeManual(_CCodeManual);
                        if (dt.Rows.Count > 0)
                        {
                            _CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);
                            // Selecting by value changes the combo without reloading, because
                            // _isCMbChange is set.
                            cmbCustomer.SelectedValue = _CCode;
                            BindSchemeSellPrice(_CCode);
                            dt = jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(_CCode);
                            cmbCustomer.Tag = dt.Rows[0]["SarfaslCode"];
                            lblMobile.Text = "تلفن همراه : " + dt.Rows[0]["Mobile"].ToString();
                        }
                        else
                        {
                            // With no customer selected, FillINGrid below reloads only if cmbType
                            // still has an item selected.
                            cmbCustomer.SelectedIndex = -1;
                            _CCodeManual = -1;
                        }
                    }
                    else
                        cmbCustomer.SelectedIndex = -1;
                    ChangeSelection = true;
                    _isCMbChange = false;
                    // A single reload after the combo, Tag and mobile label are all settled.
                    FillINGrid();

                }
            }
            catch (Exception ex)
            {

                ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged");
            }
        }

        /// <summary>
        /// Enter in the code box opens the customer search only when no customer is selected.
        /// </summary>
        private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is Enter.
            if (e.KeyChar == '\r')
            {
                if (cmbCustomer.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                }
            }
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            FillINGrid();
        }

        private void chType_CheckedChanged(object sender, EventArgs e)
        {
            // The two filter combos can be used only while chType is ticked, and the filters apply
            // only then. The grid reloads in both cases.
            if (chType.Checked)
            {
                cmbBedBes.Enabled = true;
                cmbType.Enabled = true;
            }
            else
            {
                cmbBedBes.Enabled = false;
                cmbType.Enabled = false;
            }
            FillINGrid();
        }

        private void txtFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared with txtToDate. That box has no TextChanged handler here, so a new end date
            // takes effect on Enter.
            if (e.KeyChar == '\r')
                FillINGrid();
        }

        /// <summary>
        /// The grid reloads only when both dates are complete.
        /// </summary>
        private void txtFromDate_TextChanged(object sender, EventArgs e)
        {
            // txtToDate must also be complete, since FillWithDate needs both ends of the range.
            if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
            {
                FillINGrid();
            }
        }

        /// <summary>
        /// The Moeen and RizMali views hide the count and price columns and use FillINGrid. The
        /// detail view shows them and uses FillINGridTafsili. All three radio buttons share this
        /// handler.
        /// </summary>
        private void rbtnMoeen_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks another, and both raise CheckedChanged, so a view
            // switch can rebuild the grid twice.
            if (rbtnMoeen.Checked || rbtnRizMali.Checked)
            {
                Price.Visible = false;
                Count.Visible = false;
                FillINGrid();
            }
            else
            {
                Price.Visible = true;
                Count.Visible = true;
                FillINGridTafsili();
            }
        }

        /// <summary>
        /// Builds the cheque status text: status, linked document, bank, and where it went. As a
        /// side effect it sets Staetcheque. The shared connection is opened before the command runs
        /// and closed in finally.
        /// </summary>
        private string CreateStateCheque(int ChequeCode)
        {
            string str = "";
            try
            {
                DataTable dt = new DataTable();

                // All joins except the cheque state are left joins, so a cheque without a
                // recipient, document or bank still returns one row, with nulls in those fields.
                string QQ = "select cheque.chstatecode,datestate,SCodeState,CCodeKharji,FacMaliCodeKharji "
                    + " ,ChState.Name as chStateName,cheque.city,chtypecode , Customer.LNameFName,FacMali.FacMaliCodeManual"
                    + ",fmtype.name as ftypename "
                    + ",isnull(AccBank , bank.Name) as Bank,k.Facmalicode "
                    + " from cheque  join chstate on chstate.chstatecode = cheque.ChStateCode "
                    + " left join Customer on customer.ccode = cheque.ccodekharji "
                    + "left join facmali on FacMali.FacMaliCode = Cheque.FacMaliCodeKharji "
                    + " left join fmtype on fmtype.fmtypecode = facmali.fmtypecode "
                    + "  left  join bankacc on bankacc.BankAccCode=cheque.bankacccode "
                    + "  left join bank on bank.bankcode = cheque.chbank "
                    + "  left join Facmali as k on k.FacMaliCode=cheque.Facmalicode  "
                    + "   where cheque.chequecode=@code";

                SqlCommand cmd1 = new SqlCommand(QQ, Connection.con);
                // Opened before the command runs and closed in finally, so it must not already be
                // open when this is called.
                Connection.con.Open();
                cmd1.Parameters.AddWithValue("@code", ChequeCode);
                cmd1.CommandType = CommandType.Text;
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1);

                da1.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    str = "وضعیت چک :" + dt.Rows[0]["chStateName"].ToString() + "،(مالی / فاکتور  :" + dt.Rows[0]["facmalicode"].ToString() + ")، بانک :" + dt.Rows[0]["bank"].ToString() + "\n";
                    // Recipient details are added only when the cheque was passed on to another
                    // customer (CCodeKharji set).
                    if (dt.Rows[0]["CCodeKharji"] != DBNull.Value)
                        str += "، به :" + dt.Rows[0]["LNameFName"].ToString() + "، در مالی /فاکتور :" + dt.Rows[0]["ftypename"].ToString() + "،  به شماره :" + dt.Rows[0]["FacMaliCodeManual"].ToString();
                    // The cheque type is kept in the field for the caller to pass to FrmCheque.
                    Staetcheque = Convert.ToByte(dt.Rows[0]["chtypecode"]);
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            finally
            {
                Connection.con.Close();
            }
            // An empty string is returned when no cheque row is found or the query fails.
            return str;
        }
        /// <summary>
        /// A double-click on the cheque column opens the cheque; a double-click anywhere else opens
        /// the row's document.
        /// </summary>
        private void dgvGardesh_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cheque rows open the cheque form. Any other column opens the document behind the
            // row.
            if (dgvGardesh.Columns[e.ColumnIndex].Index == dgvGardesh.Columns[ShowCheque.Index].Index)
            {
                if (dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value != DBNull.Value && dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value != "")
                {
                    int ChequeCode = Convert.ToInt32(dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value);
                    string strState = CreateStateCheque(Convert.ToInt32(dgvGardesh.Rows[e.RowIndex].Cells["ChequeCode"].Value));
                    View.Cheque.FrmCheque frm = new View.Cheque.FrmCheque(Staetcheque, cmbCustomer.Text, ChequeCode, strState);
                    frm.Show();
                }
            }
            else
                ShowDetail();
        }

        private void dgvGardesh_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            ShowDetail();
        }

        private void dgvGardesh_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the current row's document.
            if (e.KeyCode == Keys.Enter)
            {
                ShowDetail();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btnSabeghe_Click(object sender, EventArgs e)
        {
            Sabeghe();
        }

        private void cmbBedBes_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillINGrid();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillINGrid();
        }

        private void UISetting()
        {
            // Restricts txtCCode to numbers.
            Controller.ExtentionFunctions.TxtNumeric(txtCCode);

            Interfaces.GlobalInterface(this);
        }
        /// <summary>
        /// Customer CCode 1 is left out unless chShowMotafareghInF8 is set. When the form was
        /// opened for a given customer, _isCMbChange is cleared just for the selection, so
        /// SelectedIndexChanged loads the ledger once. It is set again afterwards so txtCCode's own
        /// reload is ignored. Errors here are swallowed.
        /// </summary>
        private void CmbCustomerDataSource()
        {
            try
            {
                // Value and display members are set before DataSource, so binding uses them from
                // the start.
                cmbCustomer.ValueMember = "CCode";
                cmbCustomer.DisplayMember = "LNameFName";
                DataTable dt = CustomerCls.ShowCustomerInComboFactor();
                if (!Settings.Default.chShowMotafareghInF8)
                    dt = dt.AsEnumerable().Where(p => !(Convert.ToInt32(p["CCode"]) == 1)).CopyToDataTable();
                cmbCustomer.DataSource = dt;

                // Clears the selection that binding may make. The handler ignores it because
                // _isCMbChange is still set from Load.
                cmbCustomer.SelectedIndex = -1;
                if (_CCode != -1)
                {
                    // Looks up the typed-form code for the preset customer. Writing it into
                    // txtCCode does nothing here, because _isTXTChange is set during Load.
                    _CCodeManual = Convert.ToInt32(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0]["CCodeManual"]);
                    txtCCode.Text = _CCodeManual.ToString();
                    _isCMbChange = false;

                    cmbCustomer.SelectedValue = _CCode;
                    _isCMbChange = true;
                    // The index is read after SelectedValue is set; it is -1 if the customer was
                    // filtered out, and the error is swallowed.
                    cmbCustomer.Tag = dt.Rows[cmbCustomer.SelectedIndex]["SarfaslCode"];
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Typing a name opens the customer search, except while the list is dropped down, when it
        /// is moved by arrow keys, or when it is confirmed with Enter. _Combo makes this skip the
        /// one text change caused by a selection. The handler is removed while the chosen value is
        /// set so the dialog does not open again.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Per-combo state kept by ExtentionFunctions for combos registered with
                // AddComboBoxOpenSelected in Load.
                Controller.ComboBoxOpenSelect OpenSelected = ExtentionFunctions.OpenSelecteds[this, cmbCustomer];
                if (OpenSelected.isDrropedDown)
                    return;
                if (OpenSelected.isUpDown)
                    return;

                if (OpenSelected.isEnter)
                {
                    _Combo = 1;
                    return;
                }


                // Only text changes made while the combo has focus open the dialog, so text set by
                // code elsewhere is ignored.
                if (Utility.GetFocusedControl().Name != cmbCustomer.Name)
                    return;

                if (_Combo == 1)
                {
                    _Combo = 0;
                    return;
                }

                // Set before the dialog opens, so the text change that follows a selection is
                // skipped once.
                _Combo = 1;
                View.Customer.FrmSelectCustomer frm = new View.Customer.FrmSelectCustomer(cmbCustomer.Text.Trim());
                frm.ShowDialog();
                // Cancelling the dialog leaves dtSelectedCustomer null and the selection
                // unchanged.
                if (frm.dtSelectedCustomer != null)
                {
                    cmbCustomer.TextChanged -= new EventHandler(this.cmbCustomer_TextChanged);
                    // Setting SelectedValue raises SelectedIndexChanged, which loads the chosen
                    // customer's ledger.
                    cmbCustomer.SelectedValue = frm.dtSelectedCustomer["CCode"];
                    cmbCustomer.TextChanged += new EventHandler(this.cmbCustomer_TextChanged);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_TextChanged");
            }
        }
        /// <summary>
        /// Appends two rows after the data: an empty separator and a total row holding the debit
        /// and credit sums and the text "جمع کل". Other code depends on this shape. CountSelectRas
        /// and ComputeRasKol stop at Rows.Count - 2 to skip these rows, and the SMS button reads
        /// the balance from the last row. Nothing is added to an empty table.
        /// </summary>
        protected DataTable SumBedBes(DataTable dt)
        {
            try
            {

                if (dt != null)
                {
                    long SumBed = 0, SumBes = 0;
                    // Rows are summed before the footer rows exist, so the totals cover only the
                    // data rows. An opening row from FillWithDate is included.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells already hold comma-formatted text, so each value is parsed back
                        // before summing. Example: "1,500" plus "2,000" gives 3500, which is
                        // written back as "3,500".
                        SumBed += Utility.ConvertCommaToPrice(dt.Rows[i]["Bed"].ToString());
                        SumBes += Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"].ToString());
                    }
                    int count = dgvGardesh.Rows.Count;
                    int index = 1;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        index = dt.Rows.Count;
                        // NewRow leaves every column empty, so the separator stays blank. The
                        // total row gets only the values set below.
                        DataRow dr = dt.NewRow(); DataRow dr1 = dt.NewRow();
                        // Both rows go in at the same index, so dr1 is pushed down. The separator
                        // ends up second to last and the total row (dr) ends up last.
                        dt.Rows.InsertAt(dr1, index);
                        dt.Rows.InsertAt(dr, index);
                        dt.Rows[dt.Rows.Count - 1]["Bed"] = Utility.ConvertToPrice(SumBed);
                        dt.Rows[dt.Rows.Count - 1]["Bes"] = Utility.ConvertToPrice(SumBes);
                        // The comment text marks this row as the total row in the grid and the
                        // report.
                        dt.Rows[dt.Rows.Count - 1]["Comment"] = "جمع کل ";
                        index = dt.Rows.Count;
                        // Rows.Count - 3 is the last real data row, so the total row repeats the
                        // final running balance and its debit/credit marker.
                        dt.Rows[dt.Rows.Count - 1]["remind"] = dt.Rows[dt.Rows.Count - 3]["remind"].ToString();
                        dt.Rows[dt.Rows.Count - 1]["bb"] = dt.Rows[dt.Rows.Count - 3]["bb"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SumBedBes");
            }
            return dt;
        }

        /// <summary>
        /// Collapses each factor, and then each financial document, into summary rows before the
        /// running balance is computed. All detail rows of one FacMaliCode are removed. In their
        /// place go a total row at the position of the first detail row, a row of paid amounts, and
        /// a discount row when Takhfif &gt; 0. The row list is re-read for every code because each
        /// collapse shifts indexes.
        /// </summary>
        protected void ComputeRemind(DataTable dt)
        {
            try
            {
                DataTable newDt = dt;
                if (dt != null)
                {
                    string ColName1 = "";
                    string ColName2 = "";
                    string Comment1 = "";
                    string Comment2 = "";
                    Int64 Takhfif = 0;
                    string ColName3 = "";
                    // Distinct factor codes in the order they first appear. Rows with a DBNull
                    // IsFactor are left out of both passes.
                    List<int> LSByFactor = dt.Rows.OfType<DataRow>().Where(p => p["IsFactor"] != DBNull.Value && Convert.ToBoolean(p["IsFactor"])).Select(p => Convert.ToInt32(p["FacMaliCode"])).Distinct().ToList();
                    LSByFactor.ForEach(delegate (int Code)
                    {
                        // Re-read for each code, because removing and inserting rows for the
                        // previous code shifts positions.
                        List<DataRow> L = dt.Rows.OfType<DataRow>().ToList();
                        List<DataRow> LDBCode = L.Where(p => p["IsFactor"] != DBNull.Value && Convert.ToBoolean(p["IsFactor"]) && Convert.ToInt32(p["FacMaliCode"]) == Code).ToList();
                        DataRow drSumFactor = dt.NewRow();
                        DataRow drTakhfif = dt.NewRow();
                        DataRow drTakhfif1 = dt.NewRow();
                        // The position of the first detail row. Every removed row sits at or after
                        // it, so index i still points to the same place after removal.
                        int i = L.IndexOf(LDBCode[0]);
                        // The summary rows copy every field of the first detail row, so date,
                        // SanadListCode, FacMaliCode and IsFactor survive for ticking and
                        // ShowDetail.
                        drSumFactor.ItemArray = LDBCode[0].ItemArray.Clone() as object[];
                        drTakhfif.ItemArray = LDBCode[0].ItemArray.Clone() as object[];
                        drTakhfif1.ItemArray = LDBCode[0].ItemArray.Clone() as object[];
                        // FMTypeCode decides the side. Forosh and BargashtAzKharid total the debit
                        // side and put payments on the credit side. Kharid, BargashtAzForosh and
                        // any other type do the reverse.
                        Enums.FacType FacType = (Enums.FacType)(Convert.ToInt32(LDBCode[0]["FMTypeCode"].ToString()));
                        if (FacType == Enums.FacType.Forosh || FacType == Enums.FacType.BargashtAzKharid)
                        {
                            Comment2 = FacType == Enums.FacType.Forosh ? "جمع مبالغ دریافتی " : "جمع مبالغ دریافتی ";
                            ColName1 = "Bed";
                            ColName2 = "Bes";
                            ColName3 = "SanadListCode";
                        }
                        else if (FacType == Enums.FacType.Kharid || FacType == Enums.FacType.BargashtAzForosh)
                        {

                            Comment2 = FacType == Enums.FacType.Kharid ? "جمع مبالغ پرداختی " : "جمع مبالغ پرداختی ";
                            ColName1 = "Bes";
                            ColName2 = "Bed";
                            ColName3 = "SanadListCode";
                        }
                        else
                        {
                            Comment1 = "فاکتور ضایعات";
                            ColName1 = "Bes";
                            ColName2 = "Bed";
                            ColName3 = "SanadListCode";
                        }
                        // The discount is read from the first detail row only. All rows of a
                        // factor are taken to carry the same Takhfif.
                        Takhfif = Convert.ToInt64(LDBCode[0]["Takhfif"]);
                        // The total row sums the chosen side over all detail rows and keeps the
                        // first row's comment. The other side is zeroed on the next line.
                        drSumFactor[ColName1] = LDBCode.Sum(k => Utility.ConvertCommaToPrice(k[ColName1]));


                        drSumFactor[ColName2] = "0";
                        drTakhfif["Comment"] = Comment2;
                        // The paid amount has the factor discount subtracted so that the discount
                        // can be shown on its own row. The overall credit stays the same. Example:
                        // a sale with lines Bed 400 and 600, payments of 300 and a Takhfif of 50
                        // gives a total row with Bed 1000, a paid row with Bes 250, and a discount
                        // row with Bes 50.
                        drTakhfif[ColName2] = LDBCode.Sum(k => Utility.ConvertCommaToPrice(k[ColName2])) - Takhfif;
                        drTakhfif[ColName1] = "0";
                        if (Takhfif > 0)
                        {
                            drTakhfif1["Comment"] = "تخفیف ";
                            // The discount row shows the raw Takhfif on the payment side, so
                            // adding it back to the reduced paid row restores the full payment.
                            drTakhfif1[ColName2] = LDBCode[0]["Takhfif"].ToString();
                            drTakhfif1[ColName1] = "0";
                        }


                        foreach (DataRow dr in LDBCode)
                        {
                            dt.Rows.Remove(dr);
                        }

                        // Inserting at i, i + 1 and i + 2 keeps total, payments and discount
                        // together where the factor's first line was.
                        dt.Rows.InsertAt(drSumFactor, i);
                        dt.Rows.InsertAt(drTakhfif, i + 1);
                        if (Takhfif > 0)
                            dt.Rows.InsertAt(drTakhfif1, i + 2);

                    });



                    // The second pass covers non-factor documents that have a FacMaliCode > 0.
                    // Daryaft totals the debit side and Pardakht totals the credit side, and no
                    // discount row is added. Rows whose code is zero or less are left as separate
                    // lines.
                    LSByFactor = dt.Rows.OfType<DataRow>().Where(p => p["IsFactor"] != DBNull.Value && !Convert.ToBoolean(p["IsFactor"]) && (Convert.ToInt32(p["FacMaliCode"]) > 0)).Select(p => Convert.ToInt32(p["FacMaliCode"])).Distinct().ToList();
                    LSByFactor.ForEach(delegate (int Code)
                    {
                        List<DataRow> L = dt.Rows.OfType<DataRow>().ToList();
                        List<DataRow> LDBCode = L.Where(p => p["IsFactor"] != DBNull.Value && !Convert.ToBoolean(p["IsFactor"]) && Convert.ToInt32(p["FacMaliCode"]) == Code).ToList();
                        DataRow drSumFactor = dt.NewRow();
                        DataRow drTakhfif = dt.NewRow();
                        int i = L.IndexOf(LDBCode[0]);
                        drSumFactor.ItemArray = LDBCode[0].ItemArray.Clone() as object[];
                        drTakhfif.ItemArray = LDBCode[0].ItemArray.Clone() as object[];
                        // FMTypeCode is read as a MaliType here, not as a FacType as in the first
                        // pass.
                        Enums.MaliType FMTypeCode = (Enums.MaliType)(Convert.ToInt32(LDBCode[0]["FMTypeCode"].ToString()));
                        if (FMTypeCode == Enums.MaliType.Daryaft)
                        {
                            Comment2 = "جمع مبالغ دریافتی ";
                            ColName1 = "Bed";
                            ColName2 = "Bes";
                            ColName3 = "SanadListCode";
                        }
                        else if (FMTypeCode == Enums.MaliType.Pardakht)
                        {
                            Comment2 = "جمع مبالغ پرداختی ";
                            ColName1 = "Bes";
                            ColName2 = "Bed";
                            ColName3 = "SanadListCode";
                        }

                        drSumFactor[ColName1] = LDBCode.Sum(k => Utility.ConvertCommaToPrice(k[ColName1]));
                        drSumFactor[ColName2] = "0";
                        drTakhfif["Comment"] = Comment2;
                        // No discount is subtracted for non-factor documents.
                        drTakhfif[ColName2] = LDBCode.Sum(k => Utility.ConvertCommaToPrice(k[ColName2]));
                        drTakhfif[ColName1] = "0";

                        foreach (DataRow dr in LDBCode)
                        {
                            dt.Rows.Remove(dr);
                        }

                        dt.Rows.InsertAt(drSumFactor, i);
                        dt.Rows.InsertAt(drTakhfif, i + 1);


                    });



                    // The running balance is computed only after collapsing, so each summary row
                    // moves the balance by its own total.
                    ComputeRemindTafsili(dt);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ComputeRemind");
            }
        }

        /// <summary>
        /// Computes the running balance in "remind" and the debit/credit marker in "bb". It adds
        /// the "bb" column, so it must run at most once per table; a second call fails on the
        /// duplicate column and is caught. Row 0 seeds the balance: minus its credit if it has one,
        /// otherwise its debit.
        /// </summary>
        protected virtual void ComputeRemindTafsili(DataTable dt)
        {
            try
            {
                if (dt != null)
                {
                    // Added here, so the table must not already have a "bb" column.
                    dt.Columns.Add("bb");
                    // The seed uses raw values before formatting. Convert.ToInt64 therefore reads
                    // the unformatted credit.
                    if (Utility.ConvertCommaToPrice(dt.Rows[0]["Bes"].ToString()) != 0)
                        dt.Rows[0]["remind"] = Convert.ToInt64(dt.Rows[0]["Bes"]) * -1;
                    else
                        dt.Rows[0]["remind"] = dt.Rows[0]["Bed"];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The display "Date" is rebuilt from DateStr, parsed with en-US culture,
                        // and then converted to a Persian date string. It therefore has to run
                        // before FillWithDate, which parses "Date" back as a Persian date.
                        dt.Rows[i]["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[i]["Datestr"], new System.Globalization.CultureInfo("en-US")));
                        // Amounts are turned into comma text here. Every later step parses them
                        // back with ConvertCommaToPrice.
                        dt.Rows[i]["Bes"] = Utility.ConvertToPrice(dt.Rows[i]["Bes"].ToString());
                        dt.Rows[i]["Bed"] = Utility.ConvertToPrice(dt.Rows[i]["Bed"].ToString());
                        // Rows without an FMTypeCode get the document number (SCode) appended to
                        // their comment, after the word "سند".
                        if (dt.Rows[i]["FMTypeCode"] == DBNull.Value)
                        {
                            dt.Rows[i]["Bed"] = Utility.ConvertToPrice(dt.Rows[i]["Bed"].ToString());
                            dt.Rows[i]["Bes"] = Utility.ConvertToPrice(dt.Rows[i]["Bes"].ToString());
                            dt.Rows[i]["remind"] = Utility.ConvertToPrice(dt.Rows[i]["remind"].ToString());
                            dt.Rows[i]["Comment"] = dt.Rows[i]["Comment"].ToString() + " سند " + dt.Rows[i]["SCode"].ToString();
                        }

                        // The running balance is the previous balance plus debit minus credit.
                        // Example: rows with debit 1000, then credit 300, then credit 900 give
                        // 1000, 700 and -200.
                        if (i != 0)
                            dt.Rows[i]["remind"] = Utility.ConvertCommaToPrice(dt.Rows[i - 1]["remind"].ToString()) + (Utility.ConvertCommaToPrice(dt.Rows[i]["Bed"].ToString()) - Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"].ToString()));
                    }
                }
                // A second pass turns the signed balance into an absolute amount plus a marker. A
                // negative balance is shown as its positive value with "بس"; anything else,
                // including zero, gets "بد". Example: -200 becomes "200" with "بس".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["bb"] = "بد";
                    if (Utility.ConvertCommaToPrice(dt.Rows[i]["remind"].ToString()) < 0)
                    {
                        dt.Rows[i]["remind"] = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(dt.Rows[i]["remind"].ToString()) * -1);
                        dt.Rows[i]["bb"] = "بس";
                    }
                    else
                        dt.Rows[i]["remind"] = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(dt.Rows[i]["remind"].ToString()));
                    // A negative credit amount is shown as a positive number. Only the display
                    // changes, since the balance has already been computed.
                    if (Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"].ToString()) < 0)
                        dt.Rows[i]["Bes"] = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"].ToString()) * -1);
                }
                if (Utility.ConvertCommaToPrice(dt.Rows[0]["Bes"].ToString()) < 0)
                {
                    dt.Rows[0]["Bes"] = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(dt.Rows[0]["Bes"].ToString()) * -1);
                    dt.Rows[0]["remind"] = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(dt.Rows[0]["remind"].ToString()) * -1);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ComputeRemindTafsili");
            }
        }


        /// <summary>
        /// Filters by the "bb" marker set by ComputeRemindTafsili, so it must run after the running
        /// balance. The first combo item keeps every row. Returns null when nothing matches.
        /// </summary>
        protected DataTable FillWithBedBes(DataTable dt)
        {
            try
            {
                IEnumerable<DataRow> col = null;
                // The first combo item, "بدهکاری/بستانکاری", falls to the default case and keeps
                // all rows.
                if (cmbBedBes.SelectedIndex != -1)
                {
                    if (dt.Rows.Count > 0)
                    {
                        switch (cmbBedBes.SelectedItem.ToString())
                        {
                            case "بدهکاری":
                                // Filters rows by the balance marker in "bb", not by whether the
                                // row itself is a debit or a credit.
                                col = dt.Rows.OfType<DataRow>().Where(p => p["bb"].ToString() == "بد");
                                break;
                            case "بستانکاری":
                                col = dt.Rows.OfType<DataRow>().Where(p => p["bb"].ToString() == "بس");
                                break;
                            default:
                                col = dt.AsEnumerable();
                                break;
                        }
                        // dt becomes null when no row matches, and FillINGrid then skips its later
                        // steps.
                        dt = CheckRows(col);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillWithBedBes");
            }
            return dt;
        }
        /// <summary>
        /// Returns null, not an empty table, when nothing matches. CopyToDataTable throws on an
        /// empty sequence, and callers test for null.
        /// </summary>
        protected static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // Any and CopyToDataTable each enumerate the sequence, so a LINQ query is run twice.
            return (newDt.Any() ? (newDt.CopyToDataTable<DataRow>()) : null);
        }
        /// <summary>
        /// When chDate is ticked and both dates are complete (10 characters), keeps the rows
        /// between the dates inclusive. It puts an opening row ("مانده از قبل") at index 0 holding
        /// the debit and credit of earlier rows and of rows without a date. Example: earlier rows
        /// with Bed 500 and Bes 200 give an opening remind of 300 marked "بد". A zero difference is
        /// marked "بس". It returns null when no row is in range, and returns the input unchanged
        /// when the filter is off.
        /// </summary>
        protected DataTable FillWithDate(DataTable dt)
        {
            try
            {
                if (chDate.Checked)
                    if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
                    {
                        if (dt != null)
                        {
                            DataTable dtAdd = new DataTable();
                            IEnumerable<DataRow> col = null;
                            // The box texts are Persian dates, converted to DateTime so they can
                            // be compared with the row dates.
                            DateTime fromDate = Utility.ConvertPersianToDateTime(txtFromDate.Text);
                            DateTime toDate = Utility.ConvertPersianToDateTime(txtToDate.Text);
                            DateTime outDate = DateTime.Now;
                            // Rows with a DBNull Date are counted in the opening sums.
                            List<DataRow> Lrow = dt.Rows.OfType<DataRow>().Where(p => p["Date"] == DBNull.Value || Utility.ConvertPersianToDateTime(p["Date"].ToString()) < fromDate.Date).ToList();
                            Int64 Bed = Lrow.Sum(p => Utility.ConvertCommaToPrice(p["Bed"]));
                            Int64 Bes = Lrow.Sum(p => Utility.ConvertCommaToPrice(p["Bes"]));
                            // A row without a Date passes the range test; a dated row must parse
                            // and lie between fromDate and toDate by day.
                            col = dt.Rows.OfType<DataRow>().Where(p => ((p["Date"] != DBNull.Value) ? ((Utility.MyTryParse(p["Date"].ToString(), out outDate)) && (Utility.ConvertPersianToDateTime(p["Date"].ToString()).Date >= fromDate.Date) && (Utility.MyTryParse(p["Date"].ToString(), out outDate)) && (Utility.ConvertPersianToDateTime(p["Date"].ToString()).Date <= toDate.Date)) : true));
                            if (col != null)
                                dtAdd = CheckRows(col);
                            if (dtAdd != null)
                            {
                                // The opening row goes at index 0. FilterTable never tests row 0,
                                // so the row survives even when both sums are zero.
                                dtAdd.Rows.InsertAt(dtAdd.NewRow(), 0);
                                dtAdd.Rows[0]["Bed"] = Utility.ConvertToPrice(Bed);
                                dtAdd.Rows[0]["Bes"] = Utility.ConvertToPrice(Bes);
                                Int64 tamadol = Bed - Bes;
                                dtAdd.Rows[0]["remind"] = Utility.ConvertToPrice(tamadol >= 0 ? tamadol : (-1) * tamadol);
                                dtAdd.Rows[0]["bb"] = (tamadol > 0 ? "بد" : "بس");
                                dtAdd.Rows[0]["Date"] = "مانده از قبل";

                            }
                            // May return null. The callers then keep the unfiltered table and
                            // reduce the grid to its total row.
                            return dtAdd;
                        }
                    }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillWithDate");
            }
            // Reached when the filter is off or a date is incomplete; the table comes back
            // untouched.
            return dt;
        }

        /// <summary>
        /// Counts due-date ticks, leaving out the two footer rows.
        /// </summary>
        private int CountSelectRas()
        {
            int count = 0;
            if (dgvGardesh != null)
            {
                if (dgvGardesh.Rows.Count > 0)
                {
                    // Count - 2 leaves out the separator and total rows appended by SumBedBes.
                    for (int i = 0; i < dgvGardesh.Rows.Count - 2; i++)
                    {
                        if (dgvGardesh.Rows[i].Cells["selectRas"].Value != null)
                        {
                            if (dgvGardesh.Rows[i].Cells["selectRas"].Value == "✓")
                                count++;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Keeps the rows whose comment or factor number contains the search text; returns null
        /// when none match.
        /// </summary>
        protected DataTable FillWithSearch(DataTable dt)
        {
            try
            {
                IEnumerable<DataRow> col = null;
                // An empty search box leaves the table as it is.
                if (txtSearch.Text != "")
                {
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // Contains is ordinal and case-sensitive. A row matches on its comment
                            // or its factor number.
                            col = dt.Rows.OfType<DataRow>().Where(p => p["Comment"].ToString().Contains(txtSearch.Text) || p["FacMaliCodeManual"].ToString().Contains(txtSearch.Text));
                            dt = CheckRows(col);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillWithSearch");
            }
            return dt;
        }
        /// <summary>
        /// Rebuilds the grid. The order is: fetch, balance check, sort by DateStr, type filter,
        /// running balance, debit/credit filter, date filter, search, zero-row removal, tick marks,
        /// then the footer rows. The running balance is computed before the date and debit/credit
        /// filters. That way the balances shown for filtered rows still reflect the whole history,
        /// and the opening-balance row carries everything dated before the range.
        /// </summary>
        protected virtual void FillINGrid(bool isSelectLast = true)
        {
            try
            {
                bool b = false;
                // Shown again at the start of each reload, so a previous failed balance test does
                // not keep printing hidden.
                btnPrint.Visible = true;
                {
                    // Nothing is loaded unless a type or a customer is selected.
                    if (cmbType.SelectedIndex != -1 || cmbCustomer.SelectedIndex != -1)
                    {
                        IEnumerable<DataRow> col = null;
                        string strType = cmbType.Text;
                        int CCode = -1;
                        // CCode is used only for the balance test. The ledger itself is fetched by
                        // the SarfaslCode in Tag.
                        if (cmbCustomer.SelectedValue != null)
                            CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                        DataTable dt = new DataTable();

                        // When the formula-price option is on and ticked, the ledger comes from
                        // the price scheme chosen in ChSchemeSellPrice instead of the plain
                        // ledger. Both calls take the customer's SarfaslCode from cmbCustomer.Tag,
                        // not CCode.
                        if (Settings.Default.chActiveFormulpart && checkBox1.Checked)
                        {
                            dt = jalneTix.App_Data.SanadCls.ShowGardeshAllByFormulPrice(Convert.ToInt32(cmbCustomer.Tag), Convert.ToInt32(ChSchemeSellPrice.SelectedValue));
                        }
                        else
                            dt = jalneTix.App_Data.SanadCls.ShowGardeshAll(Convert.ToInt32(cmbCustomer.Tag));
                        // While NotVisible is set (Ctrl+Alt+V), the balance check is skipped. If
                        // the check reports a problem, the grid is cleared and printing is hidden,
                        // so ShowReport does nothing.
                        if (!NotVisible && Settings.Default.CheckMandeh)
                        {
                            b = jalneTix.App_Data.SanadCls.CheckMandeh(CCode);
                            if (b)
                            {
                                MyMessageBox.Show("در گردش حساب این مشتری مشکلی ایجاد شده است . لطفا با پشتیبانی تماس حاصل فرمایید ", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                                btnPrint.Visible = false;
                                dgvGardesh.DataSource = null;
                                NotVisible = false;
                                return;
                            }
                        }
                        // Sorted before the balance is computed, because the running balance
                        // follows row order.
                        dt = Sort(dt);
                        // The type filters use the combo's exact item text, including the trailing
                        // space in "فاکتور برگشت از خرید ". FMTypeCode values 15 to 18 pick
                        // purchase, sale, purchase return and sale return factors. "همه" matches
                        // no case and keeps all rows. Filtering happens only while chType is
                        // ticked.
                        switch (strType)
                        {
                            case "امور مالی":
                                if (chType.Checked == true)
                                {
                                    col = dt.Rows.OfType<DataRow>().Where(p => !Convert.ToBoolean(p["IsFactor"]));
                                    dt = CheckRows(col);
                                } break;

                            case "فاکتور خرید":
                                if (chType.Checked == true)
                                {
                                    col = dt.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 15);
                                    dt = CheckRows(col);
                                } break;
                            case "فاکتور فروش":
                                if (chType.Checked == true)
                                {
                                    col = dt.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 16);
                                    dt = CheckRows(col);
                                } break;
                            case "فاکتور برگشت از خرید ":
                                if (chType.Checked == true)
                                {
                                    col = dt.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 17);
                                    dt = CheckRows(col);
                                } break;
                            case "فاکتور برگشت از فروش":
                                if (chType.Checked == true)
                                {
                                    col = dt.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["FMTypeCode"]) == 18);
                                    dt = CheckRows(col);
                                } break;
                        }
                        DataTable newDt = null;
                        bool addLastRow = false;
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                // The "Row" column is added before filtering so FilterTable can
                                // number the rows that survive.
                                dt.Columns.Add("Row");
                                // The Moeen view collapses factors and documents into summary
                                // rows. The other two views keep every line.
                                if (rbtnMoeen.Checked)
                                {
                                    ComputeRemind(dt);
                                }
                                else if (rbtnTafsili.Checked || rbtnRizMali.Checked)
                                {
                                    ComputeRemindTafsili(dt);
                                }

                                if (cmbBedBes.SelectedIndex != -1)
                                    dt = FillWithBedBes(dt);
                                newDt = FillWithDate(dt);
                                // FillWithDate returns null when no row falls inside the range.
                                // The unfiltered table is then kept so the footer can still be
                                // built, and addLastRow later reduces the grid to the total row
                                // alone.
                                if (newDt == null && dt != null && dt.Rows.Count > 0)
                                    addLastRow = true;
                                else
                                    dt = newDt;
                                if (txtSearch.Text != "")
                                    dt = FillWithSearch(dt);
                                // Removes zero-amount rows after all filters and numbers the rest.
                                dt = FilterTable(dt);

                            }
                        }
                        dgvGardesh.AutoGenerateColumns = false;
                        dgvGardesh.DataSource = null;
                        // The grid's selectRas column has no DataPropertyName, so due-date ticks
                        // stay in the grid cells and are lost on each rebind.
                        dt.Columns.Add("selectRas");
                        // Showtick runs before SumBedBes, so the footer rows have no tick value.
                        dt = Showtick(dt);
                        dt = SumBedBes(dt);
                        // Keeps only the total row built by SumBedBes, so an empty date range
                        // still shows the overall totals and final balance.
                        if (addLastRow)
                        {
                            newDt = dt.Clone();
                            newDt.ImportRow(dt.Rows[dt.Rows.Count - 1]);
                            dt = newDt;
                        }
                        // Column 11 is the "Bed" column. Every place that moves the current cell
                        // uses it so that the keyboard position stays on the debit column.
                        dgvGardesh.DataSource = dt;
                        // Refreshes the stored-tick sums for the newly bound rows.
                        ComputeLBLSumBEDBES();
                        // Jumps to the total row unless the caller asks to keep the view, as
                        // ShowDetail does.
                        if (dgvGardesh.Rows.Count > 0 & isSelectLast)
                        {
                            dgvGardesh.Rows[dgvGardesh.Rows.Count - 1].Selected = true;
                            dgvGardesh.FirstDisplayedScrollingRowIndex = dgvGardesh.Rows.Count - 1;
                            dgvGardesh.CurrentCell = dgvGardesh[11, dgvGardesh.Rows.Count - 1];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillINGrid");
            }
        }
        /// <summary>
        /// Sorts by DateStr ascending. The running balance is accumulated in this order, so any
        /// other order changes every balance after the first moved row.
        /// </summary>
        protected static DataTable Sort(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
                dt = CheckRows(dt.AsEnumerable().OrderBy(p => p["DateStr"]));
            return dt;
        }

        /// <summary>
        /// Stored ticks come back as "1"; they are shown as "✓", and any other non-null value is
        /// cleared.
        /// </summary>
        protected DataTable Showtick(DataTable dt)
        {
            try
            {
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // DBNull values are left as they are. Any other non-null value is cleared
                        // unless it is "1".
                        if (dt.Rows[i]["select"] != null && dt.Rows[i]["select"] != DBNull.Value)
                            if (dt.Rows[i]["select"].ToString() == "1")
                            {
                                dt.Rows[i]["select"] = "✓";
                            }
                            else
                                dt.Rows[i]["select"] = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Showtick");
            }
            return dt;
        }

        /// <summary>
        /// Removes every row after the first whose debit and credit both parse to zero, then
        /// numbers the rows from 1 into the "Row" column. Row 0 is never tested, so an
        /// opening-balance row added by FillWithDate stays even when it is zero. After RemoveAt(i),
        /// i is set to i - 1 so that the loop's i++ re-examines the row that moved into slot i.
        /// Example: for amounts [0/0, 500/0, 0/0, 0/0, 0/200], rows 2 and 3 are both removed and
        /// the result is rows 1, 2, 3 for the first, 500 and 200 rows.
        /// </summary>
        public DataTable FilterTable(DataTable dt)
        {
            int ROW = 0;
            if (dt != null)
            {
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    // Both sides are parsed from comma text, so "0" and an empty value both count
                    // as zero.
                    if (Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"].ToString()) == 0 && Utility.ConvertCommaToPrice(dt.Rows[i]["Bed"].ToString()) == 0)
                    {
                        dt.Rows.RemoveAt(i);
                        ROW = i;
                        i = ROW - 1;
                    }
                }
                ROW = 0;
                foreach (DataRow dr in dt.Rows.OfType<DataRow>())
                {
                    // Numbering happens before SumBedBes adds the footer rows, so those rows stay
                    // unnumbered.
                    dr["Row"] = ++ROW;
                }
            }
            return dt;
        }

        /// <summary>
        /// Opens the history of the selected customer; does nothing when no customer is selected.
        /// </summary>
        private void Sabeghe()
        {
            if (cmbCustomer.SelectedIndex != -1)
            {
                // SelectedValue is the customer's CCode.
                Controller.ShowForms.CustomerFolder.FrmSabegheCustomerDialog(Convert.ToInt32(cmbCustomer.SelectedValue.ToString()));
            }
        }
        /// <summary>
        /// Row 0 is skipped. Non-factor rows open the financial document form, and factor rows open
        /// the factor. Afterwards the grid is reloaded without jumping to the last row, since the
        /// opened document may have changed.
        /// </summary>
        protected virtual void ShowDetail()
        {
            bool Factor = true;
            try
            {
                int veiw = dgvGardesh.FirstDisplayedCell.RowIndex;
                bool IsFactor = false;
                int CurrentRowIndex = -1;
                if (dgvGardesh.CurrentRow != null)
                    CurrentRowIndex = dgvGardesh.CurrentRow.Index;
                // Row 0 is skipped, whether it is the opening row or the first document.
                if (CurrentRowIndex != -1 && CurrentRowIndex != 0)
                {
                    int FacMaliCode = 0;
                    System.Data.DataTable dt = this.dgvGardesh.DataSource as System.Data.DataTable;
                    if (dt != null)
                    {
                        // Footer and opening rows have no FMTypeCode or FacMaliCode, so selecting
                        // them does nothing.
                        if (dgvGardesh.Rows[CurrentRowIndex].Cells["FMTypeCode"].Value != DBNull.Value && dgvGardesh.Rows[CurrentRowIndex].Cells["IsFactor"].Value.ToString() != string.Empty && dgvGardesh.Rows[CurrentRowIndex].Cells["FacMaliCode"].Value != DBNull.Value)
                        {

                            if (dgvGardesh.Rows[CurrentRowIndex].Cells["IsFactor"].Value != DBNull.Value && dgvGardesh.Rows[CurrentRowIndex].Cells["IsFactor"].Value.ToString() != string.Empty)
                                IsFactor = Convert.ToBoolean(dgvGardesh.Rows[CurrentRowIndex].Cells["IsFactor"].Value);
                            bool turnover = IsFactor;
                            if (!turnover)
                            {
                                FacMaliCode = Convert.ToInt32(Utility.CheckTxtInt(dgvGardesh.Rows[CurrentRowIndex].Cells["FacMaliCode"].Value.ToString()));
                                // Opened modally, so the reload below runs only after the user
                                // closes the document form.
                                FrmMali frm = new FrmMali(FacMaliCode, Convert.ToInt32(dgvGardesh.Rows[CurrentRowIndex].Cells["FMTypeCode"].Value), true, false);
                                frm.ShowDialog();
                            }
                            else
                            {
                                if (IsFactor == Factor)
                                {
                                    FacMaliCode = Convert.ToInt32(Utility.CheckTxtInt(dgvGardesh.Rows[CurrentRowIndex].Cells["FacMaliCode"].Value.ToString()));
                                    ShowFactor(FacMaliCode);

                                }
                            }

                            // Reloads without jumping to the last row, so the user stays near the
                            // row just opened.
                            FillINGrid(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowDetail");
            }
        }

        /// <summary>
        /// Marked factors open only with permission 128 and its Show flag; other factors always
        /// open.
        /// </summary>
        private void ShowFactor(int Code)
        {
            if (jalneTix.App_Data.FacCls.checkMarkedFactor(Code))
            {
                // Looks up permission 128 in the loaded permission table. A missing row is treated
                // like a row without the Show flag.
                DataRow drOperation = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 128).FirstOrDefault();
                if (drOperation != null)
                {
                    if (drOperation["Show"] != DBNull.Value && Convert.ToBoolean(drOperation["Show"]))
                    {
                        FactorFolder.FrmFactorDialog(Code, true);
                    }
                    else
                        MyMessageBox.Show("شما به این قسمت دسترسی ندارید ");
                }
                else
                    MyMessageBox.Show("شما به این قسمت دسترسی ندارید ");
            }
            else
                FactorFolder.FrmFactorDialog(Code, true);

        }
        /// <summary>
        /// The report is bound to the grid's current table, so it prints exactly the filtered rows,
        /// including the opening row and the footer rows. Report variables are set only for filters
        /// that are active.
        /// </summary>
        private void ShowReport()
        {
            try
            {
                // The button is hidden after a failed balance test, so printing is blocked in that
                // case too.
                if (btnPrint.Visible)
                {
                    Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                    Controller.ExtentionFunctions.ResetReportMrt(rpt);

                    // The detail and RizMali views pick the A4 or A5 layout from
                    // PrintOnA4MaliMoeen, without checking that the file exists.
                    if (rbtnMoeen.Checked == false)
                    {
                        if (Settings.Default.PrintOnA4MaliMoeen)
                            rpt.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Mali\FrmGardeshRizeHasb\ReportTafA4.mrt");
                        else
                            rpt.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Mali\FrmGardeshRizeHasb\ReportTafA5.mrt");

                    }

                    // The Moeen view checks that its layout file exists and stops with a message
                    // if it does not.
                    if (rbtnMoeen.Checked && Settings.Default.PrintOnA4MaliMoeen)
                    {
                        string filePath = Utility.GetExecutingAssemblyPath() + @"\Report\Mali\ReportF8A4.mrt";
                        if (!System.IO.File.Exists(filePath))
                        {
                            MyMessageBox.Show("فایل گزارش گردش حساب فرد پیدا نشد!", "خطا");
                            return;
                        }
                        rpt.Load(filePath);

                    }
                    else if (rbtnMoeen.Checked)
                    {
                        string filePath = Utility.GetExecutingAssemblyPath() + @"\Report\Mali\ReportA5.mrt";
                        if (!System.IO.File.Exists(filePath))
                        {
                            MyMessageBox.Show("فایل گزارش گردش حساب فرد پیدا نشد!", "خطا");
                            return;
                        }
                        rpt.Load(filePath);
                    }

                    var d = rpt.Dictionary;

                    // Filter captions appear on the report only while chType is ticked and the
                    // combo has text.
                    if (chType.Checked)
                    {
                        if (cmbBedBes.Text != "")
                            rpt.Dictionary.Variables["BedBes"].Value = "بد/بس : " + cmbBedBes.Text;
                        if (cmbType.Text != "")
                            rpt.Dictionary.Variables["HesabType"].Value = "نوع حساب : " + cmbType.Text;
                    }
                    if (chDate.Checked)
                    {
                        rpt.Dictionary.Variables["FromToDate"].Value = "از تاریخ " + txtFromDate.Text + " تا تاریخ " + txtToDate.Text;
                    }

                    Interfaces.GlobalReport(rpt);

                    // The print date comes from DateCls.Now, formatted as a Persian date string.
                    d.Variables["Date"].Value = Controller.ExtentionFunctions.ConvertToPersianDateString(DateCls.Now);
                    d.Variables["Name"].Value = cmbCustomer.Text;
                    // lblRial is set only when the layout defines it.
                    if (d.Variables.Contains("lblRial"))
                        d.Variables["lblRial"].Value = Settings.Default.rbRialInPrint ? "ریال" : "تومان";

                    // Registered after all variables are set, so the report reads the grid's
                    // current table, footer rows included.
                    rpt.RegBusinessObject("SanadList", dgvGardesh.DataSource);
                    // With IsShowDesignReport set, the report designer opens before the preview.
                    if (jalneTix.Properties.Settings.Default.IsShowDesignReport)
                        rpt.Design();
                    rpt.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowReport");
            }
        }

        /// <summary>
        /// Only the Moeen and RizMali views allow ticking; a row with "✓" is unticked and any other
        /// row is ticked.
        /// </summary>
        private void CheckTick()
        {
            int CurrentRowIndex = -1;
            if (dgvGardesh.CurrentRow != null && (rbtnMoeen.Checked || rbtnRizMali.Checked))
            {
                CurrentRowIndex = dgvGardesh.CurrentRow.Index;
                // The Space tick toggles the stored "select" column for every row of the current
                // row's document.
                if (dgvGardesh.Rows[CurrentRowIndex].Cells["select"].Value != null && dgvGardesh.Rows[CurrentRowIndex].Cells["select"].Value.ToString() == "✓")
                    ChangeSelected(CurrentRowIndex, null);
                else
                    ChangeSelected(CurrentRowIndex, "✓");
            }
        }

        private void CheckTickRas()
        {
            int CurrentRowIndex = -1;
            if (dgvGardesh.CurrentRow != null && (rbtnMoeen.Checked || rbtnRizMali.Checked))
            {
                CurrentRowIndex = dgvGardesh.CurrentRow.Index;
                // Insert toggles the unstored selectRas tick in the same way.
                if (dgvGardesh.Rows[CurrentRowIndex].Cells["selectRas"].Value != null && dgvGardesh.Rows[CurrentRowIndex].Cells["selectRas"].Value.ToString() == "✓")
                    ChangeSelectedRas(CurrentRowIndex, null);
                else
                    ChangeSelectedRas(CurrentRowIndex, "✓");
            }
        }

        /// <summary>
        /// The mobile number is the text after ':' in the mobile label, and the balance comes from
        /// the last grid row, which is the total row. The message is queued through SmsCls.Insert.
        /// The customer is looked up again from the typed code.
        /// </summary>
        private void btnSmS_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("آیا پیامک ارسال گردد ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // The label is built as "تلفن همراه : " plus the number, so the text after the
                // colon starts with a space.
                string[] split = lblMobile.Text.Split(':');
                if (split.Length < 2 || dgvGardesh.Rows.Count == 0 || cmbCustomer.SelectedIndex == -1 || txtCCode.Text == string.Empty)
                    return;
                string mobile = split[1];
                // The last row is the total row, which repeats the final balance and its marker.
                object status = dgvGardesh.Rows[(dgvGardesh.Rows.Count - 1)].Cells["bb"].Value;
                object remind = dgvGardesh.Rows[(dgvGardesh.Rows.Count - 1)].Cells["remind"].Value;
                string text = Settings.Default.CompanyName + Environment.NewLine + " آقا/خانم " + cmbCustomer.Text + Environment.NewLine + " مانده حساب شما نزد ما " + remind.ToString() + " " + status + " است ";

                // The customer is resolved again from the typed code rather than from _CCode.
                System.Data.DataTable dt = CustomerCls.ShowInfoByCCodeManual(Convert.ToInt64(txtCCode.Text));
                if (dt.Rows.Count == 0)
                    return;
                int CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);

                jalneTix.App_Data.SmsCls.Insert(CCode, cmbCustomer.Text, mobile, text, 1);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enables the price-scheme picker and reloads; changing the scheme reloads only while this
        /// box is ticked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The scheme picker follows the checkbox. FillINGrid uses the scheme only when
            // chActiveFormulpart is also on.
            ChSchemeSellPrice.Enabled = checkBox1.Checked;
            FillINGrid();
        }

        private void ChSchemeSellPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A scheme change matters only while checkBox1 is ticked, so nothing reloads
            // otherwise.
            if (checkBox1.Checked)
            {
                FillINGrid();
            }
        }

        /// <summary>
        /// Same grouping as ChangeSelected, but for the due-date tick. It is not stored, and it
        /// recomputes both due-date figures.
        /// </summary>
        private void ChangeSelectedRas(int row, string value)
        {
            try
            {
                // Rows without a SanadListCode, such as the footer and opening rows, cannot be
                // ticked.
                if (dgvGardesh.Rows[row].Cells["SanadListCode"].Value != DBNull.Value)
                {
                    int scode = Convert.ToInt32(dgvGardesh.Rows[row].Cells["SanadListCode"].Value);
                    // Every grid row of the same document gets the same value, so a collapsed
                    // document's summary rows change together.
                    dgvGardesh.Rows.OfType<DataGridViewRow>().ToList().ForEach(delegate (DataGridViewRow x)
                    {
                        if (x.Cells["SanadListCode"].Value != DBNull.Value && Convert.ToInt32(x.Cells["SanadListCode"].Value) == scode)
                        {
                            x.Cells["selectRas"].Value = value;                        }
                    });
                    // Both due-date figures are recomputed right away, so the labels follow each
                    // tick.
                    ComputeRasGiri();
                    ComputeRasKol();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ChangeSelectedRas");
            }
        }

        /// <summary>
        /// Ticks or unticks every grid row with the same SanadListCode as the chosen row, so all
        /// rows of one document change together. The change is then stored through UpdateIsCheck.
        /// Rows without a SanadListCode, such as the footer and opening rows, cannot be ticked.
        /// </summary>
        private void ChangeSelected(int row, string value)
        {
            try
            {
                // The footer and opening rows carry DBNull here and are skipped.
                if (dgvGardesh.Rows[row].Cells["SanadListCode"].Value != DBNull.Value)
                {
                    int scode = Convert.ToInt32(dgvGardesh.Rows[row].Cells["SanadListCode"].Value);
                    dgvGardesh.Rows.OfType<DataGridViewRow>().ToList().ForEach(delegate (DataGridViewRow x)
                    {
                        if (x.Cells["SanadListCode"].Value != DBNull.Value && Convert.ToInt32(x.Cells["SanadListCode"].Value) == scode)
                        {
                            x.Cells["select"].Value = value;
                        }
                    });

                    // Called once per document code, after every matching row has been updated in
                    // the grid.
                    jalneTix.App_Data.SanadCls.UpdateIsCheck(scode);

                    // Recomputes the stored-tick sums shown in LblSum.
                    ComputeLBLSumBEDBES();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ChangeSelected");
            }
        }

        private void ShowSelectCustomer()
        {
            try
            {
                // Opens the search dialog. A cancelled dialog leaves dtSelectedCustomer null and
                // changes nothing.
                View.Customer.FrmSelectCustomer frm = Controller.ShowForms.CustomerFolder.FrmSelectCustomerDialog();
                if (frm.dtSelectedCustomer != null)
                {
                    // Clears the combo before the code is written, so the ledger loads fresh for
                    // the new customer.
                    cmbCustomer.SelectedIndex = -1;
                    DataTable dt = jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(Convert.ToInt32(frm.dtSelectedCustomer["CCode"]));
                    cmbCustomer.Tag = dt.Rows[0]["SarfaslCode"];
                    lblMobile.Text = "تلفن همراه : " + dt.Rows[0]["Mobile"].ToString();
                    // Writing the code runs txtCCode_TextChanged, which selects the customer in
                    // the combo and reloads the grid.
                    txtCCode.Text = frm.dtSelectedCustomer["CCodeManual"].ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowSelectCustomer");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and attaches most handlers. The customer-text,
        /// from-date, base-date, type, debit/credit and grid click handlers are attached in Load
        /// instead. Column 11 of the grid is "Bed", which is why code moving the current cell uses
        /// index 11.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGardeshMoeen));
            this.cmbBedBes = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvGardesh = new System.Windows.Forms.DataGridView();
            this.col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShowCheque = new System.Windows.Forms.DataGridViewImageColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chequecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SanadListCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.rbtnTafsili = new System.Windows.Forms.RadioButton();
            this.rbtnMoeen = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblCCode = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnRizMali = new System.Windows.Forms.RadioButton();
            this.GbDate = new System.Windows.Forms.GroupBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chType = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtCCode = new System.Windows.Forms.TextBox();
            this.btnSabeghe = new System.Windows.Forms.MyButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LblSum = new System.Windows.Forms.Label();
            this.ChSchemeSellPrice = new System.Windows.Forms.ComboBox();
            this.lblSchemeSellPrice = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRasGiri = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBaseDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblRasBes = new System.Windows.Forms.Label();
            this.lblSumRas = new System.Windows.Forms.Label();
            this.lblSum2 = new System.Windows.Forms.Label();
            this.lblRasKolF8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblKolRas = new System.Windows.Forms.Label();
            this.lblRasBesPrice = new System.Windows.Forms.Label();
            this.lblRasBedPrice = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSmS = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGardesh)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.GbDate.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbBedBes
            // 
            this.cmbBedBes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBedBes.Enabled = false;
            this.cmbBedBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbBedBes.FormattingEnabled = true;
            this.cmbBedBes.Items.AddRange(new object[] {
            "بدهکاری/بستانکاری",
            "بدهکاری",
            "بستانکاری"});
            this.cmbBedBes.Location = new System.Drawing.Point(4, 70);
            this.cmbBedBes.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cmbBedBes.Name = "cmbBedBes";
            this.cmbBedBes.Size = new System.Drawing.Size(99, 32);
            this.cmbBedBes.TabIndex = 2;
            this.cmbBedBes.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1231, 33);
            this.label7.TabIndex = 4;
            this.label7.Text = "گردش حساب فرد";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label7);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1233, 35);
            this.panel4.TabIndex = 9;
            // 
            // dgvGardesh
            // 
            this.dgvGardesh.AccessibleName = ".";
            this.dgvGardesh.AllowUserToAddRows = false;
            this.dgvGardesh.AllowUserToDeleteRows = false;
            this.dgvGardesh.AllowUserToResizeRows = false;
            this.dgvGardesh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGardesh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGardesh.BackgroundColor = System.Drawing.Color.White;
            this.dgvGardesh.ColumnHeadersHeight = 40;
            this.dgvGardesh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGardesh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col,
            this.DateStr,
            this.FacMaliCodeManual,
            this.FMTypeCode,
            this.SCode,
            this.Code,
            this.Date,
            this.Comment,
            this.ShowCheque,
            this.Count,
            this.Price,
            this.Bed,
            this.Bes,
            this.bb,
            this.remind,
            this.select,
            this.selectRas,
            this.chequecode,
            this.SanadListCode,
            this.FacMaliCode,
            this.IsFactor});
            this.dgvGardesh.EnableHeadersVisualStyles = false;
            this.dgvGardesh.Location = new System.Drawing.Point(0, 195);
            this.dgvGardesh.Margin = new System.Windows.Forms.Padding(6);
            this.dgvGardesh.MultiSelect = false;
            this.dgvGardesh.Name = "dgvGardesh";
            this.dgvGardesh.ReadOnly = true;
            this.dgvGardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvGardesh.RowHeadersVisible = false;
            this.dgvGardesh.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvGardesh.RowTemplate.Height = 30;
            this.dgvGardesh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGardesh.ShowEditingIcon = false;
            this.dgvGardesh.Size = new System.Drawing.Size(1233, 450);
            this.dgvGardesh.TabIndex = 0;
            this.dgvGardesh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGardesh_KeyDown);
            // 
            // col
            // 
            this.col.DataPropertyName = "Row";
            this.col.FillWeight = 10F;
            this.col.HeaderText = "ردیف";
            this.col.Name = "col";
            this.col.ReadOnly = true;
            this.col.Visible = false;
            // 
            // DateStr
            // 
            this.DateStr.DataPropertyName = "DateStr";
            this.DateStr.HeaderText = "DateStr";
            this.DateStr.Name = "DateStr";
            this.DateStr.ReadOnly = true;
            this.DateStr.Visible = false;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.FacMaliCodeManual.DefaultCellStyle = dataGridViewCellStyle29;
            this.FacMaliCodeManual.FillWeight = 20F;
            this.FacMaliCodeManual.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // FMTypeCode
            // 
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.HeaderText = "FMTypeCode";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.FMTypeCode.Visible = false;
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            dataGridViewCellStyle30.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.SCode.DefaultCellStyle = dataGridViewCellStyle30;
            this.SCode.FillWeight = 20F;
            this.SCode.HeaderText = "سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            this.SCode.Visible = false;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            dataGridViewCellStyle31.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.Code.DefaultCellStyle = dataGridViewCellStyle31;
            this.Code.FillWeight = 15F;
            this.Code.HeaderText = "کد";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Visible = false;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            dataGridViewCellStyle32.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.Date.DefaultCellStyle = dataGridViewCellStyle32;
            this.Date.FillWeight = 30F;
            this.Date.HeaderText = "تاریخ";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            dataGridViewCellStyle33.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Comment.DefaultCellStyle = dataGridViewCellStyle33;
            this.Comment.FillWeight = 65F;
            this.Comment.HeaderText = "شرح";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // ShowCheque
            // 
            this.ShowCheque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ShowCheque.FillWeight = 25F;
            this.ShowCheque.HeaderText = "رویت چک";
            this.ShowCheque.Image = global::jalneTix.Properties.Resources.chdaste;
            this.ShowCheque.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ShowCheque.Name = "ShowCheque";
            this.ShowCheque.ReadOnly = true;
            this.ShowCheque.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ShowCheque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ShowCheque.Width = 50;
            // 
            // Count
            // 
            this.Count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Count.DataPropertyName = "Count";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Count.DefaultCellStyle = dataGridViewCellStyle3;
            this.Count.HeaderText = "تعداد";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 60;
            // 
            // Price
            // 
            this.Price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.HeaderText = "قیمت";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // Bed
            // 
            this.Bed.DataPropertyName = "Bed";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Bed.DefaultCellStyle = dataGridViewCellStyle5;
            this.Bed.FillWeight = 35F;
            this.Bed.HeaderText = "بدهکاری";
            this.Bed.Name = "Bed";
            this.Bed.ReadOnly = true;
            // 
            // Bes
            // 
            this.Bes.DataPropertyName = "Bes";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            this.Bes.DefaultCellStyle = dataGridViewCellStyle6;
            this.Bes.FillWeight = 35F;
            this.Bes.HeaderText = "بستانکاری";
            this.Bes.Name = "Bes";
            this.Bes.ReadOnly = true;
            // 
            // bb
            // 
            this.bb.DataPropertyName = "bb";
            this.bb.FillWeight = 10F;
            this.bb.HeaderText = "تش";
            this.bb.Name = "bb";
            this.bb.ReadOnly = true;
            // 
            // remind
            // 
            this.remind.DataPropertyName = "remind";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.remind.DefaultCellStyle = dataGridViewCellStyle7;
            this.remind.FillWeight = 35F;
            this.remind.HeaderText = "مانده";
            this.remind.Name = "remind";
            this.remind.ReadOnly = true;
            // 
            // select
            // 
            this.select.DataPropertyName = "select";
            this.select.FillWeight = 20F;
            this.select.HeaderText = "انتخاب";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // selectRas
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
            this.selectRas.DefaultCellStyle = dataGridViewCellStyle8;
            this.selectRas.FillWeight = 30F;
            this.selectRas.HeaderText = "انتخاب راس";
            this.selectRas.Name = "selectRas";
            this.selectRas.ReadOnly = true;
            // 
            // chequecode
            // 
            this.chequecode.DataPropertyName = "chequecode";
            this.chequecode.HeaderText = "chequecode";
            this.chequecode.Name = "chequecode";
            this.chequecode.ReadOnly = true;
            this.chequecode.Visible = false;
            // 
            // SanadListCode
            // 
            this.SanadListCode.DataPropertyName = "SanadListCode";
            this.SanadListCode.FillWeight = 1F;
            this.SanadListCode.HeaderText = "Column1";
            this.SanadListCode.Name = "SanadListCode";
            this.SanadListCode.ReadOnly = true;
            this.SanadListCode.Visible = false;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.FillWeight = 1F;
            this.FacMaliCode.HeaderText = "Column1";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // IsFactor
            // 
            this.IsFactor.DataPropertyName = "IsFactor";
            this.IsFactor.FillWeight = 1F;
            this.IsFactor.HeaderText = "Column1";
            this.IsFactor.Name = "IsFactor";
            this.IsFactor.ReadOnly = true;
            this.IsFactor.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Enabled = false;
            this.cmbType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "همه",
            "فاکتور خرید",
            "فاکتور فروش",
            "فاکتور برگشت از خرید ",
            "فاکتور برگشت از فروش",
            "امور مالی"});
            this.cmbType.Location = new System.Drawing.Point(3, 30);
            this.cmbType.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(99, 32);
            this.cmbType.TabIndex = 1;
            this.cmbType.TabStop = false;
            // 
            // rbtnTafsili
            // 
            this.rbtnTafsili.AutoSize = true;
            this.rbtnTafsili.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnTafsili.Location = new System.Drawing.Point(23, 85);
            this.rbtnTafsili.Name = "rbtnTafsili";
            this.rbtnTafsili.Size = new System.Drawing.Size(104, 28);
            this.rbtnTafsili.TabIndex = 1;
            this.rbtnTafsili.Text = "ریز حساب فرد";
            this.rbtnTafsili.UseVisualStyleBackColor = true;
            this.rbtnTafsili.CheckedChanged += new System.EventHandler(this.rbtnMoeen_CheckedChanged);
            // 
            // rbtnMoeen
            // 
            this.rbtnMoeen.AutoSize = true;
            this.rbtnMoeen.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnMoeen.Location = new System.Drawing.Point(6, 16);
            this.rbtnMoeen.Name = "rbtnMoeen";
            this.rbtnMoeen.Size = new System.Drawing.Size(121, 28);
            this.rbtnMoeen.TabIndex = 0;
            this.rbtnMoeen.Text = "گردش حساب فرد";
            this.rbtnMoeen.UseVisualStyleBackColor = true;
            this.rbtnMoeen.CheckedChanged += new System.EventHandler(this.rbtnMoeen_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(95, 78);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 24);
            this.label5.TabIndex = 8;
            this.label5.Text = "تا تاریخ  :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(98, 28);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 24);
            this.label4.TabIndex = 7;
            this.label4.Text = "از تاریخ  :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.DropDownHeight = 220;
            this.cmbCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.Location = new System.Drawing.Point(7, 54);
            this.cmbCustomer.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(156, 32);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // lblCCode
            // 
            this.lblCCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCCode.Location = new System.Drawing.Point(164, 23);
            this.lblCCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCCode.Name = "lblCCode";
            this.lblCCode.Size = new System.Drawing.Size(26, 23);
            this.lblCCode.TabIndex = 10004;
            this.lblCCode.Text = "کد مشتری :";
            this.lblCCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMobile
            // 
            this.lblMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMobile.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMobile.Location = new System.Drawing.Point(7, 92);
            this.lblMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(189, 23);
            this.lblMobile.TabIndex = 3;
            this.lblMobile.Text = "تلفن همراه";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(162, 59);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 24);
            this.label1.TabIndex = 10002;
            this.label1.Text = "نام :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnRizMali);
            this.groupBox1.Controls.Add(this.rbtnTafsili);
            this.groupBox1.Controls.Add(this.rbtnMoeen);
            this.groupBox1.Location = new System.Drawing.Point(321, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(133, 119);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // rbtnRizMali
            // 
            this.rbtnRizMali.AutoSize = true;
            this.rbtnRizMali.Checked = true;
            this.rbtnRizMali.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnRizMali.Location = new System.Drawing.Point(20, 49);
            this.rbtnRizMali.Name = "rbtnRizMali";
            this.rbtnRizMali.Size = new System.Drawing.Size(107, 28);
            this.rbtnRizMali.TabIndex = 2;
            this.rbtnRizMali.TabStop = true;
            this.rbtnRizMali.Text = "ریز حساب مالی";
            this.rbtnRizMali.UseVisualStyleBackColor = true;
            this.rbtnRizMali.CheckedChanged += new System.EventHandler(this.rbtnMoeen_CheckedChanged);
            // 
            // GbDate
            // 
            this.GbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GbDate.Controls.Add(this.chDate);
            this.GbDate.Controls.Add(this.label5);
            this.GbDate.Controls.Add(this.txtToDate);
            this.GbDate.Controls.Add(this.txtFromDate);
            this.GbDate.Controls.Add(this.label4);
            this.GbDate.Location = new System.Drawing.Point(782, 74);
            this.GbDate.Name = "GbDate";
            this.GbDate.Size = new System.Drawing.Size(163, 117);
            this.GbDate.TabIndex = 4;
            this.GbDate.TabStop = false;
            // 
            // chDate
            // 
            this.chDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(138, 5);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(15, 14);
            this.chDate.TabIndex = 450;
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // txtToDate
            // 
            this.txtToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtToDate.Location = new System.Drawing.Point(8, 74);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtToDate.Size = new System.Drawing.Size(87, 31);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Text = "13990927";
            this.txtToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFromDate_KeyPress);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtFromDate.Location = new System.Drawing.Point(9, 23);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromDate.Size = new System.Drawing.Size(87, 31);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Text = "13990927";
            this.txtFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFromDate_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.chType);
            this.groupBox3.Controls.Add(this.cmbBedBes);
            this.groupBox3.Controls.Add(this.cmbType);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(951, 74);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(186, 118);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // chType
            // 
            this.chType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chType.AutoSize = true;
            this.chType.Location = new System.Drawing.Point(161, 2);
            this.chType.Name = "chType";
            this.chType.Size = new System.Drawing.Size(15, 14);
            this.chType.TabIndex = 0;
            this.chType.UseVisualStyleBackColor = true;
            this.chType.CheckedChanged += new System.EventHandler(this.chType_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(110, 74);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 24);
            this.label3.TabIndex = 10004;
            this.label3.Text = "بد / بس :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(109, 34);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 24);
            this.label2.TabIndex = 10003;
            this.label2.Text = "نوع حساب :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtCCode);
            this.groupBox4.Controls.Add(this.btnSabeghe);
            this.groupBox4.Controls.Add(this.cmbCustomer);
            this.groupBox4.Controls.Add(this.lblMobile);
            this.groupBox4.Controls.Add(this.lblCCode);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(111, 70);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(203, 120);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // txtCCode
            // 
            this.txtCCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtCCode.Location = new System.Drawing.Point(108, 22);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.Size = new System.Drawing.Size(55, 30);
            this.txtCCode.TabIndex = 0;
            this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
            this.txtCCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCode_KeyPress);
            // 
            // btnSabeghe
            // 
            this.btnSabeghe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSabeghe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSabeghe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSabeghe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSabeghe.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnSabeghe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnSabeghe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSabeghe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSabeghe.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.btnSabeghe.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSabeghe.ID = ((long)(-1));
            this.btnSabeghe.Image = global::jalneTix.Properties.Resources.search_user3_converted;
            this.btnSabeghe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSabeghe.Location = new System.Drawing.Point(7, 20);
            this.btnSabeghe.Name = "btnSabeghe";
            this.btnSabeghe.Size = new System.Drawing.Size(36, 33);
            this.btnSabeghe.TabIndex = 2;
            this.btnSabeghe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSabeghe.UseVisualStyleBackColor = false;
            this.btnSabeghe.Click += new System.EventHandler(this.btnSabeghe_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label13.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(874, 752);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 18);
            this.label13.TabIndex = 6;
            this.label13.Text = "دفتر تلفن <F9>";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label12.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(954, 752);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 18);
            this.label12.TabIndex = 5;
            this.label12.Text = "گردش حساب <F8>";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label11.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(38, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 18);
            this.label11.TabIndex = 4;
            this.label11.Text = " چاپ گزارش  <ctrl + p>";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label6.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(786, 752);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 18);
            this.label6.TabIndex = 3;
            this.label6.Text = "قفل برنامه <F11>";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label8.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(607, 752);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(179, 18);
            this.label8.TabIndex = 2;
            this.label8.Text = "ذخیره سند های بازبینی شده<Insert>";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label9.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(1047, 752);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 18);
            this.label9.TabIndex = 1;
            this.label9.Text = "سابقه مشتری <F6>";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label10.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(1144, 752);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 18);
            this.label10.TabIndex = 0;
            this.label10.Text = "تنظیمات <F1>";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label14.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(83, 752);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(510, 18);
            this.label14.TabIndex = 446;
            this.label14.Text = "استفاده از تاریخ سطر انتخابی Ctrl + Space   ,   انتخاب Space   , برداشتن تیک ها " +
    " Ctrl + D ، رأس گیری Insert";
            // 
            // LblSum
            // 
            this.LblSum.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LblSum.BackColor = System.Drawing.Color.LightSkyBlue;
            this.LblSum.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblSum.Location = new System.Drawing.Point(492, 77);
            this.LblSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblSum.Name = "LblSum";
            this.LblSum.Size = new System.Drawing.Size(685, 23);
            this.LblSum.TabIndex = 447;
            this.LblSum.Text = "جمع :";
            // 
            // ChSchemeSellPrice
            // 
            this.ChSchemeSellPrice.AccessibleDescription = "بازاریاب";
            this.ChSchemeSellPrice.AccessibleName = "1";
            this.ChSchemeSellPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ChSchemeSellPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ChSchemeSellPrice.DisplayMember = "LNameFname";
            this.ChSchemeSellPrice.DropDownHeight = 220;
            this.ChSchemeSellPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChSchemeSellPrice.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChSchemeSellPrice.FormattingEnabled = true;
            this.ChSchemeSellPrice.IntegralHeight = false;
            this.ChSchemeSellPrice.Items.AddRange(new object[] {
            "فروش",
            "خرید"});
            this.ChSchemeSellPrice.Location = new System.Drawing.Point(3, 22);
            this.ChSchemeSellPrice.Name = "ChSchemeSellPrice";
            this.ChSchemeSellPrice.Size = new System.Drawing.Size(135, 32);
            this.ChSchemeSellPrice.TabIndex = 455;
            this.ChSchemeSellPrice.ValueMember = "PersonnelCode";
            this.ChSchemeSellPrice.Visible = false;
            this.ChSchemeSellPrice.SelectedIndexChanged += new System.EventHandler(this.ChSchemeSellPrice_SelectedIndexChanged);
            // 
            // lblSchemeSellPrice
            // 
            this.lblSchemeSellPrice.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSchemeSellPrice.Location = new System.Drawing.Point(136, 23);
            this.lblSchemeSellPrice.Name = "lblSchemeSellPrice";
            this.lblSchemeSellPrice.Size = new System.Drawing.Size(75, 28);
            this.lblSchemeSellPrice.TabIndex = 456;
            this.lblSchemeSellPrice.Text = "الگوی فروش:";
            this.lblSchemeSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSchemeSellPrice.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(188, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 457;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.ChSchemeSellPrice);
            this.groupBox2.Controls.Add(this.lblSchemeSellPrice);
            this.groupBox2.Location = new System.Drawing.Point(496, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(217, 64);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // lblRasGiri
            // 
            this.lblRasGiri.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblRasGiri.Font = new System.Drawing.Font("B Nazanin", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasGiri.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRasGiri.Location = new System.Drawing.Point(747, 43);
            this.lblRasGiri.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasGiri.Name = "lblRasGiri";
            this.lblRasGiri.Size = new System.Drawing.Size(440, 23);
            this.lblRasGiri.TabIndex = 449;
            this.lblRasGiri.Text = "جمع :";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(99, 5);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 24);
            this.label15.TabIndex = 451;
            this.label15.Text = "تاریخ مبدا :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseDate
            // 
            this.txtBaseDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBaseDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.txtBaseDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtBaseDate.Location = new System.Drawing.Point(5, 2);
            this.txtBaseDate.Mask = "0000/00/00";
            this.txtBaseDate.Name = "txtBaseDate";
            this.txtBaseDate.PromptChar = '-';
            this.txtBaseDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBaseDate.Size = new System.Drawing.Size(87, 31);
            this.txtBaseDate.TabIndex = 450;
            this.txtBaseDate.Text = "13990927";
            // 
            // lblRasBes
            // 
            this.lblRasBes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblRasBes.Font = new System.Drawing.Font("B Nazanin", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasBes.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRasBes.Location = new System.Drawing.Point(280, 43);
            this.lblRasBes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasBes.Name = "lblRasBes";
            this.lblRasBes.Size = new System.Drawing.Size(436, 23);
            this.lblRasBes.TabIndex = 452;
            this.lblRasBes.Text = "جمع :";
            // 
            // lblSumRas
            // 
            this.lblSumRas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSumRas.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumRas.ForeColor = System.Drawing.Color.Blue;
            this.lblSumRas.Location = new System.Drawing.Point(63, 11);
            this.lblSumRas.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumRas.Name = "lblSumRas";
            this.lblSumRas.Size = new System.Drawing.Size(333, 23);
            this.lblSumRas.TabIndex = 453;
            this.lblSumRas.Text = "0";
            // 
            // lblSum2
            // 
            this.lblSum2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSum2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSum2.Location = new System.Drawing.Point(1000, 710);
            this.lblSum2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSum2.Name = "lblSum2";
            this.lblSum2.Size = new System.Drawing.Size(95, 23);
            this.lblSum2.TabIndex = 454;
            this.lblSum2.Text = "جمع :";
            this.lblSum2.Visible = false;
            // 
            // lblRasKolF8
            // 
            this.lblRasKolF8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRasKolF8.Font = new System.Drawing.Font("B Yekan", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasKolF8.ForeColor = System.Drawing.Color.Red;
            this.lblRasKolF8.Location = new System.Drawing.Point(173, 6);
            this.lblRasKolF8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasKolF8.Name = "lblRasKolF8";
            this.lblRasKolF8.Size = new System.Drawing.Size(216, 23);
            this.lblRasKolF8.TabIndex = 455;
            this.lblRasKolF8.Text = "جمع :";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtBaseDate);
            this.panel1.Controls.Add(this.lblRasKolF8);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Location = new System.Drawing.Point(57, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(401, 39);
            this.panel1.TabIndex = 456;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(551, 91);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(162, 30);
            this.txtSearch.TabIndex = 457;
            this.txtSearch.Visible = false;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(472, 95);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 458;
            this.label25.Text = "جست وجو :";
            this.label25.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.LblSum);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(0, 646);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1233, 128);
            this.panel2.TabIndex = 459;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panel3.Controls.Add(this.lblKolRas);
            this.panel3.Controls.Add(this.lblSumRas);
            this.panel3.Controls.Add(this.lblRasGiri);
            this.panel3.Controls.Add(this.lblRasBesPrice);
            this.panel3.Controls.Add(this.lblRasBedPrice);
            this.panel3.Controls.Add(this.lblRasBes);
            this.panel3.Location = new System.Drawing.Point(-1, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1232, 74);
            this.panel3.TabIndex = 460;
            // 
            // lblKolRas
            // 
            this.lblKolRas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblKolRas.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKolRas.ForeColor = System.Drawing.Color.Black;
            this.lblKolRas.Location = new System.Drawing.Point(45, 43);
            this.lblKolRas.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKolRas.Name = "lblKolRas";
            this.lblKolRas.Size = new System.Drawing.Size(227, 23);
            this.lblKolRas.TabIndex = 457;
            this.lblKolRas.Text = "0";
            // 
            // lblRasBesPrice
            // 
            this.lblRasBesPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblRasBesPrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasBesPrice.ForeColor = System.Drawing.Color.Red;
            this.lblRasBesPrice.Location = new System.Drawing.Point(412, 11);
            this.lblRasBesPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasBesPrice.Name = "lblRasBesPrice";
            this.lblRasBesPrice.Size = new System.Drawing.Size(357, 23);
            this.lblRasBesPrice.TabIndex = 456;
            this.lblRasBesPrice.Text = "0";
            // 
            // lblRasBedPrice
            // 
            this.lblRasBedPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblRasBedPrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasBedPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRasBedPrice.Location = new System.Drawing.Point(842, 11);
            this.lblRasBedPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasBedPrice.Name = "lblRasBedPrice";
            this.lblRasBedPrice.Size = new System.Drawing.Size(344, 23);
            this.lblRasBedPrice.TabIndex = 455;
            this.lblRasBedPrice.Text = "0";
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(635, 39);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "رویت چک";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.Test_paper32;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 68;
            // 
            // btnSmS
            // 
            this.btnSmS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSmS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSmS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSmS.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSmS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSmS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSmS.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSmS.ID = ((long)(-1));
            this.btnSmS.Image = global::jalneTix.Properties.Resources.sms0;
            this.btnSmS.Location = new System.Drawing.Point(1033, 39);
            this.btnSmS.Name = "btnSmS";
            this.btnSmS.Size = new System.Drawing.Size(94, 40);
            this.btnSmS.TabIndex = 448;
            this.btnSmS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmS.UseVisualStyleBackColor = false;
            this.btnSmS.Click += new System.EventHandler(this.btnSmS_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(551, 40);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmGardeshMoeen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1233, 774);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblSum2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSmS);
            this.Controls.Add(this.dgvGardesh);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.GbDate);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "FrmGardeshMoeen";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGardeshMoeen_Load);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGardesh)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GbDate.ResumeLayout(false);
            this.GbDate.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
