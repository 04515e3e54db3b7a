namespace View.Sanad
{
    /// <summary>
    /// Codes of the chart of accounts (Sarfasl.KolCode and MoeenCode) whose accounts are kept by
    /// their own forms rather than by FrmMoeen and FrmTafsili: the cash boxes, petty cash and bank
    /// accounts under cash and bank, the people under the receivable and payable groups and under
    /// the income, expense and memorandum groups, and the stock account.
    /// </summary>
    public enum ECoding
    {
        // General (kol) codes
        Cash = 11,
        Omoumi = 13,
        Kala = 15,
        Tedad = 21,
        Darhaz = 61,
        Tedadi = 91,
        // Subsidiary (moeen) codes
        Customer = 1,
        Employ = 12,
        Bank = 14
    }
}
