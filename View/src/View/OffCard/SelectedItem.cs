namespace View.OffCard
{
    /// <summary>
    /// Plain holder of two settable strings; nothing is validated, so either may stay null.
    /// </summary>
    public class SelectedItem
    {
        public string OffCardListCode { get; set; }
        public string BarCode { get; set; }
    }
}
