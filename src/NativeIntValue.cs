/*
 * Holds one native-sized signed integer as a ValueBase. Content and Content(object) expose it
 * boxed, Clone copies value and tag into a new instance, and CopyFrom turns another value of a
 * listed Kind into a nint, including a function pointer taken from a MethodValue.
 */
using System;

internal sealed class NativeIntValue : ValueBase
{
	private nint value;

	public nint Value()
	{
		return this.value;
	}

	public void Value(nint value)
	{
		this.value = value;
	}

	public override ValueBase Clone()
	{
		NativeIntValue copy = new NativeIntValue();
		copy.Value(this.value);
		copy.Tag(this.Tag());
		return copy;
	}

	public override object Content()
	{
		return this.Value();
	}

	public override void Content(object content)
	{
		// This is an unboxing cast, so only a boxed nint or IntPtr is accepted; a boxed int or
		// long throws InvalidCastException.
		this.Value((nint) content);
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.IntPtr;
		}
	}

	public override ValueBase CopyFrom(ValueBase other)
	{
		// The tag is taken before the switch, so it changes even when the kind is rejected.
		this.Tag(other.Tag());
		switch (other.Kind)
		{
		case ValueKind.IntPtr:
			this.Value(((NativeIntValue) other).Value());
			break;
		case ValueKind.Byte:
			this.Value((IntPtr) (int) ((ByteValue) other).GetValue());
			break;
		case ValueKind.Int16:
			this.Value((IntPtr) (int) ((ShortValue) other).Amount());
			break;
		case ValueKind.Int32:
			this.Value((IntPtr) ((IntValue) other).Value());
			break;
		case ValueKind.SByte:
			this.Value((IntPtr) (int) ((SByteValue) other).GetValue());
			break;
		case ValueKind.UInt16:
			this.Value((IntPtr) (int) ((UShortValue) other).GetValue());
			break;
		case ValueKind.UInt32:
			// UInt32, UInt64, Double and Single pass through long first. A ulong above
			// long.MaxValue wraps negative, and in a 32-bit process a long that does not fit makes
			// the IntPtr conversion throw OverflowException.
			this.Value((IntPtr) (long) ((UInt32Value) other).GetValue());
			break;
		case ValueKind.Int64:
			this.Value((IntPtr) ((Int64Value) other).GetValue());
			break;
		case ValueKind.UInt64:
			this.Value((IntPtr) (long) ((UInt64Value) other).GetValue());
			break;
		case ValueKind.Object:
			this.Value((nint) ((ObjectValue) other).GetValue());
			break;
		case ValueKind.Double:
			this.Value((IntPtr) (long) ((DoubleValue) other).GetValue());
			break;
		case ValueKind.Decimal:
			// Convert.ToInt64 rounds a decimal to the nearest even integer and throws if it falls
			// outside the long range.
			this.Value(new IntPtr(Convert.ToInt64(((DecimalValue) other).GetValue())));
			break;
		case ValueKind.Single:
			this.Value((IntPtr) (long) ((SingleValue) other).GetValue());
			break;
		// Unlike IntValue.CopyFrom, this method accepts FunctionPointer. Char is not listed here
		// and falls to the default case.
		case ValueKind.FunctionPointer:
			this.Value(((MethodValue) other).GetFunctionPointer());
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
