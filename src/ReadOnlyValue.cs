using System;
internal abstract class ReadOnlyValue : ValueBase
{
    public override object Content()
    {
        throw new InvalidOperationException();
    }
    public override void Content(object value)
    {
        throw new InvalidOperationException();
    }
    public override bool IsValid
    {
        get
        {
            return true;
        }
    }
}
