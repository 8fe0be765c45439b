internal sealed class LookupTable
{
    public static string[][] Entries;
    static LookupTable()
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "jTUX)NK'![", null);
    }
    public static bool CheckReady()
    {
        return (bool)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "f*74qNK'![", null);
    }
    private static int[] ParseIndices(string text)
    {
        return (int[])ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "", new object[1] { text });
    }
    private static string Resolve(string text)
    {
        return (string)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "", new object[1] { text });
    }
}
