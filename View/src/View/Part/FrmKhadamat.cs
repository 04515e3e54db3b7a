namespace View.Part
{
    /// <summary>
    /// Services: the part form, saving a service
    /// </summary>
    public class FrmKhadamat : FrmPart
    {
        /// <summary>
        /// Opens the service PCode for editing ("-1": a new service).
        /// </summary>
        public FrmKhadamat(string PCode, long PurePrice, bool IsShowPart) : base(PCode, PurePrice, IsShowPart)
        {
            _IsKhadamat = true;
        }

        /// <summary>
        /// A new service in the group and subgroup given, in warehouse AnbarCode (-1: the user's).
        /// </summary>
        public FrmKhadamat(int GPartCode, int GSPartCode, string Value, int AnbarCode) : base(GPartCode, GSPartCode, Value, "-1", AnbarCode)
        {
            _IsKhadamat = true;
        }
    }
}
