/// <summary>
/// The sequences that StringResolver walks, shaped as a compiler shapes an iterator.
/// </summary>
internal static class AsyncHelpers
{
	/// <summary>
	/// Yields the three low bytes of sync, low byte first. The state -2 means not yet started;
	/// GetCursor starts it, and -1 means ended.
	/// </summary>
	internal sealed class IntTaskStateThree : AsyncStateBase<int>, Cursor<int>
	{
		private int state;

		private int current;

		public int sync;

		public IntTaskStateThree(int state)
		{
			this.state = state;
		}

		public Cursor<int> GetCursor()
		{
			this.state = 0;
			return this;
		}

		public bool MoveNext()
		{
			if (this.state < 0 || this.state >= 3)
			{
				this.state = -1;
				return false;
			}
			this.current = (this.sync >> (this.state << 3)) & 0xFF;
			this.state++;
			return true;
		}

		public int GetCurrent()
		{
			return this.current;
		}

		public void Dispose()
		{
			this.state = -1;
		}
	}
}

/// <summary>
/// A sequence that gives a cursor over its items.
/// </summary>
internal interface AsyncStateBase<T>
{
	Cursor<T> GetCursor();
}

/// <summary>
/// A cursor over a sequence: MoveNext steps to the next item, GetCurrent reads it.
/// </summary>
internal interface Cursor<T> : IIterator
{
	T GetCurrent();

	void Dispose();
}

internal interface IIterator
{
	bool MoveNext();
}
