internal sealed class CountPair : PairBase
{
    private int first;
    private int second;
    public int First()
    {
        int result = first;
        return result;
    }
    public void First(int value)
    {
        first = value;
    }
    public int Second()
    {
        int result = second;
        return result;
    }
    public void Second(int value)
    {
        second = value;
    }
    public override Category Kind
    {
        get
        {
            return Category.IntPair;
        }
    }
}
