using System;

/// <summary>
/// Holds an int index and always reports ValueKind.Index.
/// </summary>
internal sealed class IndexValue : ReadOnlyValue
{
	private int index;

	public int GetIndex()
	{
		return index;
	}

	public void SetIndex(int value)
	{
		index = value;
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.Index;
		}
	}

	/// <summary>
	/// Accepts only another index value. Any other kind throws ArgumentOutOfRangeException after
	/// the tag has already been copied.
	/// </summary>
	public override ValueBase CopyFrom(ValueBase source)
	{
		Tag(source.Tag());
		if (source.Kind == ValueKind.Index)
		{
			SetIndex(((IndexValue)source).GetIndex());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override ValueBase Clone()
	{
		IndexValue node = new IndexValue();
		node.SetIndex(index);
		node.Tag(Tag());
		return node;
	}
}
