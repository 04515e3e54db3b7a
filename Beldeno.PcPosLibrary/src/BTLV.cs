using System;
using System.Collections.Generic;
using System.Text;





namespace Beldeno.PcPosLibrary
{
    /// <summary>
    /// Holds one tag/value entry, or a list of child entries built by AddEntry or read by Open;
    /// Print shows the value only when there are no children.
    /// </summary>
    public class BTLV
    {
        private List<BTLV> children = new List<BTLV>();
        public string Tag = "";
        public string Value = "";
        private string Data = "";
        public void AddEntry(string Tag, string Value)
        {
            if (Value == null) return;
            // A tag of "A" becomes " A". A 3-digit length caps values at 999 characters; a longer
            // one writes more digits and breaks Open.
            Data = Data + Tag.PadLeft(2, ' ') + (Value.Length).ToString().PadLeft(3, '0') + Value;
            children.Add(new BTLV { Tag = Tag, Value = Value });
        }

        public BTLV Open(string d)
        {
            while (d.Length > 0)
            {
                BTLV b = new BTLV();
                //Tag
                b.Tag = d.Substring(0, 2);
                //Length
                int l = int.Parse(d.Substring(2, 3));
                //Value
                if (l > 0) b.Value = d.Substring(5, (l));

                // Drops the parsed entry. Input shorter than its header or declared length throws
                // here or above.
                d = (d.Substring(5 + l, d.Length - 5 - l));

                children.Add(b);
            }
            return this;
        }
		
		
		

        public string Print(string indent)
        {
            string s = "";
			// Leaf entries print themselves, so a never-filled BTLV prints its empty tag line.
			if(this.children.Count==0) return indent+"TAG: ["+ Tag+"] Value: ["+Value+"]";
            foreach (BTLV b in this.children)
            {
                s = s + b.Print(indent+"--") + "\r\n";
            }
			return s;
        }

        public override string ToString()
        {
            return Data;
        }

        /// <summary>
        /// Reads a terminal's answer as it is framed on the wire: a four-digit character count, then
        /// the BTLV text, whose one entry (RS) holds the answer's entries. Returns the response code
        /// (RC); an answer that cannot be read sets Error and returns the exception's text.
        /// </summary>
        public string ParsPosResp(byte[] bytes, int length, ref bool Error)
        {
            try
            {
                string d = Encoding.GetEncoding(1256).GetString(bytes, 0, length);
                int l = int.Parse(d.Substring(0, 4));
                Open(d.Substring(4, l));
                foreach (BTLV b in children)
                    if (b.Tag == "RS")
                        foreach (BTLV r in new BTLV().Open(b.Value).children)
                            if (r.Tag == "RC") return r.Value;
                Error = true;
                return "";
            }
            catch (Exception ex)
            {
                Error = true;
                return "Exception : " + ex.Message;
            }
        }





    }
}
