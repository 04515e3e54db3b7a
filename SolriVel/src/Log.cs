using System;

namespace SolriVel
{
	/// <summary>
	/// One entry of SolriVel.logList, as SaveLog fills it: the time as hh:mm:ss:mmm, the scale's
	/// address (IP or serial port), the message and its serial number.
	/// </summary>
	public class Log
	{
		public string logDateTime { get; set; }
		public string ScaleAddress { get; set; }
		public string logMessage { get; set; }
		public ulong serialNumber { get; set; }
	}
}
