// Stand-in for AxTINYLib.AxTiny, the control of the Tiny hardware lock (a device and a licence
// check): it always answers that no lock is attached (TinyErrCode 1), so the program's own demo
// limits stay in force. It is a plain control, not an ActiveX host.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxTINYLib
{
    public class AxTiny : Control, ISupportInitialize
    {
        /// <summary>
        /// 0 is a lock found; 1 is "no lock attached", the only answer here.
        /// </summary>
        public int TinyErrCode
        {
            get { return 1; }
        }

        /// <summary>
        /// The saved state of the ActiveX control, kept as set.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Looks for the first lock; none is ever found.
        /// </summary>
        public void FirstTinyHID(string userKey)
        {
        }

        /// <summary>
        /// Reads the data partition of the lock; with no lock there is nothing to read.
        /// </summary>
        public string GetDataPartitionHID(int start, int length)
        {
            return string.Empty;
        }

        public void BeginInit()
        {
        }
        public void EndInit()
        {
        }
    }
}
