namespace jalneTix.App_Data
{
    /// <summary>
    /// The action a table's stored procedure takes (sp_ChDaste, sp_Cash, sp_HistoryPrint), sent as
    /// its @Type in the codes the other App_Data classes send: reads from 10, insert 20, update 30,
    /// delete 40. Each procedure numbers its own reads, so a read's number repeats across them.
    /// </summary>
    public enum SPType
    {
        Insert = 20,
        Update = 30,
        Delete = 40,
        // sp_HistoryPrint
        Select = 11,
        SelectAll = 10,
        // sp_ChDaste
        ShowGrid = 10,
        ShowComboSelect = 11,
        ShowMyEdit = 12,
        ShowMaxSerialChequeP = 13,
        ShowByChDastCode = 14,
        ShowByBankAccCodeAndIsNotFinish = 15,
        SelectChDaste = 16,
        CheckStartSerialEndSerial = 17,
        // sp_Cash, as KasriEzafatCls sends them
        ShowReportCash = 12,
        ShowSarfasl = 11,
        ShowSarfaslD = 13
    }
}
