namespace View.Global
{
    /// <summary>
    /// The help video window as the main menu opens it for a clip number.
    /// </summary>
    public class FrmLoadingVideo1 : FrmShowVideo
    {
        public FrmLoadingVideo1(int Index)
        {
        }
    }
}
