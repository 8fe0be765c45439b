using System;

/// <summary>
/// The base of the engine's values: a kind, a content and a tag that travels with the value.
/// </summary>
internal abstract class ValueBase
{
	private int tag;

	public int Tag()
	{
		return this.tag;
	}

	public void Tag(int tag)
	{
		this.tag = tag;
	}

	public abstract ValueKind Kind { get; }

	public virtual bool IsValid
	{
		get
		{
			return false;
		}
	}

	public abstract object Content();

	/// <summary>
	/// A value that takes no content throws.
	/// </summary>
	public virtual void Content(object content)
	{
		throw new InvalidOperationException();
	}

	/// <summary>
	/// The copy keeps the same value and tag.
	/// </summary>
	public virtual ValueBase Clone()
	{
		return (ValueBase) this.MemberwiseClone();
	}

	/// <summary>
	/// A value that converts no kind throws, as every unlisted kind does.
	/// </summary>
	public virtual ValueBase CopyFrom(ValueBase other)
	{
		throw new ArgumentOutOfRangeException();
	}
}
