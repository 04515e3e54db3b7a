/*
 * Reuses FrmKol's add, rename and delete flow for the subsidiary accounts of one general account,
 * by overriding the list, insert and lookup calls FrmKol makes and the columns it reads.
 */
using System.Data;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The subsidiary accounts (moeen) under one general account.
    /// </summary>
    public class FrmMoeen : FrmKol
    {
        private int _KolCode;

        public FrmMoeen(int KolCode)
        {
            _KolCode = KolCode;
            // FrmKol_Load reads this flag and hides the group label and combo.
            HasGroup = false;
            NameColumn = "MoeenName";
            CodeColumn = "MoeenCode";
            Text = "حساب های معین";
        }

        protected override DataTable ShowCodes()
        {
            return SarfaslCls.ShowMoeenCode(_KolCode);
        }

        protected override void InsertCode(string name)
        {
            SarfaslCls.InsertmoeenCode(name, _KolCode);
        }

        protected override DataTable ShowSarfasl(string code)
        {
            // Looks the row up by both the general account and the subsidiary code.
            return SarfaslCls.ShowSarfaslWithCode(_KolCode.ToString(), code);
        }
    }
}
