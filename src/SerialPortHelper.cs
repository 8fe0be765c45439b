using BFDX.IO.Ports.Protocol_v1;
internal sealed class SerialPortHelper
{
    internal static bool TryReadPort(ProSerialPort port, out string message)
    {
        object[] args = new object[2] { port, null };
        try
        {
            return (bool)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "JV9&ENK'![", args);
        }
        finally
        {
            message = (string)args[1];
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
