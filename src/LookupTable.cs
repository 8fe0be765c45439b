internal sealed class LookupTable
{
    public static string[][] Entries;
    static LookupTable()
    {
        ResourceAccess.GetHost().Execute(ResourceAccess.OpenResourceStream(), "jTUX)NK'![", null);
    }
    public static bool CheckReady()
    {
        return (bool)ResourceAccess.GetHost().Evaluate(ResourceAccess.OpenResourceStream(), "f*74qNK'![", null);
    }
    private static int[] ParseIndices(string text)
    {
        return (int[])ResourceAccess.GetHost().Evaluate(ResourceAccess.OpenResourceStream(), "", new object[1] { text });
    }
    private static string Resolve(string text)
    {
        return (string)ResourceAccess.GetHost().Evaluate(ResourceAccess.OpenResourceStream(), "", new object[1] { text });
    }
}
