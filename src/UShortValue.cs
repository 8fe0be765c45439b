/// <summary>
/// Holds a ushort value of kind ValueKind.UInt16.
/// </summary>
internal sealed class UShortValue : ValueBase
{
	private ushort value;

	public ushort GetValue()
	{
		return this.value;
	}

	public void SetValue(ushort value)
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
			return ValueKind.UInt16;
		}
	}
}
