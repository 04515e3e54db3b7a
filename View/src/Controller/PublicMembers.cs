/*
 * Exposes one process-wide PublicMembers object, created eagerly by a static readonly initializer.
 * Its constructor builds a DelegateMarshaler through DelegateMarshaler.Create and publishes it as
 * a settable property.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Controller
{
    /// <summary>
    /// This class is Singleton and instance of PublicMembers is "_instance"
    /// </summary>
    public class PublicMembers
    {
        private static readonly PublicMembers _instance = new PublicMembers();
        public static PublicMembers Instance
        {
            get { return _instance; }
        }

        DelegateMarshaler delegateMarshaler = null;
        public DelegateMarshaler DelegateMarshaler
        {
            get { return this.delegateMarshaler; }
            set { this.delegateMarshaler = value; }
        }

        /// <summary>
        /// The constructor is public, so any extra instance gets its own marshaler, separate from
        /// the one on Instance.
        /// </summary>
        public PublicMembers()
        {
            this.delegateMarshaler = DelegateMarshaler.Create();
        }

        public void CreateMembers()
        {
        }
    }
}
