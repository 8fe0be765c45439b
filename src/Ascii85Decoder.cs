using System;
using System.IO;
internal static class Ascii85Decoder
{
    private static readonly uint[] s_Pow85 = new uint[5] { 52200625u, 614125u, 7225u, 85u, 1u };
    public static byte[] Decode(string text)
    {
        if (text == null)
        {
            throw new Exception();
        }
        using MemoryStream memoryStream = new MemoryStream(text.Length * 4 / 5);
        int count = 0;
        uint tuple = 0u;
        char[] array = text.ToCharArray();
        for (int i = 0; i < array.Length; i++)
        {
            char c = array[i];
            if (c == 'z' && count == 0)
            {
                Decode(memoryStream, tuple, 0);
                continue;
            }
            if (c < '!' || c > 'u')
            {
                throw new Exception();
            }
            tuple = checked(tuple + (uint)((long)s_Pow85[count] * (c - 33)));
            count++;
            if (count == 5)
            {
                Decode(memoryStream, tuple, 0);
                count = 0;
                tuple = 0u;
            }
        }
        switch (count)
        {
            case 1:
                throw new Exception();
            default:
            {
                int position = count;
                while (position < 5)
                {
                    tuple = checked(tuple + 84u * s_Pow85[position]);
                    position++;
                }
                Decode(memoryStream, tuple, 5 - count);
                break;
            }
            case 0:
            case 5:
                break;
        }
        return memoryStream.ToArray();
    }
    private static void Decode(Stream stream, uint tuple, int padding)
    {
        byte b = (byte)(tuple >> 24);
        switch (padding)
        {
            default:
                stream.WriteByte(b);
                stream.WriteByte((byte)((tuple >> 16) & 0xFFu));
                stream.WriteByte((byte)((tuple >> 8) & 0xFFu));
                stream.WriteByte((byte)(tuple & 0xFFu));
                break;
            case 3:
                stream.WriteByte(b);
                break;
            case 2:
                stream.WriteByte(b);
                stream.WriteByte((byte)((tuple >> 16) & 0xFFu));
                break;
            case 1:
                stream.WriteByte(b);
                stream.WriteByte((byte)((tuple >> 16) & 0xFFu));
                stream.WriteByte((byte)((tuple >> 8) & 0xFFu));
                break;
        }
    }
}
