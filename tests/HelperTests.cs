using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class Ascii85DecoderTests
{
	[Fact]
	public void DecodesGroupsZerosAndAShortLastGroup()
	{
		// "Man " is 0x4D616E20 = 1298230816 = 24*85^4 + 73*85^3 + 80*85^2 + 78*85 + 61, that is "9jqo^".
		Assert.Equal(new byte[] { 77, 97, 110, 32 }, Ascii85Decoder.Decode("9jqo^"));
		Assert.Equal(new byte[] { 0, 0, 0, 0, 77, 97, 110, 32 }, Ascii85Decoder.Decode("z9jqo^"));
		Assert.Equal(new byte[] { 77, 97, 110 }, Ascii85Decoder.Decode("9jqo"));
	}

	[Fact]
	public void RejectsACharacterOutOfRangeAndALoneLastCharacter()
	{
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode("9jq~^"));
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode("9jqo^9"));
	}
}

public class XorStreamTests
{
	[Fact]
	public void ReadGivesBackWhatWriteMaskedByKeyOrPosition()
	{
		MemoryStream inner = new MemoryStream();
		XorStream stream = new XorStream(inner, 0x10);
		stream.Write(new byte[] { 0, 1, 0xFF }, 0, 3);
		Assert.Equal(new byte[] { 0x10, 0x10, 0xED }, inner.ToArray());

		stream.Position = 0;
		byte[] read = new byte[3];
		Assert.Equal(3, stream.Read(read, 0, 3));
		Assert.Equal(new byte[] { 0, 1, 0xFF }, read);
	}
}

public class StringTableTests
{
	[Fact]
	public void FindsReplacesAndKeepsEveryEntryWhenItGrows()
	{
		StringResolver.StringTable table = new StringResolver.StringTable();
		table.Add(1, "a");
		table.Add(1, "b");
		Assert.Equal("b", table.Find(1));
		Assert.Equal(1, table.Count());
		Assert.Null(table.Find(2));

		for (int id = 2; id <= 20; id++)
		{
			table.Add(id * 16, id.ToString());
		}
		Assert.Equal(20, table.Count());
		Assert.Equal("b", table.Find(1));
		for (int id = 2; id <= 20; id++)
		{
			Assert.Equal(id.ToString(), table.Find(id * 16));
		}
	}
}

public class ArrayEqualityTests
{
	[Fact]
	public void ComparesLengthAndEveryElement()
	{
		int[] array = { 1, 2, 3 };
		Assert.True(ArrayEquality.AreEqual(array, array));
		Assert.True(ArrayEquality.AreEqual(array, new[] { 1, 2, 3 }));
		Assert.False(ArrayEquality.AreEqual(array, null));
		Assert.False(ArrayEquality.AreEqual(array, new[] { 1, 2 }));
		Assert.False(ArrayEquality.AreEqual(array, new[] { 1, 5, 3 }));
	}
}

public class GenericTypeCheckerTests
{
	[Fact]
	public void KnowsOnlyNullable()
	{
		Assert.True(GenericTypeChecker.IsKnownGeneric(typeof(int?)));
		Assert.False(GenericTypeChecker.IsKnownGeneric(typeof(List<int>)));
		Assert.False(GenericTypeChecker.IsKnownGeneric(typeof(int)));
	}
}
