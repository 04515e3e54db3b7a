/*
 * Carries one band record: a CountFrom–CountTo range, a value in MainValue flagged as a percentage
 * or not, and a FormulCode link; PpartBranch.StartUpdateCountOff sends it to the remote service as
 * JSON.
 */
using View;
using jalneTix.App_Data;
using Controller;

namespace Controller
{
    class CountOff100
    {
        public int CountFrom;
        public int CountTo;
        public bool IsPercent;
        public float MainValue;
        public long FormulCode;
        public CountOff100 (int countFrom, int countTo, bool isPercent, float mainValue, long formulCode)
        {
           
            this.CountFrom = countFrom;
            this.CountTo = countTo;
            this.IsPercent = isPercent;
            this.MainValue = mainValue;
            this.FormulCode = formulCode;
        }
       
    }
}
