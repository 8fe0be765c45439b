/*
 * Abstract read-only value that stores a target System.Type and leaves content access and the
 * compatibility check to subclasses.
 */
using System;

internal abstract class TypedBase : ReadOnlyValue
{
	private System.Type targetType;

	public System.Type TargetType()
	{
		return this.targetType;
	}

	public void TargetType(System.Type targetType)
	{
		this.targetType = targetType;
	}

	public abstract override object Content();

	public abstract override void Content(object content);

	public abstract bool IsCompatibleWith(TypedBase other);
}
