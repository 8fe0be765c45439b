/// <summary>
/// Holds a short value of kind ValueKind.Int16.
/// </summary>
internal sealed class ShortValue : ValueBase
{
	private short value;

	public short Amount()
	{
		return this.value;
	}

	public void Amount(short value)
	{
		this.value = value;
	}

	public override object Content()
	{
		return this.Amount();
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.Int16;
		}
	}
}
