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
        int num = 0;
        uint num2 = 0u;
        char[] array = text.ToCharArray();
        for (int i = 0; i < array.Length; i++)
        {
            char c = array[i];
            if (c == 'z' && num == 0)
            {
                Decode(memoryStream, num2, 0);
                continue;
            }
            if (c < '!' || c > 'u')
            {
                throw new Exception();
            }
            num2 = checked(num2 + (uint)((long)s_Pow85[num] * (c - 33)));
            num++;
            if (num == 5)
            {
                Decode(memoryStream, num2, 0);
                num = 0;
                num2 = 0u;
            }
        }
        switch (num)
        {
            case 1:
                throw new Exception();
            default:
            {
                int num3 = num;
                while (num3 < 5)
                {
                    num2 = checked(num2 + 84u * s_Pow85[num3]);
                    num3++;
                }
                Decode(memoryStream, num2, 5 - num);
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
        uint num = tuple;
        byte b = (byte)(num >> 24);
        switch (padding)
        {
            default:
                stream.WriteByte(b);
                stream.WriteByte((byte)((num >> 16) & 0xFFu));
                stream.WriteByte((byte)((num >> 8) & 0xFFu));
                stream.WriteByte((byte)(num & 0xFFu));
                break;
            case 3:
                stream.WriteByte(b);
                break;
            case 2:
                stream.WriteByte(b);
                stream.WriteByte((byte)((num >> 16) & 0xFFu));
                break;
            case 1:
                stream.WriteByte(b);
                stream.WriteByte((byte)((num >> 16) & 0xFFu));
                stream.WriteByte((byte)((num >> 8) & 0xFFu));
                break;
        }
    }
}
