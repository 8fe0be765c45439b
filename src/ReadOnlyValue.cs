using System;
internal abstract class ReadOnlyValue : ValueBase
{
    public override object Value
    {
        get
        {
            throw new InvalidOperationException();
        }
        set
        {
            throw new InvalidOperationException();
        }
    }
    public override bool IsValid
    {
        get
        {
            return true;
        }
    }
}
