/*
 * Converts byte arrays to lowercase hex strings and back, using two hex digits per byte.
 */
using System;
using System.Text;

public class HexUtils
{
    public static string EncodeHex(byte[] bytes)
    {
        StringBuilder hex = new StringBuilder(bytes.Length * 2);
        foreach (byte b in bytes)
            hex.AppendFormat("{0:x2}", b);
        return hex.ToString();
    }

    public static byte[] DecodeHex(string hex)
    {
        int charsPerByte = 2; // char haxa decimal has 2 chars
        int chars = hex.Length;
        // The input needs an even length. For example, "0aff" has 4 chars and yields two bytes,
        // 0x0a and 0xff, while a non-hex digit makes Convert.ToByte throw.
        byte[] bytes = new byte[chars / charsPerByte];

        for (int i = 0; i < chars; i += charsPerByte)
        {
            bytes[i / charsPerByte] = Convert.ToByte(hex.Substring(i, charsPerByte), 16);
        }
        return bytes;
    }

}
