using System;

/// <summary>
/// Holds a UIntPtr value of kind ValueKind.UIntPtr.
/// </summary>
internal sealed class NativeUIntValue : ValueBase
{
	private UIntPtr value;

	public UIntPtr GetValue()
	{
		return this.value;
	}

	public void SetValue(UIntPtr value)
	{
		this.value = value;
	}

	public override object Content()
	{
		return this.GetValue();
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.UIntPtr;
		}
	}
}
