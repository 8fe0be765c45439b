using System.Diagnostics;

internal sealed class DebugLog
{
	/// <summary>
	/// Calls to this method are removed from builds that do not define DEBUG.
	/// </summary>
	[Conditional("DEBUG")]
	public static void Log(string message)
	{
	}
}
