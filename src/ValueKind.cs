/// <summary>
/// The kind of an engine value, which picks the case that CopyFrom converts it by.
/// </summary>
internal enum ValueKind
{
	Char,
	Byte,
	SByte,
	Int16,
	UInt16,
	Int32,
	UInt32,
	Int64,
	UInt64,
	Single,
	Double,
	Decimal,
	IntPtr,
	UIntPtr,
	Object,
	FunctionPointer,
	Index
}
