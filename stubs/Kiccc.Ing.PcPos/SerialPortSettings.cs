// Stand-in for the serial port settings of the card-terminal library Kiccc.Ing.PcPos. The values
// are those of System.IO.Ports.Parity and System.IO.Ports.StopBits.
namespace Kiccc.Ing.PcPos
{
    public enum SerialPortParity
    {
        None = 0,
    }

    public enum SerialPortStopBit
    {
        One = 1,
    }
}
