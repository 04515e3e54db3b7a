/*
 * Computes a 7-bit remainder over four bytes by bitwise polynomial division, and builds a table of
 * per-command packet settings. CRC runs the division and calls checkDigit on each pass to learn
 * how far to shift its working register. FillCommand replaces each of the first 50 slots of
 * commands with a new Command before configuring the listed numbers, so any earlier entries in
 * those slots are overwritten.
 */
using System;

namespace SolriVel
{
public partial class SolriVel
{
	/// <summary>
	/// Treats x1..x4 as one 32-bit value, high byte first, and divides it in GF(2) by 0x89
	/// (x^7+x^3+1). The result is the remainder and is always below 128.
	/// </summary>
	public byte CRC(byte x1, byte x2, byte x3, byte x4)
	{
		int b;
		int w;
		int d,q,qq,r;
		// wrap is the working remainder byte; the 24 bits of x, y and z are shifted into it from
		// below.
		int wrap = 0;
		w = x1;
		int x = x2;
		int y = x3;
		int z = x4;
		// b is the divisor, whose bit 7 lines up with the leading 1 of the remainder.
		b=0x89;
		// r counts how many of the 24 bits from x, y and z have been shifted into the register.
		r=0;
		while(r<24)
		{
			wrap = w ^ b;
			// q is the bit length of the XOR result, and shifting by 8 - q puts its leading 1 back
			// in bit 7. If the XOR leaves bit 7 set, for example on the first pass when x1 is
			// below 128, the shift is 0 and the next pass XORs b back out.
			q = checkDigit(wrap);
			wrap = w ^ b;
			qq = r;
			r += (8 - q);
			// Near the end only the bits still unread are shifted: with r at 20 and q at 3, r
			// would become 25, so r is pinned to 24 and q becomes 24 - 20 = 4.
			if(!(r<24))
			{
				r = 24;
				q = 24 - qq;
			}
			else
			q = 8 - q;
			if(q!=0)
			{
				// Each pass shifts the chain wrap:x:y:z left by one. Each byte's overflow bit is
				// carried as d into the low bit of the next byte up, and z gets a 0 in its low
				// bit.
				while(q!=0)
				{
					z *=2;
					if(z>255)
					{
						z &=0xFF;
						d = 1;
					}
					else
					d=0;

					y=(y *2) + d;
					if(y>255)
					{
						y &=0xFF;
						d = 1;
					}
					else
					d=0;

					x=(x *2) + d;
					if(x>255)
					{
						x &=0xFF;
						d=1;
					}
					else
					d = 0;

					wrap = (wrap *2) + d;
					q--;
				}
			}
			w=wrap;
		}
		// After all 24 bits are in, a remainder that still has its leading 1 in bit 7 needs one
		// more XOR with b, which clears bit 7.
		q=checkDigit(wrap);
		if(q==8)
		{
			wrap = w^b;
			return (byte)wrap;
		}
		else
		{
			// Here w has no bit 7 set, so it is already below 128.
			return (byte)w;
		}
	}

