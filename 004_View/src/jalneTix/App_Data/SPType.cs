namespace jalneTix.App_Data
{
    /// <summary>
    /// The action a table's stored procedure takes (sp_ChDaste, sp_Cash, sp_HistoryPrint), sent as
    /// its @Type.
    /// </summary>
    public enum SPType
    {
        Insert,
        Update,
        Delete,
        Select,
        SelectAll,
        ShowGrid,
        ShowComboSelect,
        ShowMyEdit,
        ShowMaxSerialChequeP,
        ShowByChDastCode,
        ShowByBankAccCodeAndIsNotFinish,
        SelectChDaste,
        CheckStartSerialEndSerial,
        ShowReportCash,
        ShowSarfasl,
        ShowSarfaslD
    }
}
