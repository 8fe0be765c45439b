/// <summary>
/// Plain mutable record of a BlockHeader, a signed flags field and five unsigned 32-bit fields for
/// crc, offset, length, timestamp and reserved. Each field has a getter and a same-named setter
/// overload. Setters store their argument as given, and a new instance starts with a null header
/// and zeros.
/// </summary>
internal sealed class RecordHeader
{
	private BlockHeader header;

	private int flags;

	private uint crc;

	private uint offset;

	private uint length;

	private uint timestamp;

	private uint reserved;

	public BlockHeader Header()
	{
		return this.header;
	}

	public void Header(BlockHeader header)
	{
		this.header = header;
	}

	public int Flags()
	{
		return this.flags;
	}

	public void Flags(int flags)
	{
		this.flags = flags;
	}

	public uint Crc()
	{
		return this.crc;
	}

	public void Crc(uint crc)
	{
		this.crc = crc;
	}

	public uint Offset()
	{
		return this.offset;
	}

	public void Offset(uint offset)
	{
		this.offset = offset;
	}

	public uint Length()
	{
		return this.length;
	}

	public void Length(uint length)
	{
		this.length = length;
	}

	public uint Timestamp()
	{
		return this.timestamp;
	}

	public void Timestamp(uint timestamp)
	{
		this.timestamp = timestamp;
	}

	public uint Reserved()
	{
		return this.reserved;
	}

	public void Reserved(uint reserved)
	{
		this.reserved = reserved;
	}
}
