/// <summary>
/// Holds a uint value of kind ValueKind.UInt32.
/// </summary>
internal sealed class UInt32Value : ValueBase
{
	private uint value;

	public uint GetValue()
	{
		return this.value;
	}

	public void SetValue(uint value)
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
			return ValueKind.UInt32;
		}
	}
}
