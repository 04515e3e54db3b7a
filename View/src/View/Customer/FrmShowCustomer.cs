/*
 * Sets up the shared records list for customers. It declares the grid columns, the columns
 * searched and the callbacks the base form runs to load, add, edit and delete rows, then passes
 * the new, edit and delete buttons to the permission check.
 */
using System;
using Controller;
using jalneTix.App_Data;
using View.Personnel;

namespace View.Customer
{
    /// <summary>
    /// Customers with balance; new and edit open the customer form
    /// </summary>
    public class FrmShowCustomer : FrmShowRecords
    {
        public FrmShowCustomer() : base("طرف حساب ها")
        {
            AddColumn("CCode", "CCode", 10, false);
            AddColumn("CCodeManual", "کد", 35);
            AddColumn("LNameFName", "نام طرف حساب", 100);
            AddColumn("Tel", "تلفن", 45);
            AddColumn("Mobile", "موبایل", 45);
            AddColumn("Address", "آدرس", 90);
            AddColumn("BedBes", "مانده", 45);
            AddColumn("bb", "", 15);
            SearchColumns = new[] { "LNameFName", "CCodeManual", "SerachField" };
            ShowInGrid = CustomerCls.ShowCustomerInGrid;
            NewRecord = () => ShowForms.CustomerFolder.FrmCustomerDialog(null, this);
            // Edit and delete take CCode from the chosen row, while new passes null to the same
            // dialog.
            EditRecord = r => ShowForms.CustomerFolder.FrmCustomerDialog(Convert.ToInt32(r["CCode"]), this);
            DeleteRecord = r => CustomerCls.Delete(Convert.ToInt32(r["CCode"]));
            Utility.CheckPermission(Enums.PermissionType.Customer, btnNew, btnEdit, btnDelete, this);
        }
    }
}
