namespace View.Anbar
{
    /// <summary>
    /// The directions of FrmResidAnbar's voucher type list (cmbType): 1 an issue, 2 a receipt.
    /// </summary>
    public enum ReceipType
    {
        ResidOutput = 1,
        ResidInput = 2
    }

    /// <summary>
    /// The invoice type a voucher's part picker works as: a receipt as a purchase, an issue as a
    /// sale, so an issue hides the stock the settings keep off a sale.
    /// </summary>
    public enum ReportType
    {
        ResidAnbarBuy = Controller.Enums.FacType.Kharid,
        ResidAnbarOutput = Controller.Enums.FacType.Forosh
    }
}
