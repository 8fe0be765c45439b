/// <summary>
/// Holds a double value of kind ValueKind.Double.
/// </summary>
internal sealed class DoubleValue : ValueBase
{
	private double value;

	public double GetValue()
	{
		return this.value;
	}

	public void SetValue(double value)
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
			return ValueKind.Double;
		}
	}
}
