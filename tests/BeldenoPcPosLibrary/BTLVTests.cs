using System.Text;
using Beldeno.PcPosLibrary;
using Xunit;

namespace Tests.BeldenoPcPosLibrary
{
    public class BTLVTests
    {
        [Fact]
        public void AddEntry_BuildsMessageThatOpenReadsBack()
        {
            var tlv = new BTLV();
            tlv.AddEntry("AM", "15000");
            tlv.AddEntry("A", "1");
            Assert.Equal("AM00515000 A0011", tlv.ToString());

            string printed = new BTLV().Open(tlv.ToString()).Print("");
            Assert.Equal("--TAG: [AM] Value: [15000]\r\n--TAG: [ A] Value: [1]\r\n", printed);
        }

        static byte[] Frame(string text)
        {
            return Encoding.GetEncoding(1256).GetBytes(text.Length.ToString().PadLeft(4, '0') + text);
        }

        [Fact]
        public void ParsPosResp_ReadsResponseCodeOfTerminalAnswer()
        {
            var inner = new BTLV();
            inner.AddEntry("RC", "51");
            inner.AddEntry("AM", "15000");
            var answer = new BTLV();
            answer.AddEntry("RS", inner.ToString());
            byte[] bytes = Frame(answer.ToString());

            bool error = false;
            Assert.Equal("51", new BTLV().ParsPosResp(bytes, bytes.Length, ref error));
            Assert.False(error);
        }

        [Fact]
        public void ParsPosResp_MalformedAnswerSetsErrorWithExceptionText()
        {
            byte[] bytes = Frame("RS0xx");
            bool error = false;
            string response = new BTLV().ParsPosResp(bytes, bytes.Length, ref error);
            Assert.True(error);
            Assert.Contains("Exception", response);
        }
    }
}
