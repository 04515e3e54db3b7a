namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// One field of a cheque print template (PrintChequeField table): where it stands on the
    /// cheque, its size and font, and which characters of its text are printed.
    /// </summary>
    public class DatabaseFiled
    {
        public int Code { get; set; }
        public string FieldName { get; set; }
        public string FieldNameInReport { get; set; }
        public string FieldNameInCheque { get; set; }
        public string FieldDescription { get; set; }
        public float SizeH { get; set; }
        public float SizeW { get; set; }
        public float TextLeft { get; set; }
        public float TextTop { get; set; }
        public string Font { get; set; }
        public bool IsFix { get; set; }
        public string Char { get; set; }
        public int CharBegin { get; set; }
        public int CharEnd { get; set; }
        public bool IsHide { get; set; }
    }
}
