/// <summary>
/// Holds a float value of kind ValueKind.Single.
/// </summary>
internal sealed class SingleValue : ValueBase
{
	private float value;

	public float GetValue()
	{
		return this.value;
	}

	public void SetValue(float value)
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
			return ValueKind.Single;
		}
	}
}
