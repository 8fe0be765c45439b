/*
 * Supplies the shared MethodInvoker and the embedded resource stream that the forwarding methods
 * pass to Invoke.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

internal sealed class ResourceAccess
{
	private static EngineHost host;

	/// <summary>
	/// Each thread opens and caches its own stream. If the resource is missing,
	/// GetManifestResourceStream returns null, nothing is cached, and every later call looks it up
	/// again.
	/// </summary>
	[ThreadStatic]
	private static Stream resourceStream;

	/// <summary>
	/// Synchronized locks on the type, so two threads cannot both see a null host and create two
	/// EngineHosts. Each call still returns a new MethodInvoker wrapping that one host.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static MethodInvoker CreateInvoker()
	{
		if (ResourceAccess.host != null)
		{
			return new MethodInvoker(ResourceAccess.host);
		}
		ResourceAccess.host = new EngineHost();
		return new MethodInvoker(ResourceAccess.host);
	}

	public static Stream GetResourceStream()
	{
		if (ResourceAccess.resourceStream != null)
		{
			return ResourceAccess.resourceStream;
		}
		ResourceAccess.resourceStream = typeof(ResourceAccess).Assembly.GetManifestResourceStream("9e9293a97e0f468780d022fdb13d698c");
		return ResourceAccess.resourceStream;
	}
}
