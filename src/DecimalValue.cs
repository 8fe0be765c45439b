/// <summary>
/// Holds a decimal value of kind ValueKind.Decimal.
/// </summary>
internal sealed class DecimalValue : ValueBase
{
	private decimal value;

	public decimal GetValue()
	{
		return this.value;
	}

	public void SetValue(decimal value)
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
			return ValueKind.Decimal;
		}
	}
}
