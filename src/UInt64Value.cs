using System;
internal sealed class UInt64Value : ValueBase
{
    private ulong value;
    public ulong GetValue()
    {
        return value;
    }
    public void SetValue(ulong value)
    {
        this.value = value;
    }
    public override object Content()
    {
        return GetValue();
    }
    public override void Content(object value)
    {
        switch (value)
        {
            case short number:
                SetValue((ulong)number);
                break;
            case int number:
                SetValue((ulong)number);
                break;
            case long number:
                SetValue((ulong)number);
                break;
            case float number:
                SetValue((ulong)number);
                break;
            case double number:
                SetValue((ulong)number);
                break;
            default:
                SetValue(Convert.ToUInt64(value));
                break;
        }
    }
    public override ValueBase Clone()
    {
        UInt64Value copy = new UInt64Value();
        copy.SetValue(value);
        copy.Tag(Tag());
        return copy;
    }
    public override ValueKind Kind
    {
        get
        {
            return ValueKind.UInt64;
        }
    }
    public override ValueBase CopyFrom(ValueBase other)
    {
        Tag(other.Tag());
        switch (other.Kind)
        {
            case ValueKind.Char:
                SetValue(Convert.ToByte(((CharValue)other).GetValue()));
                break;
            case ValueKind.Byte:
                SetValue(((ByteValue)other).GetValue());
                break;
            case ValueKind.Int16:
                SetValue((ulong)((ShortValue)other).Amount());
                break;
            case ValueKind.Int32:
                SetValue((ulong)((IntValue)other).Value());
                break;
            case ValueKind.SByte:
                SetValue((ulong)((SByteValue)other).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue(((UShortValue)other).GetValue());
                break;
            case ValueKind.UInt32:
                SetValue(((UInt32Value)other).GetValue());
                break;
            case ValueKind.Int64:
                SetValue((ulong)((Int64Value)other).GetValue());
                break;
            case ValueKind.UInt64:
                SetValue(((UInt64Value)other).GetValue());
                break;
            case ValueKind.Decimal:
                SetValue(Convert.ToUInt64(((DecimalValue)other).GetValue()));
                break;
            case ValueKind.Object:
                SetValue(Convert.ToUInt64(((ObjectValue)other).GetValue()));
                break;
            case ValueKind.IntPtr:
                SetValue((ulong)(long)(IntPtr)((NativeIntValue)other).Value());
                break;
            case ValueKind.UIntPtr:
                SetValue((ulong)(UIntPtr)((NativeUIntValue)other).GetValue());
                break;
            case ValueKind.Double:
                SetValue((ulong)((DoubleValue)other).GetValue());
                break;
            case ValueKind.Single:
                SetValue((ulong)((SingleValue)other).GetValue());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
