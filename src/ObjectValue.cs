/// <summary>
/// Holds any object as its value and always reports ValueKind.Object.
/// </summary>
internal sealed class ObjectValue : ValueBase
{
	private object content;

	public object GetValue()
	{
		return content;
	}

	public void SetValue(object value)
	{
		content = value;
	}

	public override object Content()
	{
		return GetValue();
	}

	public override void Content(object value)
	{
		SetValue(value);
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.Object;
		}
	}

	/// <summary>
	/// The tag is copied before the value. Any kind of source is accepted because Content() is read
	/// as an object.
	/// </summary>
	public override ValueBase CopyFrom(ValueBase source)
	{
		Tag(source.Tag());
		SetValue(source.Content());
		return this;
	}

	/// <summary>
	/// A clone shares the same content reference; the referenced object is not copied.
	/// </summary>
	public override ValueBase Clone()
	{
		ObjectValue node = new ObjectValue();
		node.SetValue(content);
		node.Tag(Tag());
		return node;
	}
}
