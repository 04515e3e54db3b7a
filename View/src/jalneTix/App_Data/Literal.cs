namespace jalneTix.App_Data
{
    public static class Literal
    {
        /// <summary>
        /// The action sp_AnbarGardani takes, sent as its @Type; the reads number as sp_Anbar's
        /// (grid 10, combo 11, by code 12, parts 13). InsertAnbar goes to sp_Anbar, where
        /// AnbarCls.Insert sends 20.
        /// </summary>
        public enum SpType
        {
            ShowAnbarGardaniParts = 13,
            ShowAnbarGardaniInGrid = 10,
            ShowAnbarGardaniCombo = 11,
            ShowAnbarGardaniByCode = 12,
            InsertAnbar = 20,
            UPGardaniList = 30
        }
    }
}
