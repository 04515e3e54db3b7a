/*
 * Edits one row of FixedParameterContract through fourteen numeric text boxes. Each box is paired
 * with a column by its position in _Boxes and Columns. Execute builds one SQL parameter per pair
 * plus @Id, so load, insert and update all share the same parameter set. Loading with an id fills
 * the boxes from the first matching row. Saving inserts when the id is -1 and updates otherwise,
 * then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace View.Contract
{
    /// <summary>
    /// A year's fixed contract parameters (table FixedParameterContract); -1 is a new year
    /// </summary>
    public partial class FrmFixedParameter : Form
    {
        #region Constructor
        int _Id;
        /// <summary>
        /// _Boxes[i] goes with Columns[i]; both arrays must keep the same length and order, or
        /// values land in the wrong column.
        /// </summary>
        TextBox[] _Boxes;
        /// <summary>Table columns, in box order</summary>
        static readonly string[] Columns = { "year", "HoursInMonth", "dayInMonth", "Ezafe1", "Ezafe2", "abstract", "morkhasi", "travel1", "travel2", "InsuPayed", "BonPayed", "ChildPayed", "homePayed", "aelePayed" };

        public FrmFixedParameter(int id)
        {
            InitializeComponent();
            _Id = id;
            _Boxes = new[] { txtYear, txtHoursInMonth, txtDayInMonth, txtEzafe1, txtEzafe2, txtAbstract, txtMorkhasi, txtTravel1, txtTravel2, txtInsuPayed, txtBonPayed, txtChildPayed, txtHomePayed, txtAelePayed };
        }
        #endregion

        #region Load
        private void FrmFixedParameter_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            foreach (var txt in _Boxes) txt.TxtNumeric();
            if (_Id == -1) return;
            // The select also receives every box parameter, but only @Id is used.
            var dt = Execute("select * from FixedParameterContract where Id=@Id");
            if (dt.Rows.Count > 0)
                for (int i = 0; i < Columns.Length; i++)
                    _Boxes[i].Text = dt.Rows[0][Columns[i]].ToString();
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 saves only when the shared shortcut handler has not already taken the key.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl == null ? "" : ActiveControl.Name, true))
            {
                if (keyData == Keys.F3)
                {
                    btnSave.PerformClick();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (_Id == -1)
                Execute("insert into FixedParameterContract(" + string.Join(",", Columns) + ") values(" + string.Join(",", Columns.Select(c => "@" + c)) + ")");
            else
                Execute("update FixedParameterContract set " + string.Join(",", Columns.Select(c => c + "=@" + c)) + " where Id=@Id");
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods
        DataTable Execute(string query)
        {
            // Parameter i is named from Columns[i] and valued from _Boxes[i].Text after
            // ConvertCommaToPrice; @Id is appended last.
            return View.Global.ParamQuery.Execute(query, Columns.Select((c, i) => new SqlParameter("@" + c, Utility.ConvertCommaToPrice(_Boxes[i].Text)))
                .Concat(new[] { new SqlParameter("@Id", _Id) }).ToArray());
        }
        #endregion
    }
}
