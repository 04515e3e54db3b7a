namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// A visitor (marketer) of a sell line, as FrmScheduler lists them.
    /// </summary>
    public class Visitor
    {
        public int VisitorID { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
    }
}
