using System;
using System.IO;

/// <summary>
/// A pass-through stream that masks each byte with a value derived from the key and the byte's
/// stream position. Length, seeking and flushing go straight to the inner stream.
/// </summary>
internal sealed class XorStream : Stream
{
	private readonly int key;

	private Stream inner;

	public XorStream(Stream inner, int key)
	{
		SetInner(inner);
		this.key = key;
	}

	public Stream GetInner()
	{
		return inner;
	}

	private void SetInner(Stream stream)
	{
		inner = stream;
	}

	public override bool CanRead => GetInner().CanRead;

	public override bool CanSeek => GetInner().CanSeek;

	public override bool CanWrite => GetInner().CanWrite;

	public override void Flush()
	{
		GetInner().Flush();
	}

	public override long Length => GetInner().Length;

	public override long Position
	{
		get
		{
			return GetInner().Position;
		}
		set
		{
			GetInner().Position = value;
		}
	}

	/// <summary>
	/// The mask is the low byte of key ORed with position, not XORed with it. For example, a key
	/// low byte of 0x0F at position 0x30 gives 0x3F. Because the same transform is applied on read
	/// and write, data round-trips only at matching positions.
	/// </summary>
	private byte Transform(byte value, long position)
	{
		byte mask = (byte)((uint)key | position);
		return (byte)(value ^ mask);
	}

	public override void Write(byte[] buffer, int offset, int count)
	{
		// The bytes are copied first so the caller's buffer is never changed.
		byte[] array = new byte[count];
		Buffer.BlockCopy(buffer, offset, array, 0, count);
		// The position is captured before the inner write, because the write advances it.
		long position = Position;
		for (int i = 0; i < count; i++)
		{
			array[i] = Transform(array[i], position + i);
		}
		GetInner().Write(array, 0, count);
	}

	public override int Read(byte[] buffer, int offset, int count)
	{
		long position = Position;
		byte[] array = new byte[count];
		int read = GetInner().Read(array, 0, count);
		for (int i = 0; i < read; i++)
		{
			// Only the bytes actually read are transformed and copied into buffer.
			buffer[i + offset] = Transform(array[i], position + i);
		}
		return read;
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		return GetInner().Seek(offset, origin);
	}

	public override void SetLength(long value)
	{
		GetInner().SetLength(value);
	}
}
