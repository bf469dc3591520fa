/*
 * Reverses the byte order of a value, for each integer width and for float and double. The signed
 * and char overloads reinterpret their bits as the unsigned type of the same width, swap there and
 * cast back, so the sign bit moves like any other bit. Float and double reverse the bytes from
 * BitConverter and rebuild the value.
 */
using System;

namespace Midi
{
    internal class EndianConverter
    {
        public static char SwapEndian(char f)
        {
            return (char)SwapEndian((ushort)f);
        }

        public static short SwapEndian(short f)
        {
            return (short)SwapEndian((ushort)f);
        }

        public static int SwapEndian(int f)
        {
            return (int)SwapEndian((uint)f);
        }

        public static long SwapEndian(long f)
        {
            return (long)SwapEndian((ulong)f);
        }

        public static ushort SwapEndian(ushort f)
        {
            // Example: 0x1234 becomes 0x3412.
            return (ushort)((f & 0xff) << 8 | (f >> 8) & 0xff);
        }

        public static uint SwapEndian(uint f)
        {
            // Each byte is masked out and shifted to its mirror position. Example: 0x11223344
            // becomes 0x44332211.
            return (((f) & 0xffu) << 24) | ((((f) >> 8) & 0xffu) << 16) | ((((f) >> 16) & 0xffu) << 8) | (((f) >> 24) & 0xffu);
        }

        public static ulong SwapEndian(ulong f)
        {
            return (((f) & 0xffuL) << 56) | ((((f) >> 8) & 0xffuL) << 48) | ((((f) >> 16) & 0xffuL) << 40) | ((((f) >> 24) & 0xffuL) << 32) | ((((f) >> 32) & 0xffuL) << 24) | ((((f) >> 40) & 0xffuL) << 16) | ((((f) >> 48) & 0xffuL) << 8) | (((f) >> 56) & 0xffuL);
        }

        public static float SwapEndian(float f)
        {
            byte[] bytes = BitConverter.GetBytes(f);
            Array.Reverse(bytes);
            return BitConverter.ToSingle(bytes, 0);
        }

        public static double SwapEndian(double f)
        {
            byte[] bytes = BitConverter.GetBytes(f);
            Array.Reverse(bytes);
            return BitConverter.ToDouble(bytes, 0);
        }
    }
}
