using System;
internal sealed class ByteValue : ValueBase
{
    private byte value;
    public byte GetValue()
    {
        return value;
    }
    public void SetValue(byte value)
    {
        this.value = value;
    }
    public override ValueBase Clone()
    {
        ByteValue copy = new ByteValue();
        copy.SetValue(value);
        copy.Tag(Tag());
        return copy;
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
                SetValue((byte)number);
                break;
            case int number:
                SetValue((byte)number);
                break;
            case long number:
                SetValue((byte)number);
                break;
            case ushort number:
                SetValue((byte)number);
                break;
            case uint number:
                SetValue((byte)number);
                break;
            case ulong number:
                SetValue((byte)number);
                break;
            case float number:
                SetValue((byte)number);
                break;
            case double number:
                SetValue((byte)number);
                break;
            default:
                SetValue(Convert.ToByte(value));
                break;
        }
    }
    public override ValueKind Kind
    {
        get
        {
            return ValueKind.Byte;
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
                SetValue((byte)((ShortValue)other).Amount());
                break;
            case ValueKind.Int32:
                SetValue((byte)((IntValue)other).Value());
                break;
            case ValueKind.Int64:
                SetValue((byte)((Int64Value)other).GetValue());
                break;
            case ValueKind.SByte:
                SetValue((byte)((SByteValue)other).GetValue());
                break;
            case ValueKind.Decimal:
                SetValue(Convert.ToByte(((DecimalValue)other).GetValue()));
                break;
            case ValueKind.Single:
                SetValue((byte)((SingleValue)other).GetValue());
                break;
            case ValueKind.Double:
                SetValue((byte)((DoubleValue)other).GetValue());
                break;
            case ValueKind.IntPtr:
                SetValue((byte)(int)(IntPtr)((NativeIntValue)other).Value());
                break;
            case ValueKind.UIntPtr:
                SetValue((byte)(uint)(UIntPtr)((NativeUIntValue)other).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue((byte)((UShortValue)other).GetValue());
                break;
            case ValueKind.UInt32:
                SetValue((byte)((UInt32Value)other).GetValue());
                break;
            case ValueKind.UInt64:
                SetValue((byte)((UInt64Value)other).GetValue());
                break;
            case ValueKind.Object:
                SetValue(Convert.ToByte(((ObjectValue)other).GetValue()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
