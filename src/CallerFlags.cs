using System;

/// <summary>
/// What StringResolver found about the caller that first reached it.
/// </summary>
[Flags]
internal enum CallerFlags
{
	RuntimeInvoke = 1,
	NoCaller = 2,
	ForeignAssembly = 4,
	SameAssembly = 8
}
