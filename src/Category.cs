/// <summary>
/// The category of a PairBase.
/// </summary>
internal enum Category
{
	IntPair
}
