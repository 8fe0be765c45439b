/// <summary>
/// The block header that RecordHeader holds; its content is filled by the engine.
/// </summary>
internal sealed class BlockHeader
{
}
