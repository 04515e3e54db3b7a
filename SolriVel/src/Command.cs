using System;

namespace SolriVel
{
	/// <summary>
	/// One slot of SolriVel.commands, as FillCommand fills it: the command number, its length byte,
	/// the packet length, the answer expected (its number, length and packet length) and the extra
	/// delay the scale needs.
	/// </summary>
	class Command
	{
		public byte commandNo { get; set; }
		public byte commandLen { get; set; }
		public byte packLen { get; set; }
		public byte ackNo { get; set; }
		public byte ackLen { get; set; }
		public byte ackPackLen { get; set; }
		public int specialDelay { get; set; }
	}
}
