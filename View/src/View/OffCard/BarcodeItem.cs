namespace View.OffCard
{
    /// <summary>
    /// One item of a label report's data: the card's barcode.
    /// </summary>
    public class BarcodeItem<T>
    {
        public BarcodeItem(T barcode)
        {
            this.barcode = barcode;
        }

        public T barcode { get; set; }
    }
}
