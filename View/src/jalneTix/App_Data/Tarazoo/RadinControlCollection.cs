/*
 * Holds scale controllers in a lazily created list and finds one either by a column of its
 * ScaleRow or by IP address. Both lookups return the first match, or null when none matches. The
 * indexers' private setters do nothing, so entries are added only through AddScalesControl, which
 * also accepts duplicates.
 */
using Arvin.Model;
using Arvin.Net;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace jalneTix.App_Data.Tarazoo.PCPOS.RadinAP
{
    public class RadinControlCollection
    {
        public List<RadinScalesControl> ScalesControls
        {
            get
            {
                if (_ScalesControls == null)
                    _ScalesControls = new List<RadinScalesControl>();
                return _ScalesControls;
            }
            private set { _ScalesControls = value; }
        }
        public RadinScalesControl this[string Name, string Value]
        {
            get
            {
                // Compares the column value as text, so a numeric 3 matches the string "3".
                return ScalesControls.FirstOrDefault(p => p.ScaleRow[Name].ToString() == Value);
            }
            private set { }
        }
        public RadinScalesControl this[string scaleIp]
        {
            get
            {
                return ScalesControls.FirstOrDefault(p => p.scaleIp == scaleIp);
            }
            private set { }
        }
        public void AddScalesControl(RadinScalesControl sc)
        {
            ScalesControls.Add(sc);
        }
        private List<RadinScalesControl> _ScalesControls = null;
	}
}
