using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

internal static partial class StringResolver
{
	private static CallerFlags callerFlags;

	private static int state;

	private static short fixedKeyLength;

	private static ResourceReader reader;

	private static StringTable cache;

	private static byte[] publicKeyToken;

	private static int callerSeed;

	private static byte[] sharedKey;

	private static int streamKey;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static StringResolver()
	{
		cache = new StringTable(724);
		int depth = 1;
		StackTrace trace = new StackTrace(depth, false);
		depth--;
		StackFrame frame = trace.GetFrame(depth);
		int seed = 0x6C75C8B6;
		MethodBase method = ((frame != null) ? frame.GetMethod() : null);
		if (frame != null)
		{
			seed ^= 0x12BA0000;
		}
		Type type = ((method != null) ? method.DeclaringType : null);
		if (type == typeof(RuntimeMethodHandle))
		{
			callerFlags |= CallerFlags.RuntimeInvoke;
			seed ^= 807;
		}
		else if (type == null)
		{
			seed ^= 37046;
			callerFlags |= CallerFlags.NoCaller;
		}
		else if (type.Assembly != typeof(StringResolver).Assembly)
		{
			callerFlags |= CallerFlags.ForeignAssembly;
			seed ^= 724202217;
		}
		else
		{
			callerFlags |= CallerFlags.SameAssembly;
			seed ^= 24036;
		}
		callerSeed += seed;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string GetString(int id)
	{
		// A single lock on the cache serializes both lookup and decoding, because ReadString moves
		// the shared stream's position.
		StringTable table = cache;
		Monitor.Enter(table);
		try
		{
			string text = cache.Find(id);
			if (text != null)
			{
				return text;
			}
			return ReadString(id);
		}
		finally
		{
			Monitor.Exit(table);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadString(int id)
	{
		while (true)
		{
			int key;
			if (reader == null)
			{
				Assembly assembly = Assembly.GetExecutingAssembly();
				state |= 1610370;
				StringBuilder name = new StringBuilder();
				int part = 0x2004200A;
				name.Append((char)part).Append((char)(part >> 16));
				part = 0x20072000;
				name.Append((char)part).Append((char)(part >> 16));
				part = 0x20082001;
				name.Append((char)part).Append((char)(part >> 16));
				part = 0x20052004;
				name.Append((char)(part >> 16)).Append((char)part);
				part = 0x2002200B;
				name.Append((char)(part >> 16)).Append((char)part);
				part = 0x20072006;
				name.Append((char)(part >> 16)).Append((char)part);
				Stream stream = assembly.GetManifestResourceStream(name.ToString());
				int depth = 2;
				StackTrace trace = new StackTrace(depth, false);
				state ^= 6470;
				depth -= 2;
				StackFrame frame = trace.GetFrame(depth);
				MethodBase method = ((frame != null) ? frame.GetMethod() : null);
				state ^= depth + 128;
				Type type = ((method != null) ? method.DeclaringType : null);
				if (frame == null)
				{
					state ^= 219315;
				}
				bool suspicious = type == typeof(RuntimeMethodHandle);
				state ^= 160;
				if (!suspicious)
				{
					suspicious = type == null;
					if (suspicious)
					{
						state ^= 219283;
					}
				}
				if (suspicious == (trace != null))
				{
					state ^= 32;
				}
				state ^= 6502 | (1 + depth);
				reader = new ResourceReader(stream);
				short prefixLength = (short)(reader.ReadInt16() ^ -30371);
				if (prefixLength == 0)
				{
					fixedKeyLength = (short)(reader.ReadInt16() ^ 13190);
				}
				else
				{
					sharedKey = reader.ReadBytes(prefixLength);
				}
				AssemblyName assemblyName;
				try
				{
					assemblyName = assembly.GetName();
				}
				catch
				{
					assemblyName = new AssemblyName(assembly.FullName);
				}
				publicKeyToken = assemblyName.GetPublicKeyToken();
				if (publicKeyToken != null && publicKeyToken.Length == 0)
				{
					publicKeyToken = null;
				}
				key = callerSeed;
				callerSeed = 0;
				long ticks = Stopwatch.GetTimestamp();
				key ^= (int)(uint)ticks;
				key ^= 1787955956;
				key ^= 0x13032CDE;
				int mixed = (key + 531390973) ^ 1374650418;
				int step = 117;
				LowByteSequence sequence = new LowByteSequence(-2);
				sequence.source = mixed;
				IEnumerator<int> cursor = sequence.GetEnumerator();
				try
				{
					while (cursor.MoveNext())
					{
						int value = cursor.Current;
						mixed ^= value - step;
						step -= mixed + 3 >> 8;
					}
				}
				finally
				{
					if (cursor != null)
					{
						cursor.Dispose();
					}
				}
				key ^= 715364;
				int product = 5293 * mixed % 27741677;
				key ^= 1003015342;
				key += product;
				state = (state & 0x0FFFFF72) ^ 6788;
				streamKey = key;
				if ((callerFlags & CallerFlags.SameAssembly) == 0)
				{
					state = 43962;
				}
			}
			else
			{
				key = streamKey;
			}
			if (state == 43962)
			{
				return "X0X";
			}
			int position = id ^ -422091637 ^ key;
			position ^= 503276980;
			// Each id maps to an absolute position in the resource stream, and reading resumes
			// there on every call.
			reader.GetStream().Position = position;
			byte[] keyBytes;
			if (sharedKey != null)
			{
				keyBytes = sharedKey;
			}
			else
			{
				short keyLength;
				if (fixedKeyLength == -1)
				{
					keyLength = (short)(reader.ReadInt16() ^ 3278 ^ position);
				}
				else
				{
					keyLength = fixedKeyLength;
				}
				// A key length of 0 leaves keyBytes null.
				if (keyLength == 0)
				{
					keyBytes = null;
				}
				else
				{
					keyBytes = reader.ReadBytes(keyLength);
					for (int i = 0; i != keyBytes.Length; i++)
					{
						keyBytes[i] ^= (byte)(streamKey >> ((3 & i) << 3));
					}
				}
			}
			// After the bits are XORed out, the header's low 28 bits give the payload length. Bit
			// 29 marks single-byte characters, bit 30 a compressed payload and bit 31 a text that
			// is not cached. A header value of -2 is a redirect to another id instead.
			int header = reader.ReadInt32() ^ position ^ -1030401444 ^ key;
			if (header == -2)
			{
				byte[] bytes = reader.ReadBytes(4);
				id = -1030401444 ^ key;
				// The redirect id is assembled from the four bytes in the order 2, 0, 1, 3, from
				// low byte to high. The loop then repeats, reading the redirect's position from
				// the stream.
				id = (bytes[2] | bytes[3] << 16 | bytes[0] << 8 | bytes[1] << 24) ^ -id;
				string cached = cache.Find(id);
				if (cached != null)
				{
					return cached;
				}
				continue;
			}
			bool latin = (header & 0x20000000) != 0;
			bool noCache = (header & int.MinValue) != 0;
			bool compressed = (header & 0x40000000) != 0;
			header &= 0x0FFFFFFF;
			byte[] data = reader.ReadBytes(header);
			// The key bytes are read at indexes 0, 1 and 2, so the key must be at least three
			// bytes long here.
			byte seedByte = keyBytes[1];
			int length = data.Length;
			byte previous = (byte)(length + 11 ^ 7 + seedByte);
			uint random = (keyBytes[0] | (uint)keyBytes[2] << 8) + ((uint)previous << 3);
			ushort noise = 0;
			for (int i = 0; i < length; i++)
			{
				// One step of the linear congruential generator yields 16 bits, which feed two
				// consecutive bytes, low byte first.
				if ((1 & i) == 0)
				{
					random = random * 214013 + 2531011;
					noise = (ushort)(random >> 16);
				}
				byte low = (byte)noise;
				noise >>= 8;
				byte cipher = data[i];
				data[i] = (byte)(seedByte ^ cipher ^ previous + 3 ^ low);
				// Each byte's mask depends on the previous cipher byte, so the bytes must be
				// processed in order from the start.
				previous = cipher;
			}
			if ((publicKeyToken != null) != (state == 1542214))
			{
				for (int i = 0; i < header; i++)
				{
					byte b = publicKeyToken[7 & i];
					b = (byte)((b << 3) | (b >> 5));
					data[i] = (byte)(data[i] ^ b);
				}
			}
			int check = state - 12;
			int count;
			byte[] plain;
			if (!compressed)
			{
				count = header;
				plain = data;
			}
			else
			{
				// The first four payload bytes hold the uncompressed size in the byte order 2, 0,
				// 3, 1, from low byte to high. Decompression starts after them.
				count = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
				plain = new byte[count];
				Decompress(data, 4, plain);
			}
			string text;
			if (latin && check == 1607802)
			{
				char[] chars = new char[count];
				for (int i = 0; i < count; i++)
				{
					chars[i] = (char)plain[i];
				}
				text = new string(chars);
			}
			else
			{
				text = Encoding.Unicode.GetString(plain, 0, plain.Length);
			}
			check += 127 + (3 & check) << 5;
			if (check != 1611930)
			{
				int number = id + header ^ 936568 ^ check & 1293;
				text = number.ToString("X");
			}
			// Only texts without the no-cache bit are interned and stored under their id, so later
			// calls for that id return the same instance.
			if (!noCache)
			{
				text = string.Intern(text);
				cache.Add(id, text);
			}
			return text;
		}
	}

	/// <summary>
	/// Expands a flag-driven back-reference stream from input, starting at index, until output is
	/// full. Each flag byte covers the next eight items, lowest bit first. A set bit means a
	/// two-byte copy token and a clear bit means one literal byte.
	/// </summary>
	private static void Decompress(byte[] input, int index, byte[] output)
	{
		int outIndex = 0;
		int bits = 0;
		int mask = 128;
		int length = output.Length;
		while (outIndex < length)
		{
			// The mask starts at 128, so the first shift reaches 256 and loads a flag byte before
			// any item is read.
			if ((mask <<= 1) == 256)
			{
				mask = 1;
				bits = input[index++];
			}
			if ((bits & mask) != 0)
			{
				// The run is the top six bits of the first token byte plus 3, so it covers 3 to 66
				// bytes. For example, the token bytes 0x0C, 0x05 give a run of (0x0C >> 2) + 3 = 6
				// and a distance of 0x0C05 & 0x3FF = 5.
				int run = (input[index] >> 2) + 3;
				int distance = ((input[index] << 8) | input[index + 1]) & 0x3FF;
				index += 2;
				int from = outIndex - distance;
				// A distance reaching back before the start of output stops decoding, and the rest
				// of output stays zero.
				if (from < 0)
				{
					return;
				}
				// Copying one byte at a time lets a run overlap the bytes it is writing. A
				// distance of 1 therefore repeats the last byte.
				while ((run = run - 1) >= 0 && outIndex < length)
				{
					output[outIndex++] = output[from++];
				}
			}
			else
			{
				output[outIndex++] = input[index++];
			}
		}
	}

	internal sealed class StringTable
	{
		private TableEntry[] entries;

		private int count;

		public StringTable()
		{
			entries = new TableEntry[16];
		}

		/// <summary>
		/// The slot count is the smallest power of two at or above twice the capacity, with 16 as
		/// the minimum. For example, 724 gives 1448 and rounds up to 2048. Doubling until the value
		/// turns negative falls back to 16.
		/// </summary>
		public StringTable(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			if (size < 0)
			{
				size = 16;
			}
			entries = new TableEntry[size];
		}

		public int Count()
		{
			return count;
		}

		private void Grow()
		{
			TableEntry[] oldEntries = entries;
			int oldSize = oldEntries.Length;
			int newSize = oldSize * 2;
			// If doubling overflows, the table keeps its current size.
			if (newSize <= 0)
			{
				return;
			}
			TableEntry[] newEntries = new TableEntry[newSize];
			int used = 0;
			for (int i = 0; i < oldSize; i++)
			{
				string text = oldEntries[i].Text;
				if (text != null)
				{
					int hash = oldEntries[i].Hash;
					int slot = hash & (newSize - 1);
					while (true)
					{
						if (newEntries[slot].Text == null)
						{
							newEntries[slot].Text = text;
							newEntries[slot].Hash = hash;
							used++;
							break;
						}
						slot++;
						if (slot >= newSize)
						{
							slot = 0;
						}
					}
				}
			}
			entries = newEntries;
			count = used;
		}

		public string Find(int hash)
		{
			TableEntry[] table = entries;
			int size = table.Length;
			// The size is always a power of two, so masking the hash selects a slot. A collision
			// probes forward linearly and wraps to 0.
			int slot = hash & (size - 1);
			string result = null;
			while (true)
			{
				if (table[slot].Hash == hash)
				{
					result = table[slot].Text;
					break;
				}
				// An empty slot ends the probe, which works only because entries are never
				// removed.
				if (table[slot].Text == null)
				{
					break;
				}
				slot++;
				if (slot >= size)
				{
					slot = 0;
				}
			}
			return result;
		}

		public void Add(int hash, string text)
		{
			TableEntry[] table = entries;
			int size = table.Length;
			// The table doubles once more than half of its slots are used. This keeps at least one
			// empty slot, so every probe loop ends.
			int limit = size >> 1;
			int slot = hash & (size - 1);
			while (true)
			{
				int existing = table[slot].Hash;
				bool empty = table[slot].Text == null;
				if (existing == hash || empty)
				{
					// Adding an existing hash replaces its text without changing the count.
					table[slot].Text = text;
					if (empty)
					{
						table[slot].Hash = hash;
						count++;
						if (count > limit)
						{
							Grow();
						}
					}
					return;
				}
				slot++;
				if (slot >= size)
				{
					slot = 0;
				}
			}
		}

		internal struct TableEntry
		{
			public int Hash;

			public string Text;
		}
	}

	private sealed class ResourceReader
	{
		private Stream stream;

		private byte[] buffer;

		public ResourceReader(Stream stream)
		{
			this.stream = stream;
			buffer = new byte[4];
		}

		public Stream GetStream()
		{
			return stream;
		}

		public short ReadInt16()
		{
			Fill(2);
			// Values are read little-endian: buffer[0] is the low byte.
			return (short)(buffer[0] | (buffer[1] << 8));
		}

		public int ReadInt32()
		{
			Fill(4);
			return buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24);
		}

		private void ThrowEndOfStream()
		{
			throw new EndOfStreamException();
		}

		/// <summary>
		/// Fill throws EndOfStreamException when the stream cannot supply the full count. ReadBytes
		/// does not throw in that case.
		/// </summary>
		private void Fill(int count)
		{
			int offset = 0;
			int read;
			if (count == 1)
			{
				read = stream.ReadByte();
				if (read == -1)
				{
					ThrowEndOfStream();
				}
				buffer[0] = (byte)read;
				return;
			}
			do
			{
				read = stream.Read(buffer, offset, count - offset);
				if (read == 0)
				{
					ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}

		public void Close()
		{
			Stream old = stream;
			stream = null;
			if (old != null)
			{
				old.Close();
			}
			buffer = null;
		}

		/// <summary>
		/// Returns fewer bytes than requested when the stream ends early. A short read is not an
		/// error here.
		/// </summary>
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			byte[] result = new byte[count];
			int offset = 0;
			do
			{
				int read = stream.Read(result, offset, count);
				if (read == 0)
				{
					break;
				}
				offset += read;
				count -= read;
			}
			while (count > 0);
			if (offset != result.Length)
			{
				byte[] trimmed = new byte[offset];
				Buffer.BlockCopy(result, 0, trimmed, 0, offset);
				result = trimmed;
			}
			return result;
		}
	}
}
