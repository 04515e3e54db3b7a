namespace jalneTix.App_Data
{
    public static class Literal
    {
        /// <summary>
        /// The action sp_AnbarGardani takes, sent as its @Type.
        /// </summary>
        public enum SpType
        {
            ShowAnbarGardaniParts,
            ShowAnbarGardaniInGrid,
            ShowAnbarGardaniCombo,
            ShowAnbarGardaniByCode,
            InsertAnbar,
            UPGardaniList
        }
    }
}
