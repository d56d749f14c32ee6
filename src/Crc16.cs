using System;

namespace Support_900
{
    /// <summary>
    /// 16 bit checksum of every packet to and from the instrument (CCITT polynomial 0x1021, start value 0xFFFF)
    /// </summary>
    public static class Crc16
    {
        const ushort POLYNOMIAL = 0x1021;
        const ushort START_VALUE = 0xFFFF;

        public static ushort get(byte[] data, int offset, int count)
        {
            ushort crc = START_VALUE;

            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);

                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ POLYNOMIAL);
                    else
                        crc = (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
