// A plain stand-in for the embedded engine. The real engine runs routines kept in a hidden
// resource that this project does not carry, so this one runs no routine: Invoke reads no stream,
// decodes no key, leaves args as they are and returns the default value of its caller's return
// type, so that every caller runs on.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

internal sealed class EngineHost
{
}

internal sealed class MethodInvoker
{
	private readonly EngineHost host;

	public MethodInvoker(EngineHost host)
	{
		this.host = host;
	}

	/// <summary>
	/// Null for void, constructors and reference types; false or 0 for bool and int.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public object Invoke(Stream stream, string key, object[] args)
	{
		MethodInfo caller = new StackFrame(1, false).GetMethod() as MethodInfo;
		if (caller == null || !caller.ReturnType.IsValueType || caller.ReturnType == typeof(void))
		{
			return null;
		}
		return Activator.CreateInstance(caller.ReturnType);
	}
}
