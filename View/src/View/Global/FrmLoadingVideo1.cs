using System.IO;
using System.Linq;
using Controller;

namespace View.Global
{
    /// <summary>
    /// The help video window as the main menu opens it for a clip number: clip Index of the help
    /// videos folder (Enums.Videos, in name order) plays as FrmShowVideo plays a chosen one.
    /// </summary>
    public class FrmLoadingVideo1 : FrmShowVideo
    {
        public FrmLoadingVideo1(int Index)
        {
            Load += delegate
            {
                string[] clips = Directory.Exists(Enums.Videos) ? Directory.GetFiles(Enums.Videos).OrderBy(p => p).ToArray() : new string[0];
                if (Index < clips.Length)
                    System.Diagnostics.Process.Start(clips[Index]);
            };
        }
    }
}
