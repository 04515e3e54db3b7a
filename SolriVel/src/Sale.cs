/*
 * Holds one sale record as plain numeric properties, and SaleString turns them into a single line
 * of label and value pairs separated by semicolons.
 */
using System;

namespace SolriVel
{
	class Sale
	{
		public byte vazni { get; set; }
		public ushort memory { get; set; }
		public byte hour { get; set; }
		public byte minute { get; set; }
		public byte second { get; set; }
		public byte miliSecond { get; set; }
		public ushort year { get; set; }
		public byte mounth { get; set; }
		public byte day { get; set; }
		public ushort factorNumber { get; set; }
		public uint unitPrice { get; set; }
		public uint weigth { get; set; }
		public string SaleString()
		{
			// second and miliSecond are left out, so the time shows only hour and minute, and
			// numbers are not zero-padded: 9 and 5 print as 9:5.
			return ("Vazni: "+vazni+" ; Memory: "+memory+" ; Time: "+hour+":"+minute+" ; Date: "+year+" / "+mounth+" / "+day+" ; factor: "+factorNumber+" ; Unit: "+unitPrice+" ; Weight: "+weigth);
		}
	}
}
