/// <summary>
/// Holds a char value of kind ValueKind.Char.
/// </summary>
internal sealed class CharValue : ValueBase
{
	private char value;

	public char GetValue()
	{
		return this.value;
	}

	public void SetValue(char value)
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
			return ValueKind.Char;
		}
	}
}
