using System;
using System.Reflection;

/// <summary>
/// Holds a method, of kind ValueKind.FunctionPointer, and gives its native entry point.
/// </summary>
internal sealed class MethodValue : ValueBase
{
	private MethodBase method;

	public IntPtr GetFunctionPointer()
	{
		return this.method.MethodHandle.GetFunctionPointer();
	}

	public void SetMethod(MethodBase method)
	{
		this.method = method;
	}

	public override object Content()
	{
		return this.method;
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.FunctionPointer;
		}
	}
}
