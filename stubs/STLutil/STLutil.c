/*
 * Stand-in for STLutil.dll, the panel maker's native CRC library, which cannot be had.
 * UpdateCrc takes one byte and the running CRC and returns the new CRC: CRC-16/CCITT
 * (polynomial x^16 + x^12 + x^5 + 1, 0x1021, first bit the most significant, start 0),
 * as the bitwise shift register of its definition. Message bits are shifted in at the bottom,
 * so a frame run through it followed by two zero bytes (as createTxPacket and checkCRC do)
 * leaves the CRC of the frame.
 * Build: gcc -shared -fPIC -O2 -o libSTLutil.so STLutil.c
 */
int UpdateCrc(unsigned short current_char, int CurrentCrc)
{
    unsigned int crc = (unsigned int)CurrentCrc & 0xFFFF;
    int i;
    for (i = 7; i >= 0; i--)
    {
        unsigned int top = crc & 0x8000;
        crc = ((crc << 1) | ((current_char >> i) & 1)) & 0xFFFF;
        if (top)
            crc ^= 0x1021;
    }
    return (int)crc;
}
