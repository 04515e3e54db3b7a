/*
 * Lists personnel, or only partners when pisOwner is set, on the searchable FrmShowRecords grid.
 * New and Edit open FrmPersonnel as a dialog, and Delete calls PersonnelCls. When the form is used
 * for picking, the chosen row's PersonnelCode is read back through SelectedPerosonel.
 */
using System;
using System.Data;
using System.Linq;
using Controller;
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Personnel; when picking, the picked code stays in 'SelectedPerosonel', and for partners
    /// only type 1 (owner) shows
    /// </summary>
    public class FrmShowPersonnel : FrmShowRecords
    {
        readonly bool _isOwner;

        /// <summary>
        /// -1 when the form closed without a row being picked.
        /// </summary>
        public int SelectedPerosonel
        {
            get { return SelectedRow == null ? -1 : Convert.ToInt32(SelectedRow["PersonnelCode"]); }
        }

        /// <summary>
        /// Forwards to the main constructor with the arguments reordered and pisOwner false.
        /// </summary>
        public FrmShowPersonnel(bool flagselect, string pSearch) : this(pSearch, false, flagselect)
        {
        }

        /// <summary>
        /// The title is partners or personnel, chosen by pisOwner.
        /// </summary>
        public FrmShowPersonnel(string pSearch = "", bool pisOwner = false, bool flagselect = false) : base(pisOwner ? "شرکا" : "پرسنل")
        {
            _isOwner = pisOwner;
            IsSelect = flagselect;
            txtSearch.Text = pSearch;
            AddColumn("PersonnelCode", "PersonnelCode", 10, false);
            AddColumn("PersonnelCodeManual", "کد پرسنلی", 40);
            AddColumn("LNameFName", "نام پرسنل", 100);
            AddColumn("Mobile", "موبایل", 50);
            SearchColumns = new[] { "LNameFName", "PersonnelCodeManual", "Mobile" };
            ShowInGrid = ShowPersonnel;
            NewRecord = () => new FrmPersonnel(_isOwner ? Enums.CustomerType.Shoraka : Enums.CustomerType.Personel).ShowDialog(this);
            EditRecord = r => new FrmPersonnel(Convert.ToInt32(r["PersonnelCode"]), false).ShowDialog(this);
            DeleteRecord = r => PersonnelCls.Delete(Convert.ToInt32(r["PersonnelCode"]));
            // This may disable buttons by permission, and ChooseRow then skips editing if btnEdit
            // is disabled.
            Utility.CheckPermission(Enums.PermissionType.Personnel, btnNew, btnEdit, btnDelete, this);
        }

        DataTable ShowPersonnel()
        {
            var dt = PersonnelCls.ShowInGrid();
            // No filter applies for personnel, or when the table has no PersonnelTypeCode column.
            if (!_isOwner || !dt.Columns.Contains("PersonnelTypeCode")) return dt;
            var owners = dt.Rows.OfType<DataRow>().Where(p => p["PersonnelTypeCode"].ToString() == "1").ToList();
            // CopyToDataTable throws on an empty sequence, so an empty clone with the same columns
            // stands in.
            return owners.Any() ? owners.CopyToDataTable() : dt.Clone();
        }
    }
}
