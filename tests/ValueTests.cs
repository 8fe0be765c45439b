using System;
using System.Reflection;
using Xunit;

public class IntValueTests
{
	[Fact]
	public void CopyFromConvertsEachKindByItsOwnRule()
	{
		IntValue target = new IntValue();
		Int64Value big = new Int64Value();
		big.SetValue(1L + int.MaxValue);
		Assert.Throws<OverflowException>(() => target.CopyFrom(big));

		SingleValue fraction = new SingleValue();
		fraction.SetValue(2.9f);
		Assert.Equal(2, ((IntValue) target.CopyFrom(fraction)).Value());

		CharValue letter = new CharValue();
		letter.SetValue('A');
		Assert.Equal(65, ((IntValue) target.CopyFrom(letter)).Value());
	}

	[Fact]
	public void CopyFromAnUnlistedKindThrowsAfterCopyingTheTag()
	{
		IntValue target = new IntValue();
		IndexValue source = new IndexValue();
		source.Tag(7);
		Assert.Throws<ArgumentOutOfRangeException>(() => target.CopyFrom(source));
		Assert.Equal(7, target.Tag());
	}

	[Fact]
	public void ContentKeepsTheLowBitsOfALongAndParsesAString()
	{
		IntValue value = new IntValue();
		value.Content(4294967297L);
		Assert.Equal(1, value.Value());
		value.Content("42");
		Assert.Equal(42, value.Content());
	}

	[Fact]
	public void CloneKeepsValueAndTag()
	{
		IntValue value = new IntValue();
		value.Value(5);
		value.Tag(3);
		IntValue copy = (IntValue) value.Clone();
		Assert.NotSame(value, copy);
		Assert.Equal(5, copy.Value());
		Assert.Equal(3, copy.Tag());
	}
}

public class UnsignedAndByteValueTests
{
	[Fact]
	public void UInt64ValueWrapsANegativeInt()
	{
		IntValue source = new IntValue();
		source.Value(-1);
		Assert.Equal(ulong.MaxValue, ((UInt64Value) new UInt64Value().CopyFrom(source)).GetValue());
	}

	[Fact]
	public void ByteValueRejectsADecimalBeyondAByte()
	{
		DecimalValue source = new DecimalValue();
		source.SetValue(300m);
		Assert.Throws<OverflowException>(() => new ByteValue().CopyFrom(source));
	}
}

public class NativeIntValueTests
{
	[Fact]
	public void CopyFromAMethodTakesItsFunctionPointer()
	{
		MethodInfo method = typeof(NativeIntValueTests).GetMethod(nameof(CopyFromAMethodTakesItsFunctionPointer));
		MethodValue source = new MethodValue();
		source.SetMethod(method);
		NativeIntValue target = new NativeIntValue();
		target.CopyFrom(source);
		Assert.Equal(method.MethodHandle.GetFunctionPointer(), (IntPtr) target.Value());
	}
}

public class ObjectAndIndexValueTests
{
	[Fact]
	public void ObjectValueTakesAnyContentAndItsCloneSharesIt()
	{
		IntValue number = new IntValue();
		number.Value(9);
		ObjectValue holder = new ObjectValue();
		holder.CopyFrom(number);
		Assert.Equal(9, holder.GetValue());

		object shared = new object();
		holder.SetValue(shared);
		Assert.Same(shared, ((ObjectValue) holder.Clone()).GetValue());
	}

	[Fact]
	public void IndexValueTakesOnlyAnIndex()
	{
		IndexValue source = new IndexValue();
		source.SetIndex(4);
		IndexValue target = new IndexValue();
		target.CopyFrom(source);
		Assert.Equal(4, target.GetIndex());
		Assert.Throws<ArgumentOutOfRangeException>(() => target.CopyFrom(new IntValue()));
	}
}
