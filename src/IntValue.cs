/*
 * Holds one 32-bit signed integer as a ValueBase and converts other values into it. Content and
 * Content(object) move the integer in and out as a boxed object, Clone gives an independent copy
 * that keeps the tag, and CopyFrom reads another ValueBase by its Kind and turns that value into
 * an int.
 */
using System;

internal sealed class IntValue : ValueBase
{
	private int value;

	public int Value()
	{
		return this.value;
	}

	public void Value(int value)
	{
		this.value = value;
	}

	public override object Content()
	{
		return this.Value();
	}

	public override void Content(object content)
	{
		// Boxed long, ushort, uint, ulong, float and double are cast explicitly, so in an
		// unchecked context out-of-range values lose their high bits rather than being rejected;
		// for example, uint 4294967295 becomes -1. Any other boxed type goes through
		// Convert.ToInt32, which throws on overflow or on types it cannot convert.
		if (content is long)
		{
			this.Value((int) ((long) content));
		}
		else
		{
			if (content is ushort)
			{
				this.Value((int) ((ushort) content));
				return;
			}
			if (content is uint)
			{
				this.Value((int) ((uint) content));
				return;
			}
			if (content is ulong)
			{
				this.Value((int) ((ulong) content));
				return;
			}
			if (content is float)
			{
				this.Value((int) ((float) content));
				return;
			}
			if (content is double)
			{
				this.Value((int) ((double) content));
				return;
			}
			this.Value(Convert.ToInt32(content));
		}
	}

	public override ValueBase Clone()
	{
		IntValue copy = new IntValue();
		copy.Value(this.value);
		copy.Tag(this.Tag());
		return copy;
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.Int32;
		}
	}

	public override ValueBase CopyFrom(ValueBase other)
	{
		// The tag is copied before the switch, so it is already replaced even when an unsupported
		// kind makes the switch throw.
		this.Tag(other.Tag());
		switch (other.Kind)
		{
		// The character passes through Convert.ToByte, so only values 0 to 255 are accepted and
		// larger ones throw OverflowException.
		case ValueKind.Char:
			this.Value(Convert.ToByte(((CharValue) other).GetValue()));
			break;
		case ValueKind.Byte:
			this.Value(((ByteValue) other).GetValue());
			break;
		case ValueKind.Int16:
			this.Value(((ShortValue) other).Amount());
			break;
		case ValueKind.Int32:
			this.Value(((IntValue) other).Value());
			break;
		case ValueKind.SByte:
			this.Value(((SByteValue) other).GetValue());
			break;
		case ValueKind.UInt16:
			this.Value(((UShortValue) other).GetValue());
			break;
		// Int64, Decimal and Object go through Convert.ToInt32, which throws when the value does
		// not fit; a decimal is rounded to the nearest even integer, so 2.5m becomes 2. The
		// Double, Single, UInt64 and UInt32 cases below use plain casts instead.
		case ValueKind.Int64:
			this.Value(Convert.ToInt32(((Int64Value) other).GetValue()));
			break;
		case ValueKind.Decimal:
			this.Value(Convert.ToInt32(((DecimalValue) other).GetValue()));
			break;
		case ValueKind.Object:
			this.Value(Convert.ToInt32(((ObjectValue) other).GetValue()));
			break;
		case ValueKind.IntPtr:
			this.Value(((IntPtr) ((NativeIntValue) other).Value()).ToInt32());
			break;
		case ValueKind.UIntPtr:
			this.Value((int) ((NativeUIntValue) other).GetValue().ToUInt32());
			break;
		case ValueKind.Double:
			this.Value((int) ((DoubleValue) other).GetValue());
			break;
		case ValueKind.Single:
			this.Value((int) ((SingleValue) other).GetValue());
			break;
		case ValueKind.UInt64:
			this.Value((int) ((UInt64Value) other).GetValue());
			break;
		case ValueKind.UInt32:
			this.Value((int) ((UInt32Value) other).GetValue());
			break;
		// Any kind not listed above, FunctionPointer among them, ends here.
		default:
			throw new ArgumentOutOfRangeException();
		}
		// Returns this so the call can be chained.
		return this;
	}
}
