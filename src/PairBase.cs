/// <summary>
/// A pair of values that tells its category.
/// </summary>
internal abstract class PairBase
{
	public abstract Category Kind { get; }
}
