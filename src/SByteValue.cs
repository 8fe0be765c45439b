/// <summary>
/// Holds a sbyte value of kind ValueKind.SByte.
/// </summary>
internal sealed class SByteValue : ValueBase
{
	private sbyte value;

	public sbyte GetValue()
	{
		return this.value;
	}

	public void SetValue(sbyte value)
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
			return ValueKind.SByte;
		}
	}
}
