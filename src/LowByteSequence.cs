using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Yields the three low bytes of source, low byte first, for StringResolver to walk. The state -2
/// means not yet started; GetEnumerator starts it, and -1 means ended.
/// </summary>
internal sealed class LowByteSequence : IEnumerable<int>, IEnumerator<int>
{
	private int state;

	private int current;

	public int source;

	public LowByteSequence(int state)
	{
		this.state = state;
	}

	public IEnumerator<int> GetEnumerator()
	{
		this.state = 0;
		return this;
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return this.GetEnumerator();
	}

	public bool MoveNext()
	{
		if (this.state < 0 || this.state >= 3)
		{
			this.state = -1;
			return false;
		}
		this.current = (this.source >> (this.state << 3)) & 0xFF;
		this.state++;
		return true;
	}

	public int Current
	{
		get
		{
			return this.current;
		}
	}

	object IEnumerator.Current
	{
		get
		{
			return this.current;
		}
	}

	public void Reset()
	{
		throw new NotSupportedException();
	}

	public void Dispose()
	{
		this.state = -1;
	}
}
