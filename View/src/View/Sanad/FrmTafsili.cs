/*
 * Specialises the FrmKol code list for detail accounts under one subsidiary and one general
 * account. The constructor stores both parent codes and sets the column names and title. The three
 * overrides pass those codes to SarfaslCls to list, insert and look up entries.
 */
using System.Data;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The detail accounts (tafsili) under one subsidiary account.
    /// </summary>
    public class FrmTafsili : FrmKol
    {
        private int _MoeenCode;
        private int _KolCode;

        public FrmTafsili(int MoeenCode, int KolCode)
        {
            _MoeenCode = MoeenCode;
            _KolCode = KolCode;
            HasGroup = false;
            NameColumn = "TafsiliName";
            CodeColumn = "TafsiliCode";
            Text = "حساب های تفصیلی";
        }

        protected override DataTable ShowCodes()
        {
            return SarfaslCls.ShowTafsiliCode(_KolCode, _MoeenCode);
        }

        protected override void InsertCode(string name)
        {
            // The insert call takes the subsidiary code before the general code, the reverse of
            // the other two calls.
            SarfaslCls.InserttafsiliCode(name, _MoeenCode, _KolCode);
        }

        protected override DataTable ShowSarfasl(string code)
        {
            return SarfaslCls.ShowSarfaslWithCode(_KolCode.ToString(), _MoeenCode.ToString(), code);
        }
    }
}
