/*
 * Builds byte packets for a connected device and sends them through sendTOcom, and prepares the
 * text codes that some of those packets carry. The longer packets come in groups of four data
 * bytes followed by a CRC byte over them. The first group holds two zero bytes, the command id and
 * a length byte. A send starts with a readiness check and InitializForSendCommand, and most paths
 * end in TeminatingSendCommand, whose result the public methods return. Text is converted into
 * code arrays that the packets copy: KeyArray for memory names, and the _Words and _TrueWords
 * cells for longer text.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;


namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Sends command 21 to store one memory entry: its number, type, a name of up to 15
        /// characters, the unit price and an optional barcode. It returns false at once, without
        /// calling TeminatingSendCommand, if the device is not ready. Bad input sets error 5.
        /// </summary>
        public bool WriteDirectMemory(ushort memoryNumber, byte memoryType, string memoryName, uint unitPrice, uint gPrice, uint gWeight, bool gChange, string barcode)
        {
            bool RetStatus = false;
            byte[] sndChar = new byte[50];
            byte CommandID = 21;
            bool isBakrcodeCommand = true;
            int a;
            // "-1" and a blank barcode both send the 45-byte form without a barcode. A nonblank
            // barcode shorter than 12 characters is padded on the left with zeros, so "12345"
            // becomes "000000012345". A longer one keeps its length, and only its first 12 digits
            // are packed.
            if (barcode == "-1")
            {
                barcode = "";
                isBakrcodeCommand = false;
            }
            if (barcode.Trim().Length == 0)
            {
                isBakrcodeCommand = false;
                barcode = "000000000000";

            }
            else if (barcode.Length < 12)
            {
                while (barcode.Length < 12)
                {
                    barcode = ("0" + barcode).Trim();

                }
            }
            // If these limits fail, error 5 is set and TeminatingSendCommand still runs, even
            // though InitializForSendCommand never did.
            if (memoryNumber <= 1015 && unitPrice < 99999)
            {
                if (gPrice <= uint.MaxValue & gWeight <= uint.MaxValue)
                {
                    // Whatever the caller passes, the packet carries zero for gPrice and gWeight,
                    // and gChange is set to true.
                    gPrice = 0;
                    gWeight = 0;

                    gChange = true;
                    if (isReadyForSendCommand())
                        InitializForSendCommand(CommandID);
                    else
                        return RetStatus;
                    memoryName = memoryName.Trim();
                    if (memoryName.Length > 15)
                        memoryName = memoryName.Substring(0, 15);
                    // The header group's length byte is 35 with a barcode and 29 without.
                    sndChar[0] = 0;
                    sndChar[1] = 0;
                    sndChar[2] = CommandID;
                    if (isBakrcodeCommand)
                        sndChar[3] = 35;
                    else
                        sndChar[3] = 29;
                    sndChar[4] = CRC(sndChar[0], sndChar[1], sndChar[2], sndChar[3]);
                    // The memory number is sent high byte first, so 1015 gives bytes 3 and 247.
                    sndChar[5] = (byte)Math.Floor((double)(memoryNumber / 256));
                    sndChar[6] = (byte)(memoryNumber % 256);
                    if (memoryName.Length > 0)
                    {
                        sndChar[7] = (170);
                        // The type is added to 170 in a byte, so a memoryType above 85 wraps
                        // around modulo 256.
                        sndChar[7] = (byte)(sndChar[7] + memoryType);
                        ConvertShopDir2Index(memoryName, false);
                        int i = 0;
                        // Positions 9, 14, 19 and 24 get the CRC of the four bytes before them.
                        // That leaves 15 name codes from KeyArray, in positions 8, 10-13, 15-18,
                        // 20-23 and 25-26. Position 8 falls into the group that starts with the
                        // memory number.
                        for (a = 8; a <= 26; a++)
                        {
                            if ((a + 1) % 5 != 0)
                            {
                                sndChar[a] = KeyArray[i];
                                i++;
                            }
                            else
                            {
                                sndChar[a] = CRC(sndChar[a - 4], sndChar[a - 3], sndChar[a - 2], sndChar[a - 1]);
                            }
                        }
                    }
                    else
                    {
                        // With no name, the type byte is 0 and every name position holds code 44,
                        // so memoryType is not sent.
                        sndChar[7] = 0;
                        for (a = 8; a <= 26; a++)
                        {
                            if ((a + 1) % 5 != 0)
                            {

                                sndChar[a] = 44;
                            }
                            else
                            {
                                sndChar[a] = CRC(sndChar[a - 4], sndChar[a - 3], sndChar[a - 2], sndChar[a - 1]);
                            }
                        }
                    }
                    // The unit price is split into three bytes, high first, with the group CRC at
                    // position 29 between them. For 70000, dt is 273, so byte 27 is 1, byte 28 is
                    // 17 and byte 30 is 112.
                    double dt = Math.Floor((double)(unitPrice / 256));
                    sndChar[27] = (byte)Math.Floor((double)(dt / 256));
                    sndChar[28] = (byte)(dt % 256);
                    sndChar[29] = CRC(sndChar[25], sndChar[26], sndChar[27], sndChar[28]);
                    sndChar[30] = (byte)(unitPrice % 256);
                    sndChar[31] = 0;
                    sndChar[42] = 0;
                    sndChar[43] = 0;

                    // The lowest byte of gPrice goes to position 35, in the next group, and its
                    // upper three bytes fill positions 31-33.
                    sndChar[35] = (byte)(gPrice % 256);

                    dt = Math.Floor((double)(gPrice / 256));
                    sndChar[33] = (byte)(dt % 256);
                    dt = Math.Floor((double)(dt / 256));
                    sndChar[32] = (byte)(dt % 256);
                    dt = Math.Floor((double)(dt / 256));
                    sndChar[31] = (byte)(dt % 256);

                    // gWeight follows the same pattern: its low byte goes to position 40 and its
                    // upper bytes to positions 36-38.
                    sndChar[40] = (byte)(gWeight % 256);

                    dt = Math.Floor((double)(gWeight / 256));
                    sndChar[38] = (byte)(dt % 256);
                    dt = Math.Floor((double)(dt / 256));
                    sndChar[37] = (byte)(dt % 256);
                    dt = Math.Floor((double)(dt / 256));
                    sndChar[36] = (byte)(dt % 256);
                    sndChar[41] = 0;
                    sndChar[42] = 0;
                    sndChar[43] = 0;
                    sndChar[39] = CRC(sndChar[35], sndChar[36], sndChar[37], sndChar[38]);
                    // Without a barcode, the last group is gWeight's low byte plus three zeros.
                    // The barcode branch overwrites this CRC once positions 41-43 hold digit
                    // pairs.
                    sndChar[44] = CRC(sndChar[40], 0, 0, 0);
                    // This CRC must be computed after positions 31-33 are set, because it covers
                    // them.
                    sndChar[34] = CRC(sndChar[30], sndChar[31], sndChar[32], sndChar[33]);

                    byte len = 45;
                    if (isBakrcodeCommand)
                    {
                        // Each pair of barcode digits is packed into one byte with one digit per
                        // nibble, so "45" is sent as 0x45. A pair that is not numeric is reported
                        // as error 5 and nothing is sent.
                        try
                        {
                        sndChar[41] = ConvertHexToDecimal(Byte.Parse(barcode.Substring(0, 2)));
                        sndChar[42] = ConvertHexToDecimal(Byte.Parse(barcode.Substring(2, 2)));
                        sndChar[43] = ConvertHexToDecimal(Byte.Parse(barcode.Substring(4, 2)));
                        sndChar[44] = CRC(sndChar[40], sndChar[41], sndChar[42], sndChar[43]);
                        sndChar[45] = ConvertHexToDecimal(Byte.Parse(barcode.Substring(6, 2)));
                        sndChar[46] = ConvertHexToDecimal(Byte.Parse(barcode.Substring(8, 2)));
                        sndChar[47] = ConvertHexToDecimal(Byte.Parse(barcode.Substring(10, 2)));
                        }
                        catch (Exception)
                        {
                            SetErrComment("WriteDirectMemory", 5);
                            return TeminatingSendCommand(false);
                        }
                        // The fourth barcode group holds the last three digit pairs and a zero,
                        // which brings the packet to 50 bytes.
                        sndChar[48] = 0;
                        sndChar[49] = CRC(sndChar[45], sndChar[46], sndChar[47], sndChar[48]);
                        len = 50;
                    }

                    // The bytes are mapped to characters through code page 1256, because sendTOcom
                    // takes a char array.
                    char[] SndChar = Encoding.GetEncoding(1256).GetChars(sndChar);
                    RetStatus = sendTOcom(len, SndChar);
                }
                else
                {
                    SetErrComment("", 5);
                }
            }
            else
            {
                SetErrComment("WriteDirectMemory", 5);
            }

            RetStatus = TeminatingSendCommand(RetStatus);
            return RetStatus;
        }

        /// <summary>
        /// Packs a value from 0 to 99 into one byte, with the tens digit in the high nibble and the
        /// units digit in the low nibble. For 37, this gives 3*16+7 = 55, which is 0x37. A value of
        /// 160 or more makes the tens product exceed 255, and the result wraps.
        /// </summary>
        public byte ConvertHexToDecimal(byte num)
        {
            byte retvalue = (byte)Math.Floor((double)(num / 10));
            retvalue = (byte)(retvalue * 16);
            retvalue = (byte)(retvalue + num % 10);

            return retvalue;
        }

        /// <summary>
        /// Fills all 48 entries of KeyArray, which WriteDirectMemory reads afterwards. Each
        /// character is encoded through code page 1256 and then mapped through ShopDirTable. Every
        /// unused position is set to 44, and an empty string gives 44 throughout.
        /// </summary>
        private void ConvertShopDir2Index(string MyString, bool AlignToCenter)
        {

            
            byte[] TrueChar = new byte[48];
            int i = 0;
            int l = 0;

            for (i = 0; i < 48; i++)
            {
                KeyArray[i]=44;
                TrueChar[i] = 44;
            }
            MyString = MyString.Trim();
            l = MyString.Length;
            if (l != 0)
            {
                // Centering pads on the left with half of the free space, rounded down. A
                // 3-character name gets 22 spaces.
                if (AlignToCenter & l < 48)
                {
                    string strSpace = (new String(' ', (int)Math.Floor((double)((48 - l) / 2))));
                    MyString = strSpace + MyString;
                    l = MyString.Length;
                }
                char[] TrueMemoryName = MyString.ToCharArray();
                byte[] RetByte = Encoding.GetEncoding(1256).GetBytes(TrueMemoryName);
                for (int j = 0; j < RetByte.Length; j++)
                    TrueChar[j] = RetByte[j];
                // ShopDirTable is filled before it is indexed, which is why this call comes before
                // the mapping loop.
                this.FillShopAndDirectKeyToIndex();
                for (i = 0; i < l; i++)
                {
                    TrueChar[i] = ShopDirTable[TrueChar[i]];
                }
                for (i = l; i < 48; i++)
                {
                    TrueChar[i] = 44;
                }
            }
            for (i = 0; i < 48; i++)
            {
                KeyArray[i] = TrueChar[i];
            }
        }
        /// <summary>
        /// Sends command 10 with a number from 0 to 1000, and sets error 5 above that. The packet
        /// is a header group plus one data group.
        /// </summary>
        public bool WriteFactorNumber(ushort factorNumber)
        {
            ushort packetNumber = factorNumber;
            byte[] tempNumber = new byte[2];
            bool RetStatus = false;
            if (packetNumber < 1001)
            {
                if (isReadyForSendRDM())
                    InitializForSendCommand(10);
                else
                    return RetStatus;

                // The two bytes are placed high byte first. On a little-endian host, 1000 gives 3
                // and 232.
                tempNumber = BitConverter.GetBytes(packetNumber);
                byte Len = 10;
                byte[] SndChar = new byte[10];
                byte CommandID = 10;
                SndChar[0] = 0;
                SndChar[1] = 0;
                SndChar[2] = CommandID; ;
                SndChar[3] = commands[CommandID].commandLen;
                SndChar[4] = CRC(SndChar[0], SndChar[1], SndChar[2], SndChar[3]);
                SndChar[5] = tempNumber[1];
                SndChar[6] = tempNumber[0];
                SndChar[7] = 0;
                SndChar[8] = 0;
                SndChar[9] = CRC(SndChar[5], SndChar[6], SndChar[7], SndChar[8]);
                char[] Norm_sndChar = Encoding.GetEncoding(1256).GetChars(SndChar);
                RetStatus = sendTOcom(Len, Norm_sndChar);
            }
            else
            {
                SetErrComment("WriteFactorNumber", 5);
            }
            RetStatus = TeminatingSendCommand(RetStatus);
            return RetStatus;
        }
        /// <summary>
        /// Sends command 42 as a single five-byte group: the key code, three zeros and their CRC.
        /// This packet has no header group, so the command id reaches only InitializForSendCommand.
        /// </summary>
        public bool SendKeyToScale(byte keyCode)
        {
            bool RetStatus = false;
            if (0 <= keyCode & keyCode <= 255)
            {
                if (isReadyForSendRDM())
                    InitializForSendCommand(42);
                else
                    return RetStatus;
                byte Len = 5;
                byte[] SndChar = new byte[5];
                byte CommandID = 42;
                SndChar[0] = keyCode;
                SndChar[1] = 0;
                SndChar[2] = 0;
                SndChar[3] = 0;
                SndChar[4] = CRC(SndChar[0], SndChar[1], SndChar[2], SndChar[3]);
                char[] Norm_sndChar = Encoding.GetEncoding(1256).GetChars(SndChar);
                RetStatus = sendTOcom(Len, Norm_sndChar);
            }
            else
                SetErrComment("SendKeyToScale", 5);
            RetStatus = TeminatingSendCommand(RetStatus);
            return RetStatus;
        }
        [System.ComponentModel.Browsable(false)]
        private bool ReadE2prom(ushort index)
        {
            // Without protect mode, error 41 is set and the method returns before any readiness
            // check or send.
            if (!protectState)
            {// Befor using this method you most first Active protect mode
                SetErrComment("ReadE2prom", 41);
                return false;
            }
            ushort packetNumber = index;
            byte[] tempNumber = new byte[2];
            bool RetStatus = false;
            if (isReadyForSendRDM())
                InitializForSendCommand(44);
            else
                return RetStatus;
            tempNumber = BitConverter.GetBytes(packetNumber);
            byte Len = 10;
            byte[] SndChar = new byte[10];
            byte CommandID = 44;
            SndChar[0] = 0;
            SndChar[1] = 0;
            SndChar[2] = CommandID; ;
            SndChar[3] = commands[CommandID].commandLen;
            SndChar[4] = CRC(SndChar[0], SndChar[1], SndChar[2], SndChar[3]);
            // The index is sent high byte first, so 300 gives 1 and 44.
            SndChar[5] = (byte)Math.Floor((double)index / 256);
            SndChar[6] = (byte)(index % 256);
            SndChar[7] = 0;
            SndChar[8] = 0;
            SndChar[9] = CRC(SndChar[5], SndChar[6], SndChar[7], SndChar[8]);
            char[] Norm_sndChar = Encoding.GetEncoding(1256).GetChars(SndChar);
            RetStatus = sendTOcom(Len, Norm_sndChar);
            RetStatus = TeminatingSendCommand(RetStatus);
            return RetStatus;
        }
        /// <summary>
        /// Spreads the string over 48 one-character cells padded with spaces, and returns them
        /// joined. Along the way, each run of two or more digits is reversed in place, so "AB123C"
        /// becomes "AB321C" followed by 42 spaces.
        /// </summary>
        private string CorrectString(String Str)
        {
            String[] Word = new String[48];
            for (int k = 0; k < 48; k++)
            {
                Word[k] = " "; 
            }
            string temp = Str;

            byte j = 0;

            while (temp.Length > 0)
            {
                Word[j] = temp.Substring(0, 1);
                j++;
                if (temp.Length == 1)
                    temp = "";
                else
                    temp = temp.Substring(1);
            }
            j = 0;
            byte f = 0, s = 0, a = 0, i;
            while (j < 48)
            {

                // f marks the start of a digit run, and s ends on the last digit found before a
                // non-digit or before cell 47. The j++ at the bottom then skips the non-digit that
                // ended the run.
                if (char.IsDigit(Word[j], 0))
                {
                    f = j;
                    while (char.IsDigit(Word[j], 0) & j < 47)
                    {
                        s = j;
                        j++;
                    }
                    if (s > f)
                    {
                        i = 0;
                        a = i;
                        // These branches set a so that the loop swaps the run's two halves. A run
                        // of n digits needs floor(n/2) swaps. For n = 7, a is 3, and the last swap
                        // exchanges the middle cell with itself.
                        if (((Math.Floor((double)(s - f + 1) / 2)) % 2 == 0))
                        {
                            a = ((byte)((Math.Floor((double)(s - f + 1) / 2) - 1)));
                        }
                        else if ((Math.Floor((double)(s - f + 1) / 2) == 1))
                        {
                            a = ((byte)((Math.Floor((double)(s - f + 1) / 2) - 1)));
                        }
                        else
                        {
                            a = ((byte)Math.Floor((double)(s - f) / 2));
                        }
                        i = 0;
                        while (i <= a)
                        {
                            temp = Word[f + i];
                            Word[f + i] = Word[s - i];
                            Word[s - i] = temp;
                            i++;
                        }
                    }
                }
                j++;
            }
            temp = "";
            j = 0;
            while (j < 48)
            {
                temp = temp + Word[j];
                j++;
            }

            return temp;
        }



        /// <summary>
        /// Writes str1 into _Words at cells ending at or below c. A string that starts with a digit
        /// is written left to right so that its last character lands in cell c. Any other string is
        /// written one character per cell downward from c, and writing stops before cell 0.
        /// </summary>
        private void PutWord(String str1, byte c, byte L)
        {
            String a = "";
            String b = "";
            String t = "";
            if (char.IsDigit(str1, 0))
            {
                while (str1.Length > 0)
                {
                    _Words[c - ((str1.Length) - 1)] = str1.Substring(0, 1);
                    if (str1.Length > 1)
                        str1 = str1.Substring(1);
                    else
                        str1 = "";
                }
            }
            else
            {
                // t, a and b hold the last three characters written, oldest first. t is empty
                // while the pair being checked is the first two characters.
                while (str1.Length > 0 & c > 0)
                {
                    _Words[c] = str1.Substring(0, 1);
                    t = a;
                    a = b;
                    b = _Words[c];
                    if (str1.Length > 1)
                    {
                        str1 = str1.Substring(1);
                    }
                    else
                        str1 = "";

                    // When the listed pair follows one of the listed characters, or starts the
                    // word, the pair is merged into cell c+1 and cell c becomes a space. c is not
                    // decremented, so the next character overwrites that space.
                    if ((a == "á") & (b == "Ç") & (t == " " | t == "Ç" | t == "Â" | t == "Ï" | t == "Ð" | t == "Ñ" | t == "Ò" | t == "Ž" | t == "æ" | t == "áÇ" | t == ""))
                    {
                        _Words[c + 1] = "áÇ";
                        _Words[c] = " ";
                    }
                    else
                    {
                        c--;
                    }


                }

            }
        }

        /// <summary>
        /// Runs two passes over the 1-based cells 1 to 48. Each cell is converted with its
        /// neighbours, and at the ends the cell itself stands in for the missing neighbour. Cells
        /// whose text is -1 are left unconverted.
        /// </summary>
        private void Convert_Words()
        {
            String FullWord = "";
            byte next = 0;
            byte previous = 0;
            byte counter = 0;
            byte L = 0;
            counter = 1;
            while (counter <= 2)
            {
                L = 1;
                while (L <= 48)
                {
                    FullWord = _Words[L];
                    if (!(_Words[L] == "-1"))
                    {
                        if ((L + 1) <= 48)
                            next = (byte)(L + 1);
                        else
                            next = L;
                        if ((L - 1) > 0)
                            previous = (byte)(L - 1);
                        else
                            previous = L;
                        // FindCode2 gets the pass number, the three cell indexes and their texts,
                        // and its result is stored as text in the matching _TrueWords cell.
                        _TrueWords[L] = FindCode2(counter, next, L, previous, _Words[next], _Words[L], _Words[previous]).ToString();
                    }
                    L++;
                }

                counter++;
            }
        }
    }
}
