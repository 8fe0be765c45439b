using BFDX.IO.Ports.Protocol_v1;
internal sealed class SerialPortHelper
{
    internal static bool TryReadPort(ProSerialPort port, out string message)
    {
        object[] array = new object[2] { port, null };
        try
        {
            return (bool)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "JV9&ENK'![", array);
        }
        finally
        {
            message = (string)array[1];
        }
    }
    private static int ParsePortNumber(string portName)
    {
        return (int)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "", new object[1] { portName });
    }
    internal static bool IsAvailable(string portName)
    {
        return (bool)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "", new object[1] { portName });
    }
}
