/// <summary>
/// Holds a long value of kind ValueKind.Int64.
/// </summary>
internal sealed class Int64Value : ValueBase
{
	private long value;

	public long GetValue()
	{
		return this.value;
	}

	public void SetValue(long value)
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
			return ValueKind.Int64;
		}
	}
}
