/*
 * Keeps per-combo-box flags recording how a selection was made, where each flag clears itself when
 * read. It also keeps a list that finds a combo box's entry by the names of its form and control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Controller
{
    public class ComboBoxOpenSelect
    {
      
        public ComboBox Cmb { get; set; }
        public Form Frm { get; set; }
        /// <summary>
        /// با انتر یا تب  
        /// </summary>
        public bool isEnter
        {
            // Reading returns the stored value and resets it to false, so a second read returns
            // false until the flag is set again; isUpDown and isDrropedDown behave the same way.
            get
            {
                var Return = _isEnter;
                _isEnter = false;
                return Return;
            }
            set
            {
                _isEnter = value;
            }
        }


        /// <summary>
        /// با بالا و پایین
        /// </summary>
        public bool isUpDown
        {
            get
            {
                var Return = _isUpDown;
                _isUpDown = false;
                return Return;
            }
            set
            {
                _isUpDown = value;
            }
        }
        /// <summary>
        /// با کلیک کردن و جستجو کردن
        /// </summary>
        public bool isDrropedDown
        {
            get
            {
                var Return = _isDrropedDown;
                _isDrropedDown = false;
                return Return;
            }
            set
            {
                _isDrropedDown = value;
            }
        }

        private bool _isUpDown = false;
        private bool _isEnter = false;
        private bool _isDrropedDown = false;
    }

    public class ComboBoxOpenSelectCollection
    {
        public List<ComboBoxOpenSelect> CmbOpenSelect { get; set; }

        public ComboBoxOpenSelectCollection()
        {
            CmbOpenSelect = new List<ComboBoxOpenSelect>();
        }

        public ComboBoxOpenSelect this[Form frm, ComboBox cmb]
        {
            get
            {
                // Matches on the Name strings rather than on the instances, so the first entry
                // added with the same form and control names wins; returns null when none matches.
                return CmbOpenSelect.FirstOrDefault(p => p.Frm.Name == frm.Name && p.Cmb.Name == cmb.Name);
            }
        }
    }
}
