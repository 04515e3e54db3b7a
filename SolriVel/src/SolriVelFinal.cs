/*
 * Decodes text received from a scale over an IP or serial link. Each chunk is appended to the
 * shared strTemp buffer, leading BOOT markers are dropped, and a loop cuts frames from the
 * buffer's front: four-character BOOT markers, or five-character headers whose first byte is zero
 * and whose fifth byte equals CRC of the first four. The header's third byte selects a decoder
 * that consumes its payload, fills the shared Answer list and scale fields, and reports through
 * SetErrComment and SaveLog. When a payload is incomplete, the header goes back into strTemp and
 * the loop stops, so a later call re-reads the whole frame.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Sockets;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Runs once per received chunk; datetime is not read, and key is stored in packetKey
        /// before any parsing. The method returns nothing, so callers read its results from the
        /// fields it updates: Answer, SalesArray, receiveCommandNumber, the is* flags, and scale
        /// fields such as ModelName, Version1 and MemoryCapacity. Because strTemp persists between
        /// calls, a frame split across two chunks is parsed once the second chunk arrives, instead
        /// of being lost.
        /// </summary>
        private void BufferProcessing(DateTime datetime, string indata, string key)
        {
            // Any arriving chunk, even an empty one, refreshes lastOnlineCheck before anything
            // else. The link therefore counts as alive whether or not the text later parses into a
            // valid frame.
            lastOnlineCheck = DateTime.Now;
            // The link type is decided only by whether addressIP is empty. A non-empty address
            // marks the IP link active; otherwise the serial port is marked open, and marked
            // active only when this chunk carries text.
            if (addressIP.Length > 0)
                isActiveIPport = true;
            else
            {
                isPortOpen = true;
                if (indata.Length > 0)
                    isActiveSerialPort = true;
            }
            string tmpStr = "";
            bool withBoot = false;
            // InputBusy is raised here and lowered only in the method's last lines, after the
            // frame loop has finished.
            InputBusy = true;
            // A previous answer flag is reset only when nothing is pending: no acknowledgement is
            // awaited and no activation is running. If either WaitingAck or ActivationBusy is set,
            // SAnswered keeps its earlier value through this call.
            if (SAnswered == true && WaitingAck == false && ActivationBusy == false)
                SAnswered = false;
            // packetKey is overwritten at the start of every call, including calls that return
            // early, so it always holds the key passed with the latest chunk.
            packetKey = key;
            List<Sale> tempSaleList = new List<Sale>();
            List<byte[]> tempList1 = new List<byte[]>();
            byte[] header = new byte[4];
            byte[] dataPacket = new byte[5];


            // err is the loop's keep-going flag, not an error marker. The frame loop runs while it
            // is true, and each branch that must wait for more text, or gives up on the buffer,
            // clears it.
            bool err = true;
            // i is shared by several decoders: it counts records in the sale decoder and serves as
            // the byte index in the scale-info and direct-memory decoders. Each of those sets it
            // before use, so its value after one frame does not matter to the next.
            byte i = 0;
            int by = 0;

            string eachOut = indata;

            indata = indata.Substring(0, eachOut.Length);
            // strTemp is a field, so text left over from an earlier call is joined with this chunk
            // before any parsing. A header that arrived at the end of one chunk and its payload at
            // the start of the next are therefore read together.
            strTemp += eachOut;

            #region "حذف بوت"
            while (strTemp.IndexOf(@"BOOT") == 0)// اگر قبل از کلمه بودت  بودت آمده باشد این اکشن انجام می شود
            {
                // Removing four characters per pass strips any number of stacked markers: a buffer
                // "BOOTBOOTxy" becomes "xy" after two passes. A buffer holding exactly "BOOT"
                // becomes empty.
                if (strTemp.Length > 4)
                {
                    strTemp = strTemp.Substring(4);
                }
                else
                {
                    strTemp = "";
                }
                // One log line is written for each marker removed, so repeated markers show up as
                // repeated lines.
                SaveLog("BOOT Packet is received in Bufferprocessing");
            }
            #endregion

            // An empty chunk stops here, after the buffer has been trimmed of leading markers but
            // before any frame is parsed.
            if (eachOut.Length == 0)
                return;

            // The start log shows only the length of the new chunk, not the size of the buffered
            // total in strTemp.
            SaveLog("شروع پردازش پاسخ با طول  -" + eachOut.Length);

            #region "حالت پاسخ فروش گرفتن بسته کامل"
            //  در اینجا ما اگر از پاسخ فروش باشیم
            if (strTemp.Length >= 20)
            {
                // Code page 1256 is a single-byte encoding, so byte positions in tempByte match
                // character positions in strTemp. This early check applies only to a buffer of at
                // least 20 characters whose bytes 1 and 2 are 0xAA and 0x14 and whose byte 4
                // equals CRC of bytes 0 to 3.
                byte[] tempByte = System.Text.Encoding.GetEncoding(1256).GetBytes(strTemp.ToCharArray());
                if (tempByte[1] == 0xAA && tempByte[2] == 0x14 && tempByte[4] == CRC(tempByte[0], tempByte[1], tempByte[2], tempByte[3]))
                {
                    // The count byte tempByte[3] becomes a character total: it is divided by 4
                    // with integer division, rounded up when there is a remainder, and counted as
                    // five-character groups plus the five-character header. For a count of 10: 10
                    // / 4 = 2, the remainder 2 raises it to 3, and 3 * 5 + 5 = 20 characters.
                    int recCompleteLength = tempByte[3];
                    double recCompleteLengthFloat = recCompleteLength / 4;
                    if (recCompleteLength % 4 != 0)
                        recCompleteLengthFloat ++;
                    recCompleteLength = (int)recCompleteLengthFloat * 5 + 5;
                    // When the buffer is shorter than that total, the method returns with all the
                    // text still in strTemp. The sale data is then parsed only when a later chunk
                    // completes it, and this chunk has no effect beyond the flag updates above.
                    if (recCompleteLength > strTemp.Length)
                    {
                        SaveLog("در انتظار تکمیل شدن اطلاعات فروش  :  " + strTemp.Length + "  از " + recCompleteLength);
                        return;
                    }
                }

            }
             
            #endregion


            string recPacket1;
            string answerStr;

            string recDescString = "", recReadVersion = "";
            string testString = "";
            // The per-frame flags are cleared once before the loop, so a call in which no frame is
            // classified leaves them all false. Inside the loop they are set again for every
            // frame.
            isCommand = false;
            isValid = false;
            isBoot = false;
            isSale = false;
            isWaitForComplete = false;
            byte recScaleModel1 = 0xff;
            byte recScaleModel2 = 0xff;

            // receiveCommandNumber stays 0 unless a command header is classified during this call;
            // each command branch then overwrites it with its own code.
            receiveCommandNumber = 0;

            if (eachOut.Length < 1)
                err = false;

            string strTempSave = "", strBoot = "";

            if (eachOut.IndexOf(@"BOOT") >= 0)
            {
                strBoot = eachOut.Substring(eachOut.IndexOf(@"BOOT"));
                strTempSave = eachOut.Substring(0, eachOut.IndexOf(@"BOOT"));
            }
            // FindIndx counts passes of the frame loop, and BootPosition holds where the next BOOT
            // marker sits in strTemp, or -1 when there is none.
            int FindIndx = 0  ;
            int BootPosition = -1;
            // Each pass removes one frame from the front of strTemp, classifies it and, for
            // command headers, consumes the payload that follows. The loop ends when a branch
            // clears err or when strTemp has been emptied.
            while (err)
            {

                FindIndx++;    

                    recDescString = "";
                    recPacket1 = "";
                    // isCommand and isValid start true for each frame and are cleared by the
                    // branches that reject or set aside the frame; the other flags start false, so
                    // values from the previous frame do not carry over.
                    isCommand = true;
                    isValid = true;
                    isBoot = false;
                    isSale = false;
                    isWaitForComplete = false;
                    recScaleModel1 = 0xff;
                    recScaleModel2 = 0xff;

                    #region "From 2019/11/17"
                    // Frame extraction has four cases: with no marker in the buffer a
                    // five-character frame is taken; a marker at the front is taken as a
                    // four-character frame; a marker one to four characters in is preceded by
                    // junk, which is logged and discarded; a marker further in leaves the next
                    // five characters to be parsed as an ordinary frame.
                    BootPosition = strTemp.IndexOf(@"BOOT");
                    if (BootPosition == -1)
                    {
			            dataPacket = new byte[5];
			            for(int dels=0;dels<5;dels++)
				            dataPacket[dels] = 0;
                        // With five or more characters the frame is exactly five bytes. Fewer than
                        // five characters are taken whole and encoded as ASCII, giving a frame
                        // shorter than five bytes that the evaluation below puts back into the
                        // buffer to wait for more text. An empty buffer ends the loop.
                        if (strTemp.Length >= 5)
                        {
                            // The frame's characters leave strTemp here. Branches below that
                            // cannot finish the frame put them back by prepending or reassigning
                            // recPacket1.
                            recPacket1 = strTemp.Substring(0, 5);
                            strTemp = strTemp.Substring(5);
                            dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1.ToCharArray());
                        }
                        else if (strTemp.Length > 0)
                        {
                            recPacket1 = strTemp;
                            strTemp = "";
                            dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                        }
                        else
                            err = false;
                    }
                    else if (BootPosition == 0)
                    {
                        // A marker found at position 0 guarantees at least four characters, so the
                        // fixed Substring(0, 4) cannot run past the end of the buffer.
                        recPacket1 = strTemp.Substring(0, 4);
                        if (strTemp.Length > 4)
                            strTemp = strTemp.Substring(4);
                        else
                            strTemp = "";
                        dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1.ToCharArray());
                    }
                    else
                    {
                        // For example, with strTemp starting "xyBOOT", BootPosition is 2: the two
                        // characters "xy" are logged as discarded and the frame becomes "BOOT",
                        // leaving whatever followed the marker in the buffer.
                        if (BootPosition < 5)
                        {
                            // The calling thread is blocked for 200 ms before the junk in front of
                            // the marker is dropped.
                            Thread.Sleep(200);
                            dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(strTemp.Substring(0, BootPosition).ToCharArray());
                            SaveLog("دور ریزی اطلاعات نامعتبر : " + convertPByteToString(dataPacket));
                            strTemp = strTemp.Substring(BootPosition);
                            recPacket1 = strTemp.Substring(0, 4);
                            if (strTemp.Length > 4)
                                strTemp = strTemp.Substring(4);
                            else
                                strTemp = "";
                            dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1.ToCharArray());
                        }
                        else
                        {
                            // A marker five or more characters away is left in place, and the next
                            // five characters are parsed as an ordinary frame; the marker is
                            // reached on a later pass once everything before it has been consumed.
                            recPacket1 = strTemp.Substring(0, 5);
                            strTemp = strTemp.Substring(5);
                            dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1.ToCharArray());
                        }
                    }

                    #endregion

                    #region "Answer evaluation"

                    // Answer evaluation: frames are sorted by byte length first, then BOOT markers
                    // and command headers are told apart by whether the frame text contains BOOT.
                    if (err == true)
                    {
                        // A frame under four bytes arises from a short tail taken whole, which
                        // left strTemp empty. The tail is restored to the buffer and the loop
                        // stops, so the next chunk completes the header; code 11 is still reported
                        // through SetErrComment.
                        if (dataPacket.Length < 4)
                        {
                            isCommand = false;
                            isValid = false;
                            isBoot = false;
                            isSale = false;
                            isWaitForComplete = false;
                            if (strTemp.Length == 0)
                            {
                                // Restoring recPacket1 only when the buffer is otherwise empty
                                // keeps the fragment for the next call to extend.
                                strTemp = recPacket1;
                                err = false;
                            }
                            tmpStr = convertPByteToString(dataPacket);
                            SetErrComment(tmpStr, 11);
                        }
                        else if (dataPacket.Length == 4)
                        {
                            // A four-byte frame holding BOOT is accepted as a valid boot frame;
                            // isBoot makes the loop set withBoot after evaluation.
                            if (recPacket1.IndexOf(@"BOOT") >= 0)
                            {
                                isCommand = false;
                                isValid = true;
                                isBoot = true;
                                isSale = false;
                                tmpStr = convertPByteToString(dataPacket) + " BOOT";
                                SetErrComment(tmpStr, 12);
                            }
                            else
                            {
                                // Four characters without BOOT are an incomplete header. They are
                                // put back when nothing followed them, and the loop stops to wait
                                // for the fifth character; code 13 is reported either way.
                                isCommand = false;
                                isValid = false;
                                isBoot = false;
                                isSale = false;
                                isWaitForComplete = false;
                                if (strTemp.Length == 0)
                                {
                                    strTemp = recPacket1;
                                    err = false;
                                }
                                tmpStr = convertPByteToString(dataPacket);
                                SetErrComment(tmpStr, 13);
                            }
                        }
                        else
                        {
                            // In five characters the four-character marker can only start at index
                            // 0 or 1, and -1 means it is absent; these three values pick the
                            // branches below.
                            int BootSearchResult = recPacket1.IndexOf(@"BOOT");
                            switch (BootSearchResult)
                            {
                                case 1:
                                    // The frame is pushed back and only its first character is
                                    // consumed, as an invalid one-byte frame. This moves the
                                    // marker to the front of strTemp for the next pass: a frame
                                    // "xBOOT" yields "x" now and "BOOT" next.
                                    strTemp = recPacket1 + strTemp;
                                    recPacket1 = strTemp.Substring(0, 1);
                                    isCommand = false;
                                    isValid = false;
                                    isBoot = false;
                                    isSale = false;
                                    isWaitForComplete = false;

                                    dataPacket = System.Text.Encoding.UTF8.GetBytes(recPacket1);
                                    strTemp = strTemp.Substring(1);

                                    break;
                                case 0:
                                    // The frame is pushed back and its first four characters are
                                    // consumed as a BOOT frame, leaving the fifth character at the
                                    // front of the buffer for the next pass.
                                    strTemp = recPacket1 + strTemp;
                                    recPacket1 = strTemp.Substring(0, 4);
                                    tmpStr = convertPByteToString(dataPacket) + " BOOT ";
                                    SetErrComment(tmpStr, 14);
                                    strTemp = strTemp.Substring(4);

                                    isCommand = false;
                                    isValid = true;
                                    isBoot = true;
                                    isSale = false;
                                    isWaitForComplete = false;
                                    break;
                                case -1:
                                    {
                                        // No marker: the frame is a command header. Byte 0 must be
                                        // 0x00 and byte 4 must equal CRC of bytes 0 to 3; byte 2
                                        // carries the command code, and byte 3 is used by the sale
                                        // and direct-memory decoders as a payload count.
                                        recScaleModel1 = dataPacket[0];
                                        recScaleModel2 = dataPacket[1];
                                        recReadVersion = "";
                                        isCommand = true;
                                        isValid = true;
                                        isBoot = false;
                                        isSale = false;
                                        isWaitForComplete = false;

                                        // A header failing either the zero-byte test or the CRC
                                        // test goes to the resynchronising branch at the end of
                                        // this case instead of being decoded.
                                        if (dataPacket[4] == CRC(dataPacket[0], dataPacket[1], dataPacket[2], dataPacket[3]) && dataPacket[0] == 0x00)
                                        {
                                            // Code 0x55 has no payload and marks the scale busy.
                                            // The status code reported depends on the four
                                            // combinations of ActivationBusy and WaitingAck, each
                                            // tested on its own, so exactly one of them applies.
                                            if (dataPacket[2] == 0x55)
                                            {
                                                // SBusy is set here and nowhere else in this method;
                                                // nothing in this method clears it.
                                                SBusy = true;
                                                receiveCommandNumber = 0x55;
                                                recReadVersion = " Busy Acknoledge ";
                                                tmpStr = convertPByteToString(dataPacket) + recReadVersion;
                                                if (ActivationBusy == true && WaitingAck == false)
                                                {
                                                    SetErrComment(tmpStr, 6);
                                                }
                                                if (ActivationBusy == false && WaitingAck == true)
                                                {
                                                    SetErrComment(tmpStr, 6);
                                                }
                                                if (ActivationBusy == true && WaitingAck == true)
                                                {
                                                    SetErrComment(tmpStr, 34);
                                                }
                                                if (ActivationBusy == false && WaitingAck == false)
                                                {
                                                    SetErrComment(tmpStr, 25);
                                                }
                                            }
                                            else if (dataPacket[2] == 0xAA)
                                            {
                                                // Code 0xAA is an acknowledgement with no payload.
                                                // It sets SAnswered and reports one of three codes:
                                                // both flags set takes precedence, either flag alone
                                                // gives 16, and neither gives 29.
                                                receiveCommandNumber = 0xAA;
                                                recReadVersion = " OK Acknoledge ";
                                                tmpStr = convertPByteToString(dataPacket) + recReadVersion;
                                                // SAnswered set here is what the check at the top of
                                                // a later call clears, once no acknowledgement or
                                                // activation is pending.
                                                SAnswered = true;
                                                if (ActivationBusy == true && WaitingAck == true)
                                                {
                                                    SetErrComment(tmpStr, 28);
                                                }
                                                else if (ActivationBusy == true)
                                                {
                                                    SetErrComment(tmpStr, 16);
                                                }
                                                else if (WaitingAck == true)
                                                {
                                                    SetErrComment(tmpStr, 16);
                                                }
                                                else
                                                {
                                                    SetErrComment(tmpStr, 29);
                                                }
                                            }
                                            else if (dataPacket[2] == 0x3F)
                                            {
                                                // Code 0x3F is recorded in receiveCommandNumber and
                                                // the log text only; nothing is reported through
                                                // SetErrComment and no payload is consumed.
                                                receiveCommandNumber = 0x3F;
                                                recReadVersion = " IP Mode Unkhnown ";
                                                tmpStr = convertPByteToString(dataPacket) + recReadVersion;
                                            }
                                            else
                                            {
                                                #region
                                                // Code 0x14 starts a sale block whose payload length
                                                // is carried in header byte 3.
                                                if (dataPacket[2] == 0x14)
                                                {
                                                    // Payload length in characters: the count is divided
                                                    // by 4, rounded up, and multiplied by five-character
                                                    // groups, without the header this time. A count of
                                                    // 10 gives 3 groups and 15 characters; a count of 8
                                                    // gives 2 groups and 10 characters.
                                                    int SaleMemorySizeBuffer = dataPacket[3];
                                                    double recCompleteLengthFloat = SaleMemorySizeBuffer / 4;
                                                    if (SaleMemorySizeBuffer % 4 != 0)
                                                        recCompleteLengthFloat ++;
                                                    SaleMemorySizeBuffer = (int)recCompleteLengthFloat * 5;
                                                    // در این جا ما که هم فاکتور داریم و هم فروش داریم بایستی بسته را همزمان تفکیک و کجا بنویسیم هم در صف نامبرها و هم در صف مبالغ
                                                    #region " هم فاکتور هم مبلغ "
                                                    if (IsReadyForReceiveSalePacket())
                                                    {
                                                        // When IsReadyForReceiveSalePacket allows it the
                                                        // records are decoded here; otherwise the block is
                                                        // skipped further down without decoding and without
                                                        // touching Answer.
                                                        isCommand = false;
                                                        isValid = true;
                                                        isBoot = false;
                                                        isSale = false;
                                                        isWaitForComplete = false;

                                                        // receiveCommandNumber is set to 0x14 only on this
                                                        // ready path; the not-ready path leaves it as it
                                                        // was.
                                                        receiveCommandNumber = 0x14;
                                                        recReadVersion = " SaleMemoryValue ";
                                                        testString = "";
                                                        i = 0;
                                                        // Each sale record is 10 bytes, or 11 bytes when
                                                        // Version1 is at least 0x46, in which case the extra
                                                        // byte becomes miliSecond.
                                                        byte saleSize = 10;
                                                        if (Version1 >= 0x46)
                                                            saleSize = 11;
                                                        SaveLog("#################################  saleSize=" + saleSize + " ,  Version1=" + Version1);
                                                        // اینجا محل فراخوانی برای دیکود کردن پاسخ فروش هاست
                                                        if (strTemp.Length >= SaleMemorySizeBuffer)
                                                        {
                                                            // CRCTest is given the header bytes and the buffer.
                                                            // Only when it accepts them are the records decoded;
                                                            // a rejection logs code 7, drops the block and stops
                                                            // the loop.
                                                            if (CRCTest(dataPacket, strTemp))
                                                            {
                                                                // The header and payload are joined into recPacket1
                                                                // for logging, while the records themselves are
                                                                // parsed from answerStr.
                                                                recPacket1 += strTemp.Substring(0, SaleMemorySizeBuffer);
                                                                answerStr = strTemp.Substring(0, SaleMemorySizeBuffer);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                testString = "";
                                                                // Only the first four characters of every
                                                                // five-character group are sale data. A 15-character
                                                                // payload has three groups and gives 12 bytes; with
                                                                // 10-byte records historyCount is 12 / 10 = 1, so
                                                                // the last two bytes are not decoded.
                                                                for (int noverei = 0; noverei < SaleMemorySizeBuffer / 5; noverei++)
                                                                    testString += answerStr.Substring(noverei * 5, 4);
                                                                // From here dataPacket holds only the stripped
                                                                // record bytes; the header bytes are no longer in
                                                                // it.
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(testString);
                                                                SaveLog("Log1 : " + tmpStr);
                                                                // Partial records at the end are dropped by integer
                                                                // division; with no whole record historyCount is 0
                                                                // and the decode loop below does not run.
                                                                int historyCount = dataPacket.Length / saleSize;
                                                                bool repeater1 = historyCount > 0;
                                                                // Answer is rebuilt from scratch for the block, and
                                                                // SaleNumber is zeroed before the record count is
                                                                // known.
                                                                Answer.Clear();
                                                                isSale = false;
                                                                SaleNumber = 0;
                                                                bool saleValid=true;
                                                                while (repeater1)
                                                                {
                                                                    // hp is the record's start offset in the stripped
                                                                    // data: record i begins at i * saleSize, so with
                                                                    // 10-byte records the second record starts at byte
                                                                    // 10.
                                                                    byte hp = (byte)(i * saleSize);
                                                                    Sale tempSale = new Sale();
                                                                    // vazni is the top bit of byte 4, 0 or 1. memory is
                                                                    // a 10-bit number made of the low two bits of byte 1
                                                                    // above byte 0: for bytes 0x2C and 0x01 it is 1 *
                                                                    // 256 + 44 = 300.
                                                                    tempSale.vazni = (byte)((dataPacket[hp + 4] & 128) / 128);
                                                                    tempSale.memory = (UInt16)(((UInt16)(dataPacket[hp + 1] & 3) * 256) + ((UInt16)(dataPacket[hp])));
                                                                    // hour joins the top three bits of byte 3, moved
                                                                    // down to bits 2 to 4, with the low two bits of byte
                                                                    // 4. For byte 3 = 0x60 and byte 4 = 0x01: 0x60 & 224
                                                                    // = 96, 96 / 8 = 12, plus 1 gives 13. minute is the
                                                                    // top six bits of byte 1, shifted down by two.
                                                                    tempSale.hour = (byte)((byte)((dataPacket[hp + 3] & 224) / 8) + (byte)((dataPacket[hp + 4] & 3)));
                                                                    tempSale.minute = (byte)((byte)(dataPacket[hp + 1] & 252) / 4);
                                                                    // Byte 2 holds the year offset in its low nibble,
                                                                    // added to 1386, and the month in its high nibble;
                                                                    // the day is the low five bits of byte 3. For byte 2
                                                                    // = 0x35 the year is 5 + 1386 = 1391 and the month
                                                                    // is 3.
                                                                    tempSale.year = (UInt16)((UInt16)(dataPacket[hp + 2] & 15) + 1386);
                                                                    tempSale.mounth = (byte)((dataPacket[hp + 2] & 240) / 16);
                                                                    tempSale.day = (byte)(dataPacket[hp + 3] & 31);
                                                                    // factorNumber is an 11-bit value built from three
                                                                    // places: the low six bits of byte 5, bits 2 and 3
                                                                    // of byte 4 moved to bits 6 and 7, and bits 4 to 6
                                                                    // of byte 4 moved to bits 8 to 10. For byte 5 = 0x05
                                                                    // and byte 4 = 0x14: 5 + 4 * 16 + 1 * 256 = 325.
                                                                    tempSale.factorNumber = (UInt16)((UInt16)(dataPacket[hp + 5] & 63) + (UInt16)((dataPacket[hp + 4] & 12) * 16) + (UInt16)(((dataPacket[hp + 4] & 112) / 16) * 256));
                                                                    // unitPrice and weigth are 17-bit big-endian values:
                                                                    // two whole bytes plus one spare bit of byte 5 as
                                                                    // bit 16, bit 6 for the price and bit 7 for the
                                                                    // weight. For bytes 6 = 0x01 and 7 = 0xF4 with bit 6
                                                                    // of byte 5 set, the price is 500 + 65536 = 66036.
                                                                    tempSale.unitPrice = (UInt32)((UInt32)dataPacket[hp + 7] + (UInt32)((UInt32)dataPacket[hp + 6] * 256) + (UInt32)(((dataPacket[hp + 5] & 64) / 64) * 256 * 256));
                                                                    tempSale.weigth = (UInt32)((UInt32)dataPacket[hp + 9] + (UInt32)((UInt32)dataPacket[hp + 8] * 256) + (UInt32)(((dataPacket[hp + 5] & 128) / 128) * 256 * 256));
                                                                    // The record carries no seconds, so second is always
                                                                    // 0; miliSecond is 0 for 10-byte records and byte 10
                                                                    // for 11-byte ones.
                                                                    tempSale.second = 0;
                                                                    tempSale.miliSecond = 0;
                                                                    if (saleSize == 10)
                                                                        tempSale.miliSecond = 0;
                                                                    else
                                                                        tempSale.miliSecond = dataPacket[hp + 10];

                                                                    // For either record size the weight is multiplied by
                                                                    // 10 when ModelName is "MDS13000" and Version1 is at
                                                                    // least 26, so a stored 1234 is reported as 12340.
                                                                    // ModelName and Version1 are set by the scale-info
                                                                    // and version answers, so those must be parsed
                                                                    // before the sales for this scaling to apply.
                                                                    if (saleSize == 10)
                                                                    {
                                                                        if (ModelName == "MDS13000" && Version1 >= 26)
                                                                            tempSale.weigth = tempSale.weigth * 10;
                                                                    }
                                                                    if (saleSize == 11)
                                                                    {
                                                                        if (ModelName == "MDS13000" && Version1 >= 26)
                                                                            tempSale.weigth = tempSale.weigth * 10;
                                                                    }                                                                
                                                                    if (saleValid)
                                                                    {
                                                                        // Each accepted record adds seven entries to Answer
                                                                        // in fixed order: vazni, memory, time text, date
                                                                        // text, factorNumber, unitPrice and weigth. Code
                                                                        // reading Answer or SalesArray must step through it
                                                                        // seven entries per sale.
                                                                        tempSaleList.Add(tempSale);
                                                                        Answer.Add(tempSale.vazni);
                                                                        Answer.Add(tempSale.memory);
                                                                        string tmpTime = "";
                                                                        // Parts are joined without padding, so hour 13,
                                                                        // minute 5 and an 11-byte record with byte 10 = 7
                                                                        // give "13:5:0:7"; the date is built the same way,
                                                                        // for example "1391/3/9".
                                                                        tmpTime = tempSale.hour + ":" + tempSale.minute + ":" + tempSale.second + ":" + tempSale.miliSecond;
                                                                        SaveLog(tmpTime);
                                                                        Answer.Add(tmpTime);
                                                                        Answer.Add(tempSale.year+"/"+tempSale.mounth+"/"+tempSale.day);
                                                                        Answer.Add(tempSale.factorNumber);
                                                                        Answer.Add(tempSale.unitPrice);
                                                                        Answer.Add(tempSale.weigth);
                                                                        i++;
                                                                    }
                                                                    else
                                                                    {
                                                                        string tmpTime = "";
                                                                        string crLf = " __ ";
                                                                        tmpTime = "bad sale " + crLf;
                                                                        tmpTime = tmpTime + tempSale.hour + ":" + tempSale.minute + ":" + tempSale.second + ":" + tempSale.miliSecond + crLf;
                                                                        tmpTime = tmpTime + "Vazni : " + tempSale.vazni + crLf;
                                                                        tmpTime = tmpTime + "VT : " + tempSale.weigth + crLf;
                                                                        SaveLog(tmpTime);
                                                                        i++;                                                                        
                                                                    }

                                                                    // The loop stops once i reaches historyCount, so i
                                                                    // ends up as the number of records read from this
                                                                    // block.
                                                                    if (i >= historyCount)
                                                                        repeater1 = false;
                                                                }
                                                                // SaleNumber and isSale are set only when at least
                                                                // one record was read, so a block with no whole
                                                                // record leaves isSale false and SalesArray empty.
                                                                if (i > 0)
                                                                {
                                                                    SaleNumber = i;
                                                                    isSale = true;
                                                                }
                                                                // SalesArray is replaced with a new list for each
                                                                // decoded block and then filled with Answer's
                                                                // entries, so later clearing or refilling of Answer
                                                                // does not change it.
                                                                SalesArray = new List<object>();
                                                                if (isSale)
                                                                {
                                                                    SalesArray.Clear();
                                                                    for (int con = 0; con < Answer.Count; con++)
                                                                        SalesArray.Add(Answer[con]);
                                                                    // A block with sales also marks the packet as
                                                                    // received, refreshes lastOnlineCheck, ends the
                                                                    // activation, sets SAnswered and resets
                                                                    // ActivateWithoutSaleNumber.
                                                                    isReceivedSalePacket = true;
                                                                    lastOnlineCheck = DateTime.Now;
                                                                    ActivationBusy = false;
                                                                    SAnswered = true;
                                                                    ActivateWithoutSaleNumber = 0;
                                                                }
                                                                // The record count i is reported with code 9, then
                                                                // the payload is removed from strTemp so the loop
                                                                // can go on with any text that followed the block.
                                                                SetErrComment(System.Convert.ToString(i), 9);
                                                                SaveLog("پکت : " + tmpStr);
                                                                strTemp = strTemp.Substring(SaleMemorySizeBuffer);
                                                            }
                                                            else
                                                            {
                                                                SaveLog("CRC Error in SaleMemory");
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion + "111";
                                                                tmpStr = convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 7);
                                                                // The payload is removed even though its check
                                                                // failed, and the loop stops; any text after the
                                                                // block stays in strTemp for the next call. The
                                                                // length check above guarantees that many characters
                                                                // exist.
                                                                strTemp = strTemp.Substring(SaleMemorySizeBuffer);
                                                                err = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A block whose payload has not fully arrived: the
                                                            // header and everything after it go back into
                                                            // strTemp and the loop stops, so the next chunk
                                                            // re-reads the header and re-checks the length.
                                                            recPacket1 += strTemp;
                                                            tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion + "111";
                                                            tmpStr = convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                            dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                            strTemp = recPacket1;
                                                            SetErrComment(tmpStr, 18);
                                                            err = false;
                                                        }

                                                        // AnswerSerialNumber grows by the number of records
                                                        // read, which is 0 on the CRC-failure and waiting
                                                        // paths, and ActivationBusy is cleared on all three
                                                        // paths.
                                                        AnswerSerialNumber += i;
                                                        ActivationBusy = false;
                                                    }
                                                    #endregion
                                                    else
                                                    {
                                                        // من فرض گرفتم جواب فروش به صورت کامل به دستمون برسه از در بالا استفاده شود
                                                        if (strTemp.Length > SaleMemorySizeBuffer)
                                                        {
                                                            // Not ready: the block is logged with code 26 and
                                                            // dropped without decoding. With more text than the
                                                            // payload, exactly the payload length is removed and
                                                            // parsing goes on with the rest.
                                                            recPacket1 += strTemp.Substring(0, SaleMemorySizeBuffer);
                                                            answerStr = strTemp.Substring(0, SaleMemorySizeBuffer);
                                                            tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion + "222";
                                                            tmpStr = convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                            SetErrComment(tmpStr, 26);
                                                            strTemp = strTemp.Substring(SaleMemorySizeBuffer);
                                                        }
                                                        else
                                                        {
                                                            // With the payload length or less in the buffer, all
                                                            // buffered text is taken as the block and strTemp is
                                                            // emptied, so nothing of a short block is kept.
                                                            // Exactly the payload length also lands here: 15
                                                            // characters for a 15-character payload empties the
                                                            // buffer.
                                                            recPacket1 += strTemp;
                                                            answerStr = strTemp;
                                                            tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion + "333";
                                                            tmpStr = convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                            dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                            SetErrComment(tmpStr, 26);
                                                            strTemp = "";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Every other valid command code is decoded by its
                                                    // own payload length, which follows the header in
                                                    // strTemp. Each listed case decodes and consumes the
                                                    // payload when enough text is buffered; otherwise it
                                                    // pushes the header back, reports code 18 and stops
                                                    // the loop. Unrecognised codes fall to the
                                                    // resynchronising default.
                                                    switch (dataPacket[2]) //Command type byte
                                                    {
                                                        #region "همه حالت های پاسخ"
                                                        case 0x03:
                                                            // Lock timer value: five payload characters. After
                                                            // header and payload are joined, bytes 5 to 7 form a
                                                            // 24-bit big-endian number: 0x00, 0x01, 0x2C gives
                                                            // 300.
                                                            receiveCommandNumber = 0x03;
                                                            recReadVersion = " LockTimerValue ";
                                                            if (strTemp.Length >= 5)
                                                            {

                                                                recPacket1 += strTemp.Substring(0, 5);
                                                                answerStr = strTemp.Substring(0, 5);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 17);
                                                                Answer.Clear();
                                                                Answer.Add(dataPacket[5] * 256 * 256 + dataPacket[6] * 256 + dataPacket[7]);
                                                                strTemp = strTemp.Substring(5);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                                // SValid is set on the waiting path of this case and
                                                                // of several others; the decoding path leaves it
                                                                // unchanged.
                                                                SValid = true;
                                                            }
                                                            // AnswerSerialNumber grows by one per command frame,
                                                            // whether the payload was decoded or the frame was
                                                            // put back to wait; a frame read again on a later
                                                            // call is counted again.
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x06:
                                                            // Lock timer password: ten payload characters.
                                                            // Index2Lock converts bytes 5 to 8 and 10 to 11 of
                                                            // the joined frame, skipping byte 9, the fifth
                                                            // character of the first payload group, and the six
                                                            // results are combined with + into a single Answer
                                                            // entry.
                                                            receiveCommandNumber = 0x06;
                                                            recReadVersion = " LockTimerPasswordValue ";
                                                            if (strTemp.Length >= 10)
                                                            {
                                                                recPacket1 += strTemp.Substring(0, 10);
                                                                answerStr = strTemp.Substring(0, 10);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 17);
                                                                Answer.Clear();
                                                                Answer.Add(Index2Lock(dataPacket[5]) + Index2Lock(dataPacket[6]) + Index2Lock(dataPacket[7]) + Index2Lock(dataPacket[8]) + Index2Lock(dataPacket[10]) + Index2Lock(dataPacket[11]));
                                                                strTemp = strTemp.Substring(10);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                                SValid = true;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x09:
                                                            // Description: 120 payload characters in 24
                                                            // five-character groups. The first four characters
                                                            // of groups 0 to 11 form the first text and those of
                                                            // groups 12 to 23 the second, 48 characters each.
                                                            receiveCommandNumber = 0x09;
                                                            recReadVersion = " DescriptionValue ";
                                                            // The buffer length is written to the console on
                                                            // every description frame, separately from SaveLog.
                                                            System.Console.WriteLine("strTemp.Length :" + strTemp.Length);
                                                            if (strTemp.Length >= 120)
                                                            {
                                                                // isWaitForComplete is set on both the decoding and
                                                                // the waiting path of this case, unlike the other
                                                                // commands, which leave it false.
                                                                isWaitForComplete = true;
                                                                String cutRecString = "", cutRecEndString = "";
                                                                recPacket1 += strTemp.Substring(0, 120);
                                                                answerStr = strTemp.Substring(0, 120);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);

                                                                for (int vari = 0; vari < 12; vari++)
                                                                {
                                                                    // For group vari, characters vari * 5 to vari * 5 +
                                                                    // 3 feed the first text and characters 60 + vari * 5
                                                                    // onward feed the second; group 0 takes characters 0
                                                                    // to 3 and 60 to 63.
                                                                    cutRecString += answerStr.Substring(vari * 5, 4);
                                                                    cutRecEndString += answerStr.Substring(60 + vari * 5, 4);
                                                                }
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(cutRecString);
                                                                // deCodeBytes rewrites the byte array through ref,
                                                                // and the result is turned back into text through
                                                                // code page 1256 before trimming.
                                                                deCodeBytes(ref dataPacket);
                                                                cutRecString = System.Text.Encoding.GetEncoding(1256).GetString(dataPacket);
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(cutRecEndString);
                                                                deCodeBytes(ref dataPacket);
                                                                cutRecEndString = System.Text.Encoding.GetEncoding(1256).GetString(dataPacket);
                                                                cutRecString = cutRecString.TrimEnd().TrimStart();
                                                                cutRecEndString = cutRecEndString.TrimEnd().TrimStart();
                                                                // Both trimmed texts are stored in EndMessage and
                                                                // ShopName and also added to Answer as its only two
                                                                // entries.
                                                                EndMessage = cutRecEndString;
                                                                ShopName = cutRecString;
                                                                Answer.Clear();
                                                                Answer.Add(cutRecString);
                                                                Answer.Add(cutRecEndString);
                                                                SetErrComment(tmpStr, 17);
                                                                strTemp = strTemp.Substring(120);
                                                                resReadDescription = true;
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                                isWaitForComplete = true;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x10:
                                                            // Scale info: 15 payload characters. Byte 0 is
                                                            // packed, with the model index in its high nibble
                                                            // and the version in its low nibble; bytes 1 to 14,
                                                            // minus positions 4, 9 and 14, give eleven
                                                            // characters for the serial fields.
                                                            receiveCommandNumber = 0x10;
                                                            recReadVersion = " ScaleInfoValue ";
                                                            if (strTemp.Length >= 15)
                                                            {
                                                                byte recInfo = 0;
                                                                string recInfoPart = "";
                                                                string serialPart = "";
                                                                string serialEndPart = "";
                                                                recPacket1 += strTemp.Substring(0, 15);
                                                                answerStr = strTemp.Substring(0, 15);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recInfo = dataPacket[0];
                                                                // The loop uses the shared byte i, which ends at 15;
                                                                // the sale decoder resets i before its own use.
                                                                for (i = 1; i < 15; i++)
                                                                {
                                                                    switch (i)
                                                                    {
                                                                        case 4:
                                                                        case 9:
                                                                        case 14:
                                                                            break;
                                                                        default:
                                                                            {
                                                                                recInfoPart += answerStr.Substring(i, 1);
                                                                            }
                                                                            break;
                                                                    }
                                                                }
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recInfoPart);

                                                                // serialPart comes from the first six kept
                                                                // characters, payload positions 1, 2, 3, 5, 6 and 7,
                                                                // and serialEndPart from kept characters 7 to 9,
                                                                // payload positions 10 to 12, each mapped through
                                                                // Index2Serial. Kept characters 6 and 10, payload
                                                                // positions 8 and 13, are not used.
                                                                for (int ni = 0; ni < 6; ni++)
                                                                {
                                                                    serialPart += Index2Serial(dataPacket[ni]);
                                                                }
                                                                for (int ni = 7; ni < 10; ni++)
                                                                {
                                                                    serialEndPart += Index2Serial(dataPacket[ni]);
                                                                }


                                                                // Only when Version1 is below 0x46 does this answer
                                                                // set ModelName and MemoryCapacity from the high
                                                                // nibble. For recInfo 0x23 the model index is 2,
                                                                // giving "MDS14000" with capacity 1015 and version
                                                                // 3. At 0x46 or above both fields are left unchanged
                                                                // here.
                                                                if (Version1 < 0x46)
                                                                {
                                                                    MemoryCapacity = 1015;
                                                                    byte modelIndex = (byte)((recInfo & 240) / 16);
                                                                    switch (modelIndex)
                                                                    {
                                                                        case 0x01:
                                                                            ModelName = "MDS11000";
                                                                            break;
                                                                        case 0x02:
                                                                            ModelName = "MDS14000";
                                                                            break;
                                                                        case 0x03:
                                                                            ModelName = "MDS15000";
                                                                            break;
                                                                        case 0x04:
                                                                            ModelName = "MDS13000";
                                                                            break;
                                                                        default:
                                                                            ModelName = "Unknown";
                                                                            break;
                                                                    }
                                                                    // IndexOf(...) > 0 matches because each name has its
                                                                    // digits after the three-letter prefix, at index 3.
                                                                    // "Unknown" matches none of the tests and keeps the
                                                                    // 1015 set just before the switch.
                                                                    if (ModelName.IndexOf("11000") > 0)
                                                                    {
                                                                        MemoryCapacity = 350;
                                                                    }
                                                                    else if (ModelName.IndexOf("13000") > 0)
                                                                    {
                                                                        MemoryCapacity = 10;
                                                                    }
                                                                    else if (ModelName.IndexOf("14000") > 0)
                                                                    {
                                                                        MemoryCapacity = 1015;
                                                                    }
                                                                    else if (ModelName.IndexOf("15000") > 0)
                                                                    {
                                                                        MemoryCapacity = 180;
                                                                    }
                                                                }

                                                                // اصطلاح بازنگری ایندکس و ورژن و سیریال و ایندکس
                                                                Answer.Clear();

                                                                // Answer receives model index, version nibble,
                                                                // serialPart, serialEndPart and ModelName, in that
                                                                // order.
                                                                Answer.Add((byte)((recInfo & 240) / 16));
                                                                Answer.Add((byte)(recInfo & 15));
                                                                Answer.Add(serialPart);
                                                                Answer.Add(serialEndPart);
                                                                Answer.Add(ModelName);
                                                                // Model and Version hold the same two nibbles as the
                                                                // first two Answer entries.
                                                                Model = (byte)((recInfo & 240) / 16);
                                                                Version =(byte) (recInfo & 15);
                                                                // Version1 takes the nibble version only while it is
                                                                // below 0x46, so a version of 0x46 or above read
                                                                // from a version answer is not overwritten by the
                                                                // nibble.
                                                                if (Version1 < 0x46)
                                                                    Version1 = Version;
                                                                SerialNumber = serialPart;
                                                                SIndex = serialEndPart;
                                                                SetErrComment(tmpStr, 17);
                                                                strTemp = strTemp.Substring(15);
                                                                // resReadScaleInfo marks that a scale-info answer
                                                                // was decoded; this method only sets it.
                                                                resReadScaleInfo = true;
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x0C:
                                                            // Factor number: two big-endian bytes at the start
                                                            // of the payload, so 0x01, 0x2C gives 300; the other
                                                            // three payload characters are consumed but not
                                                            // read.
                                                            receiveCommandNumber = 0x0C;
                                                            recReadVersion = " FactorNumber ";
                                                            if (strTemp.Length >= 5)
                                                            {
                                                                UInt16 recInfo = 0;
                                                                recPacket1 += strTemp.Substring(0, 5);
                                                                answerStr = strTemp.Substring(0, 5);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recInfo = (UInt16)(((UInt16)(dataPacket[0] * 256)) + (UInt16)dataPacket[1]);
                                                                SetErrComment(tmpStr, 17);
                                                                FactorNumber = recInfo;
                                                                Answer.Clear();
                                                                Answer.Add(recInfo);
                                                                strTemp = strTemp.Substring(5);
                                                                // resReadFactorNumber marks that a factor number was
                                                                // decoded, and FactorNumber holds the same value as
                                                                // the single Answer entry.
                                                                resReadFactorNumber = true;
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x17:
                                                            // Direct memory: the payload length comes from
                                                            // header byte 3, rounded up to whole groups of four
                                                            // and multiplied by five characters. A count of 41
                                                            // gives 10, raised to 11 by the remainder, then 55
                                                            // characters. A count under 33 marks the record as
                                                            // having no barcode.
                                                            bool recDirMemSizeValid = true;
                                                            if (dataPacket[3] < 33)
                                                                recDirMemSizeValid = false;
                                                            int recDirMemSize = dataPacket[3];
                                                            SaveLog("RDM size Before="+recDirMemSize);
                                                            recDirMemSize = (int)Math.Floor((double)(recDirMemSize / 4));
                                                            if (dataPacket[3] % 4 > 0)
                                                                recDirMemSize += 1;
                                                            recDirMemSize = recDirMemSize * 0x05;
                                                            SaveLog("RDM size After=" + recDirMemSize);

                                                            receiveCommandNumber = 0x17;
                                                            recReadVersion = " DirectMemoryValue ";                                                        
                                                            int testLenRDM = strTemp.Length;
                                                            int testStrTempRDM = strTemp.Length;
                                                            // Decoding needs both the computed length and at
                                                            // least 33 characters. recPacket1 and answerStr take
                                                            // the whole buffer, so any text after the record
                                                            // appears in the logged text, but only recDirMemSize
                                                            // characters are removed afterwards.
                                                            if (strTemp.Length >= recDirMemSize && strTemp.Length >= 33)
                                                            {
                                                                byte recInfo = 0;
                                                                string recInfoPart = "";
                                                                byte recInfoShprt = 0;
                                                                string recInfoBarCode = "-1";
                                                                recPacket1 += strTemp.Substring(0, testStrTempRDM);

                                                                answerStr = strTemp.Substring(0, strTemp.Length);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recInfo = dataPacket[0];
                                                                #region "گرفتن اسکیل به شاپ دایرکت"
                                                                FillScal2ShopDir();
                                                                // The name is built only when the first byte is 0xAA
                                                                // or 0xAB, from bytes 1 to 18 except 4, 9 and 14,
                                                                // fifteen bytes in all, each passed through
                                                                // ConvertScal2ShopDir after FillScal2ShopDir has
                                                                // run. Any other first byte leaves the name empty
                                                                // and recInfo equal to that byte.
                                                                if (dataPacket[0] == 0xAA || dataPacket[0] == 0xAB)
                                                                {
                                                                    for (i = 1; i < 19; i++)
                                                                    {
                                                                        switch (i)
                                                                        {
                                                                            case 4:
                                                                            case 9:
                                                                            case 14:
                                                                                break;
                                                                            default:
                                                                                {
                                                                                    recInfoPart += ConvertScal2ShopDir(dataPacket[i]);
                                                                                }
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                #endregion
                                                                // 0xAB is reported as recInfo 0xAA with recInfoShprt
                                                                // 1, while 0xAA gives recInfoShprt 0, so the first
                                                                // Answer entry is 0xAA for both and only
                                                                // recInfoShprt tells them apart.
                                                                if (dataPacket[0] == 0xAA)
                                                                {
                                                                    // نرمال
                                                                    recInfo = 0xAA;
                                                                    recInfoShprt = 0;
                                                                }
                                                                else if (dataPacket[0] == 0xAB)
                                                                {
                                                                    // مواز
                                                                    recInfo = 0xAA;
                                                                    recInfoShprt = 1;
                                                                }
                                                                // price is a 24-bit big-endian value from bytes 20
                                                                // to 22; for 0x00, 0x27, 0x10 it is 10000. price1
                                                                // and weight are 32-bit values from bytes 23, 25,
                                                                // 26, 27 and 28, 30, 31, 32, skipping bytes 24 and
                                                                // 29, the fifth characters of their groups.
                                                                UInt32 price = 0;
                                                                int crrectingPrice = 0;
                                                                crrectingPrice = dataPacket[20];
                                                                crrectingPrice = crrectingPrice * 0x100 * 0x100;
                                                                price = (UInt32)(dataPacket[21] * 0x100 + dataPacket[22]);
                                                                price = (UInt32)(crrectingPrice + price);
                                                                crrectingPrice = 0;
                                                                UInt32 price1 = 0;
                                                                crrectingPrice = 0;
                                                                crrectingPrice = dataPacket[23];
                                                                crrectingPrice = crrectingPrice * 0x100 * 0x100 * 0x100;
                                                                crrectingPrice = crrectingPrice + (dataPacket[25] * 0x100 * 0x100);
                                                                price1 = (UInt32)(crrectingPrice + (dataPacket[26] * 0X100) + dataPacket[27]);
                                                                crrectingPrice = 0;
                                                                UInt32 weight = 0;
                                                                crrectingPrice = 0;
                                                                crrectingPrice = dataPacket[28];
                                                                crrectingPrice = crrectingPrice * 0x100 * 0x100 * 0x100;
                                                                crrectingPrice = crrectingPrice + (dataPacket[30] * 0x100 * 0x100);
                                                                weight = (UInt32)(crrectingPrice + (dataPacket[31] * 0X100) + dataPacket[32]);
                                                                // The barcode is "-1" when the count byte was under
                                                                // 33 or fewer than 41 bytes arrived, empty when byte
                                                                // 40 is 0xFF, and otherwise the hex text of bytes
                                                                // 33, 35 to 38 and 40.
                                                                if (recDirMemSizeValid == false)
                                                                {
                                                                    recInfoBarCode = "-1";
                                                                }
                                                                else
                                                                {
                                                                    if (dataPacket.Length >= 41)
                                                                    {
                                                                        if (dataPacket[40] != 0xFF)
                                                                        {
                                                                            byte[] recinfobc = new byte[6];
                                                                            recinfobc[0] = dataPacket[33];
                                                                            recinfobc[1] = dataPacket[35];
                                                                            recinfobc[2] = dataPacket[36];
                                                                            recinfobc[3] = dataPacket[37];
                                                                            recinfobc[4] = dataPacket[38];
                                                                            recinfobc[5] = dataPacket[40];
                                                                            // BitConverter.ToString writes bytes as
                                                                            // "12-34-56-78-9A-BC", so removing the dashes gives
                                                                            // the twelve-digit string "123456789ABC".
                                                                            string ReceivedBarcodeHex = BitConverter.ToString(recinfobc).Replace("-", string.Empty);
                                                                            recInfoBarCode = ReceivedBarcodeHex.Trim();
                                                                        }
                                                                        else
                                                                            recInfoBarCode = "";
                                                                    }
                                                                }
                                                                // Answer order is recInfo, name, price, price1,
                                                                // weight, recInfoShprt and barcode; recDescString
                                                                // holds the same fields as text.
                                                                Answer.Clear();
                                                                Answer.Add(recInfo);
                                                                Answer.Add(recInfoPart);
                                                                Answer.Add(price);
                                                                Answer.Add(price1);
                                                                Answer.Add(weight);
                                                                Answer.Add(recInfoShprt);
                                                                Answer.Add(recInfoBarCode);
                                                                recDescString = recDescString + " " + recInfo + " ,   :  " + recInfoShprt +
                                                                    " ,  Name is :  " + recInfoPart + " ,  Unit is :  " + price +
                                                                        " ,  Price is :  " + price1 + " ,  Weight is :  " + weight
                                                                        + " ,  barcode is :  " + recInfoBarCode + " , ";
                                                                SetErrComment(tmpStr, 17);
                                                                // Only the computed length is removed, so text after
                                                                // this record stays in strTemp for the next pass of
                                                                // the loop.
                                                                strTemp = strTemp.Substring(recDirMemSize);
                                                                SaveLog("rdmSize=" + recDirMemSize + " , strTemp=" + strTemp);
                                                                // resReadRDM marks that a direct-memory answer was
                                                                // decoded; this method only sets it.
                                                                resReadRDM = true;
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x19:
                                                            // Display read: 25 payload characters. Bytes 0 to 3,
                                                            // 5 to 8, 10 to 13 and 15 to 18 are each expanded
                                                            // into eight 0-or-1 entries, most significant bit
                                                            // first, giving 128 entries, followed by one 16-bit
                                                            // value, for 129 entries. Byte 0x81 adds 1, 0, 0, 0,
                                                            // 0, 0, 0, 1.
                                                            receiveCommandNumber = 0x19;
                                                            recReadVersion = " ReadDidplay ";
                                                            if (strTemp.Length >= 25)
                                                            {
                                                                recPacket1 += strTemp.Substring(0, 25);
                                                                answerStr = strTemp.Substring(0, 25);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                SetErrComment(tmpStr, 17);
                                                                Answer.Clear();
                                                                // An exception while filling Answer is swallowed,
                                                                // leaving Answer with the entries added so far; the
                                                                // payload is still removed from strTemp afterwards.
                                                                try
                                                                {
                                                                    // Each entry is the masked bit divided by its own
                                                                    // weight, so a set 0x80 bit gives 1 and a clear one
                                                                    // gives 0.
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[0] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[0] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[1] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[1] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[2] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[2] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[3] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[3] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[5] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[5] & 0x01));



                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[6] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[6] & 0x01));



                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[7] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[7] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[8] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[8] & 0x01));



                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[10] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[10] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[11] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[11] & 0x01));

                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[12] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[12] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[13] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[13] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[15] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[15] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[16] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[16] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[17] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[17] & 0x01));


                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x80) / 0x80))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x40) / 0x40))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x20) / 0x20))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x10) / 0x10))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x08) / 0x08))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x04) / 0x04))));
                                                                    Answer.Add((byte)(Math.Floor((double)((dataPacket[18] & 0x02) / 0x02))));
                                                                    Answer.Add((byte)(dataPacket[18] & 0x01));
                                                                    by = dataPacket[20];
                                                                    // The last entry is big-endian: byte 20 times 256
                                                                    // plus byte 21, so 0x01 and 0x02 give 258.
                                                                    Answer.Add((UInt16)(by * 256 + dataPacket[21]));
                                                                    // تا اینجا عملا آرایه ای از صفرو یک ساخته شد از مقادیر برگشتی رم مجازی
                                                                }
                                                                catch (Exception)
                                                                { }
                                                                // The 25 payload characters are removed after the
                                                                // try block, so a frame whose expansion failed is
                                                                // still consumed.
                                                                strTemp = strTemp.Substring(25);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x26:
                                                            receiveCommandNumber = 0x26;
                                                            // Version read: ten payload characters. The version
                                                            // is byte 6 times ten plus byte 5, so 7 and 2 give
                                                            // 72; it replaces Version1, which decides the sale
                                                            // record size and the weight scaling.
                                                            recReadVersion = " Readversion ";
                                                            if (strTemp.Length >= 10)
                                                            {
                                                                UInt32 recVersion = 0;
                                                                UInt16 recVersion2 = 0;
                                                                recPacket1 += strTemp.Substring(0, 10);
                                                                answerStr = strTemp.Substring(0, 10);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recVersion = (UInt16)((UInt16)(dataPacket[6] * 10) + dataPacket[5]);
                                                                SetErrComment(tmpStr, 17);
                                                                Version1 = recVersion;
                                                                // recVersion2 keeps its initial 0 in this case, so
                                                                // Version2 and the second Answer entry are 0.
                                                                Version2 = recVersion2;
                                                                Answer.Clear();
                                                                Answer.Add(recVersion);
                                                                Answer.Add(recVersion2);
                                                                strTemp = strTemp.Substring(10);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x2E:
                                                            receiveCommandNumber = 0x2E;
                                                            // Version and model: two little-endian 16-bit
                                                            // values, version from bytes 0 and 1 and model from
                                                            // bytes 2 and 3. Both overwrite Version1 and
                                                            // Version2, and the model picks ModelName and
                                                            // MemoryCapacity; model 18 with version 32 gives
                                                            // "MDS15000B" and capacity 342.
                                                            recReadVersion = " ScaleVersionModelValue ";
                                                            if (strTemp.Length >= 5)
                                                            {
                                                                UInt16 recVersion = 0;
                                                                UInt16 recModel = 0;
                                                                recPacket1 += strTemp.Substring(0, 5);
                                                                answerStr = strTemp.Substring(0, 5);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recVersion = (UInt16)(dataPacket[1] * 256 + dataPacket[0]);
                                                                recModel = (UInt16)(dataPacket[3] * 256 + dataPacket[2]);
                                                                SetErrComment(tmpStr, 17);
                                                                Version1 = recVersion;
                                                                Version2 = recModel;
                                                                SaveLog("############################### Version2 : " + recModel);
                                                                switch (recModel)
                                                                {
                                                                    case 10:
                                                                        ModelName = "MDS11000";
                                                                        // For models 10, 16 and 17, versions below 50 give
                                                                        // 350 and later ones 1015; model 14 uses 60 as its
                                                                        // threshold, and model 12 always gets 10.
                                                                        if (recVersion < 50)
                                                                            MemoryCapacity = 350;
                                                                        else
                                                                            MemoryCapacity = 1015;
                                                                        break;
                                                                    case 12:
                                                                        ModelName = "MDS13000";
                                                                        MemoryCapacity = 10;
                                                                        break;
                                                                    case 14:
                                                                        ModelName = "MDS14000";
                                                                        if (recVersion < 60)
                                                                            MemoryCapacity = 350;
                                                                        else
                                                                            MemoryCapacity = 1015;
                                                                        break;
                                                                    case 16:
                                                                        ModelName = "MDS15000A";
                                                                        if (recVersion < 50)
                                                                            MemoryCapacity = 350;
                                                                        else
                                                                            MemoryCapacity = 1015;
                                                                        break;
                                                                    case 17:
                                                                        ModelName = "MDS15000AP";
                                                                        if (recVersion < 50)
                                                                            MemoryCapacity = 350;
                                                                        else
                                                                            MemoryCapacity = 1015;
                                                                        break;
                                                                    case 18:
                                                                        ModelName = "MDS15000B";
                                                                        // For models 18 and 19, versions up to 31 give 180,
                                                                        // versions 32 and 33 give 342, and any later version
                                                                        // gives 1008.
                                                                        if (recVersion <= 31)
                                                                            MemoryCapacity = 180;
                                                                        else if (recVersion == 32 || recVersion == 33)
                                                                            MemoryCapacity = 342;
                                                                        else
                                                                            MemoryCapacity = 1008;
                                                                        break;
                                                                    case 19:
                                                                        ModelName = "MDS15000BP";
                                                                        if (recVersion <= 31)
                                                                            MemoryCapacity = 180;
                                                                        else if (recVersion == 32 || recVersion == 33)
                                                                            MemoryCapacity = 342;
                                                                        else
                                                                            MemoryCapacity = 1008;
                                                                        break;
                                                                    // An unlisted model code becomes "Unknown" with
                                                                    // capacity 1015.
                                                                    default:
                                                                        MemoryCapacity = 1015;
                                                                        ModelName = "Unknown";
                                                                        break;
                                                                }
                                                                SaveLog("############################### ModelName : " + ModelName);
                                                                Answer.Clear();
                                                                Answer.Add(recVersion);
                                                                Answer.Add(recModel);
                                                                strTemp = strTemp.Substring(5);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x1D:
                                                            receiveCommandNumber = 0x1D;
                                                            // Clock and date: the time is byte 1 then byte 0,
                                                            // and the date is byte 5 plus 1300, then byte 3,
                                                            // then byte 2, zero-padded by the "#00" and "#0000"
                                                            // formats. Bytes 1 = 9 and 0 = 5 give "09:05"; byte
                                                            // 5 = 102 gives the year "1402".
                                                            recReadVersion = " ReadClockDate ";
                                                            if (strTemp.Length >= 10)
                                                            {
                                                                string recTime = "";
                                                                string recDate = "";
                                                                recPacket1 += strTemp.Substring(0, 10);
                                                                answerStr = strTemp.Substring(0, 10);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recTime = dataPacket[1].ToString("#00") + ":" + dataPacket[0].ToString("#00");
                                                                recDate = (dataPacket[5] + 1300).ToString("#0000") + "/" + dataPacket[3].ToString("#00") + "/" + dataPacket[2].ToString("#00");
                                                                SetErrComment(tmpStr, 17);
                                                                Answer.Clear();
                                                                Answer.Add(recTime);
                                                                Answer.Add(recDate);
                                                                strTemp = strTemp.Substring(10);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                                SValid = true;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x24:
                                                            receiveCommandNumber = 0x24;
                                                            // Weight read: a 24-bit big-endian value from the
                                                            // first three payload bytes, so 0x00, 0x03, 0xE8
                                                            // gives 1000.
                                                            recReadVersion = " ReadWeight ";
                                                            if (strTemp.Length >= 5)
                                                            {
                                                                UInt32 recWeight = 0;
                                                                recPacket1 += strTemp.Substring(0, 5);
                                                                answerStr = strTemp.Substring(0, 5);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                recWeight = (UInt32)(dataPacket[0] * 256 * 256 + dataPacket[1] * 256 + dataPacket[2]);
                                                                SetErrComment(tmpStr, 17);
                                                                Answer.Clear();
                                                                Answer.Add(recWeight);
                                                                strTemp = strTemp.Substring(5);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                                SValid = true;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        case 0x22:
                                                            receiveCommandNumber = 0x22;
                                                            // Manager lock: the single Answer entry is true only
                                                            // when the first payload byte is 0xAA; any other
                                                            // value gives false.
                                                            recReadVersion = " ReadManagerLock ";
                                                            if (strTemp.Length >= 5)
                                                            {
                                                                recPacket1 += strTemp.Substring(0, 5);
                                                                answerStr = strTemp.Substring(0, 5);
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(answerStr);
                                                                SetErrComment(tmpStr, 17);
                                                                Answer.Clear();
                                                                if (dataPacket[0] == 0xAA)
                                                                    Answer.Add(true);
                                                                else
                                                                    Answer.Add(false);
                                                                strTemp = strTemp.Substring(5);
                                                            }
                                                            else
                                                            {
                                                                recPacket1 += strTemp;
                                                                tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                                dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                                SetErrComment(tmpStr, 18);
                                                                strTemp = recPacket1;
                                                                err = false;
                                                                SValid = true;
                                                            }
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                        default:
                                                            // An unrecognised command code: the header and all
                                                            // buffered text are put back, code 19 is reported,
                                                            // the buffer is resynchronised on the first NUL
                                                            // character, and the loop stops.
                                                            receiveCommandNumber = dataPacket[2];
                                                            recReadVersion = " InvalidCommand ";
                                                            recPacket1 += strTemp;
                                                            tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                                            dataPacket = System.Text.Encoding.ASCII.GetBytes(recPacket1);
                                                            SetErrComment(tmpStr, 19);
                                                            strTemp = recPacket1;
                                                            // The header passed the zero-byte test, so the
                                                            // rebuilt buffer starts with NUL and one character
                                                            // is dropped; the next call then tries a header one
                                                            // position later. A NUL further in keeps the text
                                                            // from that NUL onward, and with no NUL the whole
                                                            // buffer is discarded.
                                                            int strNegLine = strTemp.IndexOf("\0");
                                                            if (strNegLine >= 0)
                                                            {
                                                                if (strNegLine == 0)
                                                                {
                                                                    if (strTemp.Length > 1)
                                                                    {
                                                                        strTemp = strTemp.Substring(1);
                                                                    }
                                                                    else
                                                                    {
                                                                        strTemp = "";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    strTemp = strTemp.Substring(strTemp.IndexOf("\0"));
                                                                }
                                                            }
                                                            else
                                                                strTemp = "";
                                                            // Unlike the waiting paths, this branch has already
                                                            // shifted strTemp, so the next call starts on the
                                                            // shifted text rather than re-reading the same
                                                            // header.
                                                            err = false;
                                                            SValid = true;
                                                            AnswerSerialNumber += 1;
                                                            break;
                                                            #endregion
                                                    }
                                                    // Any case that left entries in Answer marks the
                                                    // scale as answered.
                                                    if (Answer.Count > 0)
                                                    {
                                                        SAnswered = true;
                                                    }

                                                }
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            // The header failed the zero-byte or CRC test: the
                                            // frame and buffer are rejoined, code 4 is reported,
                                            // and the buffer is resynchronised on the first NUL,
                                            // then the loop stops.
                                            isCommand = false;
                                            isValid = false;
                                            isBoot = false;
                                            isSale = false;
                                            isWaitForComplete = false;
                                            recPacket1 += strTemp;
                                            tmpStr = convertPByteToString(dataPacket) + convertPByteToString(System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1)) + recReadVersion;
                                            dataPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(recPacket1);
                                            SetErrComment(tmpStr, 4);
                                            strTemp = recPacket1;
                                            // For a buffer starting with byte 0x05 followed by
                                            // NUL, the first NUL is at position 1 and the buffer
                                            // restarts from it; a NUL at position 0 drops one
                                            // character, and no NUL clears the buffer.
                                            int strNegLine = strTemp.IndexOf("\0");
                                            if (strNegLine >= 0)
                                            {
                                                if (strNegLine == 0)
                                                {
                                                    if (strTemp.Length > 1)
                                                    {
                                                        strTemp = strTemp.Substring(1);
                                                    }
                                                    else
                                                    {
                                                        strTemp = "";
                                                    }
                                                }
                                                else
                                                {
                                                    strTemp = strTemp.Substring(strTemp.IndexOf("\0"));
                                                }
                                            }
                                            else
                                                strTemp = "";
                                            err = false;
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    #endregion

                    // An emptied buffer ends the loop even when the last frame was handled in
                    // full.
                    if (strTemp.Length == 0)
                        err = false;
                    // withBoot records that at least one BOOT frame was classified during this
                    // call.
                    if (isBoot)
                    {
                        withBoot = true;
                    }
            }
            // InputBusy is lowered only here, after the frame loop, so it stays true for the whole
            // parse.
            InputBusy = false;
            SaveLog("پایان پردازش پاسخ");
        }

    }
}
