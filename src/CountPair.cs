internal sealed class CountPair : PairBase
{
    private int first;
    private int second;
    public int First()
    {
        return first;
    }
    public void First(int value)
    {
        first = value;
    }
    public int Second()
    {
        return second;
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
