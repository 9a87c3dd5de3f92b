namespace MCUMotorStudio
{
    /// <summary>
    /// CRC-8 with the polynomial 0x07, most significant bit first.
    /// </summary>
    class crc8
    {
        public byte CrcUpdateOffset(byte crc, byte[] data, int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
                }
            }
            return crc;
        }
    }
}