	/// <summary>
	/// Returns the bit length of x, the position of its highest set bit from 1 to 8, by doubling x
	/// until the next doubling would pass 0xFF, and 0 gives 0. For 0x05, x doubles to 160 in five
	/// steps, so c ends at 3. Any value above 255 returns 8 at once.
	/// </summary>
	public int checkDigit(int x)
	{
		int c=8;
		if(x==0) return 0;
		while(!( ( x*2 ) > 0xFF ))
		{
			c--;
			x*=2;
		}
		return c;
	}
	/// <summary>
	/// Because it is static, one value is shared by every SolriVel instance, and it starts as true.
	/// </summary>
	static bool protectState = true;
	/// <summary>
	/// Only the listed slots are configured, so slots such as 3, 6 and 9 keep a default Command.
	/// Most entries with ackNo 170 (0xAA) have ackPackLen 5. Most other entries name the next
	/// command number as ackNo, but 39 and 44 name themselves.
	/// </summary>
	private void FillCommand()
	{
		for(int i=0;i<50;i++)
		commands[i] = new Command();
		commands[1].commandNo=1;
		commands[1].commandLen=3;
		commands[1].packLen=10;
		commands[1].ackNo=0xAA;
		commands[1].ackLen=0;
		commands[1].ackPackLen=5;
		commands[1].specialDelay=100;
		commands[2].commandNo=2;
		commands[2].commandLen=0;
		commands[2].packLen=5;
		commands[2].ackNo=3;
		commands[2].ackLen=0;
		commands[2].ackPackLen=10;
		commands[2].specialDelay=30;
		commands[4].commandNo=4;
		commands[4].commandLen=6;
		commands[4].packLen=15;
		commands[4].ackNo=0xAA;
		commands[4].ackLen=0;
		commands[4].ackPackLen=5;
		commands[4].specialDelay=60;
		commands[5].commandNo=5;
		commands[5].commandLen=0;
		commands[5].packLen=5;
		commands[5].ackNo=6;
		commands[5].ackLen=0;
		commands[5].ackPackLen=15;
		commands[5].specialDelay=30;
		commands[7].commandNo=7;
		commands[7].commandLen=96;
		commands[7].packLen=125;
		commands[7].ackNo=170;
		commands[7].ackLen=0;
		commands[7].ackPackLen=5;
		commands[7].specialDelay=3000;
		commands[8].commandNo=8;
		commands[8].commandLen=0;
		commands[8].packLen=5;
		commands[8].ackNo=9;
		commands[8].ackLen=0;
		commands[8].ackPackLen=125;
		commands[8].specialDelay=500;
		commands[10].commandNo=10;
		commands[10].commandLen=2;
		commands[10].packLen=5;
		commands[10].ackNo=170;
		commands[10].ackLen=0;
		commands[10].ackPackLen=5;
		commands[10].specialDelay=100;
		commands[11].commandNo=11;
		commands[11].commandLen=0;
		commands[11].packLen=5;
		commands[11].ackNo=12;
		commands[11].ackLen=0;
		commands[11].ackPackLen=10;
		commands[11].specialDelay=40;
		commands[13].commandNo=13;
		commands[13].commandLen=0;
		commands[13].packLen=5;
		commands[13].ackNo=170;
		commands[13].ackLen=0;
		commands[13].ackPackLen=5;
		commands[13].specialDelay=50;
		commands[14].commandNo=14;
		commands[14].commandLen=0;
		commands[14].packLen=5;
		commands[14].ackNo=170;
		commands[14].ackLen=0;
		commands[14].ackPackLen=5;
		commands[14].specialDelay=50;
		commands[15].commandNo=15;
		commands[15].commandLen=0;
		commands[15].packLen=5;
		commands[15].ackNo=16;
		commands[15].ackLen=11;
		commands[15].ackPackLen=20;
		commands[15].specialDelay=100;
		commands[17].commandNo=17;
		commands[17].commandLen=11;
		commands[17].packLen=15;
		commands[17].ackNo=170;
		commands[17].ackLen=0;
		commands[17].ackPackLen=5;
		commands[17].specialDelay=200;
		commands[18].commandNo=18;
		commands[18].commandLen=5;
		commands[18].packLen=10;
		commands[18].ackNo=170;
		commands[18].ackLen=0;
		commands[18].ackPackLen=5;
		commands[18].specialDelay=100;
		commands[19].commandNo=19;
		commands[19].commandLen=2;
		commands[19].packLen=10;
		commands[19].ackNo=170;
		commands[19].ackLen=10;
		commands[19].ackPackLen=20;
		commands[19].specialDelay=1000;
		commands[21].commandNo=21;
		commands[21].commandLen=35;
		commands[21].packLen=30;
		commands[21].ackNo=170;
		commands[21].ackLen=0;
		commands[21].ackPackLen=5;
		commands[21].specialDelay=500;
		commands[22].commandNo=22;
		commands[22].commandLen=2;
		commands[22].packLen=5;
		commands[22].ackNo=23;
		commands[22].ackLen=0;
		commands[22].ackPackLen=40;
		commands[22].specialDelay=70;
		commands[24].commandNo=24;
		commands[24].commandLen=0;
		commands[24].packLen=5;
		commands[24].ackNo=25;
		commands[24].ackLen=0;
		commands[24].ackPackLen=30;
		commands[24].specialDelay=70;
		commands[26].commandNo=26;
		commands[26].commandLen=2;
		commands[26].packLen=5;
		commands[26].ackNo=170;
		commands[26].ackLen=0;
		commands[26].ackPackLen=5;
		commands[26].specialDelay=50;
		commands[27].commandNo=27;
		commands[27].commandLen=1;
		commands[27].packLen=5;
		commands[27].ackNo=170;
		commands[27].ackLen=0;
		commands[27].ackPackLen=5;
		commands[27].specialDelay=20;
		// From 28 on, several entries with commandLen 0 set packLen to 0, while the earlier
		// zero-length commands use 5.
		commands[28].commandNo=28;
		commands[28].commandLen=0;
		commands[28].packLen=0;
		commands[28].ackNo=29;
		commands[28].ackLen=0;
		commands[28].ackPackLen=15;
		commands[28].specialDelay=500;
		commands[30].commandNo=30;
		commands[30].commandLen=1;
		commands[30].packLen=5;
		commands[30].ackNo=170;
		commands[30].ackLen=0;
		commands[30].ackPackLen=5;
		commands[30].specialDelay=10;
		commands[31].commandNo=31;
		commands[31].commandLen=0;
		commands[31].packLen=0;
		commands[31].ackNo=170;
		commands[31].ackLen=0;
		commands[31].ackPackLen=5;
		// 41000 is the largest delay in the table.
		commands[31].specialDelay=41000;
		commands[32].commandNo=32;
		commands[32].commandLen=0;
		commands[32].packLen=0;
		commands[32].ackNo=170;
		commands[32].ackLen=0;
		commands[32].ackPackLen=5;
		commands[32].specialDelay=560;
		commands[33].commandNo=33;
		commands[33].commandLen=0;
		commands[33].packLen=0;
		commands[33].ackNo=34;
		commands[33].ackLen=0;
		commands[33].ackPackLen=10;
		commands[33].specialDelay=50;
		commands[35].commandNo=35;
		commands[35].commandLen=0;
		commands[35].packLen=0;
		commands[35].ackNo=36;
		commands[35].ackLen=0;
		commands[35].ackPackLen=10;
		commands[35].specialDelay=40;
		commands[37].commandNo=37;
		commands[37].commandLen=0;
		commands[37].packLen=0;
		commands[37].ackNo=38;
		commands[37].ackLen=0;
		commands[37].ackPackLen=15;
		commands[37].specialDelay=60;
		commands[39].commandNo=39;
		commands[39].commandLen=0;
		commands[39].packLen=0;
		commands[39].ackNo=39;
		commands[39].ackLen=0;
		commands[39].ackPackLen=130;
		// The value is fixed when FillCommand runs, as 130 times the byte value of WaitingAck,
		// which gives 130 for true and 0 for false. Later changes to WaitingAck do not update this
		// entry.
		commands[39].specialDelay=130 * System.Convert.ToByte(WaitingAck);
		commands[41].commandNo=41;
		commands[41].commandLen=1;
		commands[41].packLen=5;
		commands[41].ackNo=170;
		commands[41].ackLen=0;
		commands[41].ackPackLen=5;
		commands[41].specialDelay=10;
		commands[42].commandNo=42;
		commands[42].commandLen=1;
		commands[42].packLen=5;
		commands[42].ackNo=170;
		commands[42].ackLen=20;
		commands[42].ackPackLen=5;
		commands[42].specialDelay=2000;
		commands[43].commandNo=43;
		commands[43].commandLen=48;
		commands[43].packLen=60;
		commands[43].ackNo=170;
		commands[43].ackLen=20;
		commands[43].ackPackLen=5;
		commands[43].specialDelay=10;
		commands[44].commandNo=44;
		commands[44].commandLen=2;
		commands[44].packLen=5;
		commands[44].ackNo=44;
		// Command 44 has the largest reply sizes in the table, with ackLen 200 inside ackPackLen
		// 240.
		commands[44].ackLen=200;
		commands[44].ackPackLen=240;
		commands[44].specialDelay=2400;
		commands[45].commandNo=45;
		commands[45].commandLen=0;
		commands[45].packLen=5;
		commands[45].ackNo=46;
		commands[45].ackLen=0;
		commands[45].ackPackLen=10;
		commands[45].specialDelay=40;
		// Slots 47 and 48 copy command 19's settings, with commandNo still 19, and differ only in
		// a delay of 2000 instead of 1000.
		commands[47].commandNo=19;
		commands[47].commandLen=2;
		commands[47].packLen=10;
		commands[47].ackNo=170;
		commands[47].ackLen=10;
		commands[47].ackPackLen=20;
		commands[47].specialDelay=2000;
		commands[48].commandNo=19;
		commands[48].commandLen=2;
		commands[48].packLen=10;
		commands[48].ackNo=170;
		commands[48].ackLen=10;
		commands[48].ackPackLen=20;
		commands[48].specialDelay=2000;
	}
}
}
