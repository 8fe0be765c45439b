// A stand-in for the maker's serial port device, which SerialPortHelper hands on to the engine
// and of which nothing is called.
namespace BFDX.IO.Ports.Protocol_v1
{
	public class ProSerialPort
	{
	}
}
