/// <summary>
/// An item of MainForm3's UDP configuration list; its content is filled by the engine.
/// </summary>
internal sealed class NamedRecord
{
}
