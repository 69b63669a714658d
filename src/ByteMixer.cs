/// <summary>
/// Scrambles data in place and returns the same array, using key[0], key[1] and key[2]. Each byte
/// is XORed with key[1], with the previous original byte plus 3, and with one byte of a linear
/// congruential state. Each state step yields two bytes, low byte first.
/// </summary>
internal static class ByteMixer
{
    public static byte[] XorWithKeystream(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int length = data.Length;
        byte previous = (byte)((length + 11) ^ (keyByte + 7));
        uint state = (key[0] | ((uint)key[2] << 8)) + ((uint)previous << 3);
        ushort pending = 0;

        for (int index = 0; index < length; index++)
        {
            if ((index & 1) == 0)
            {
                state = state * 214013u + 2531011u;
                pending = (ushort)(state >> 16);
            }

            byte streamByte = (byte)pending;
            pending >>= 8;

            byte original = data[index];
            data[index] = (byte)(original ^ keyByte ^ (previous + 3) ^ streamByte);
            previous = original;
        }

        return data;
    }
}
