using System.Diagnostics;

internal static class TimeSource
{
	public static long GetTimestamp()
	{
		return Stopwatch.GetTimestamp();
	}
}
