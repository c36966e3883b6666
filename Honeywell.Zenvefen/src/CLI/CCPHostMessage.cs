using System;

using System.Text;
namespace CLI
{
    /// <summary>
    /// Incoming request packet. The layout is command (1), subCommand (1), flags (4), length (2),
    /// sequenceNumber (4) and the 6-byte id, which makes an 18-byte header. The payload and a
    /// 2-byte checksum follow, and multibyte fields use the machine byte order of BitConverter.
    /// </summary>
    public class CCPHostMessage
    {
        
        public byte command;
        public byte subCommand;
        public int flags;
        public short length;
        public int sequenceNumber;
        public byte[] lorraDorAccountID = new byte[6];
        public byte[] bytes;
        public short checksum;
        

        public CCPHostMessage()
        {
        }

        /// <summary>
        /// getters the message packet size
        /// </summary>
        private int Size 
        {
		    get
            {
                int payloadSize = 0;
                if(bytes!=null)
                    payloadSize = bytes.Length;

                // This depends on the current payload.
                return 18 + payloadSize + sizeof(short);
            }
        }

        /// <summary>
        /// calculate check sum for the message packet
        /// Simply, adding all bytes of the packet fields
        /// </summary>
        /// <returns></returns>
        public short CalculateCheckSum()
        {
            // Sums every field byte except the checksum itself; command and subCommand are widened
            // to two bytes, but the added zero byte changes nothing. The short wraps on overflow,
            // and bytes must not be null.
            short sum = 0;

            sum += DoCheckSum(BitConverter.GetBytes((short)command));
            sum += DoCheckSum(BitConverter.GetBytes((short)subCommand));
            sum += DoCheckSum(BitConverter.GetBytes(flags));
            sum += DoCheckSum(BitConverter.GetBytes(length));
            sum += DoCheckSum(BitConverter.GetBytes(sequenceNumber));
            sum += DoCheckSum(lorraDorAccountID);
            sum += DoCheckSum(bytes);

            // Swaps the halves so that GetBytes on a little-endian host writes the high byte
            // first: a sum of 0x0134 becomes 0x3401 and is written as 01 34.
            if (BitConverter.IsLittleEndian)
            {
                // Endian conversion. The bytes in the array are encoded as little-endian values.
                // The low-order byte is stored on most significant
                sum = (short)(( sum & 0xff) << 8 | (( sum & 0xff00) >> 8));
            }
            
            return sum;
        }

        /// <summary>
        /// do check sum of packt
        /// helper of CalculateCheckSum
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private short DoCheckSum(byte[] bytes)
        {
            short sum = 0;
            foreach (var @byte in bytes)
                sum += @byte;
            return sum;
        }

        /// <summary>
        /// converts bytes to Messge packet
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="isEncryptionEnabled"></param>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        public CCPHostMessage FromBytes(byte[] bytes,bool isEncryptionEnabled,byte[] key,byte[] iv)
        {
            // Too short returns null rather than throwing; bytes itself must not be null.
            if (bytes.Length < 18 + sizeof(short))
                return null;
            int offset = 0;

            command = bytes[offset++];
            subCommand = bytes[offset++];
            flags = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);

            length = BitConverter.ToInt16(bytes, offset);
            offset += sizeof(short);

            sequenceNumber = BitConverter.ToInt32(bytes, offset);
            offset += sizeof(int);

            Array.Copy(bytes, offset, lorraDorAccountID, 0, 6);
            offset += 6;

            // The length field counts the whole packet. For example, a length of 30 gives a
            // payload of 30 - 18 - 2 = 10.
            int payloadSize = length - offset - sizeof(short);
            // Rejects a length smaller than header plus checksum, or one that claims more payload
            // than the buffer holds.
            if (payloadSize < 0 || payloadSize > bytes.Length - offset - sizeof(short))
                return null;
            this.bytes = new byte[payloadSize];
            if (this.bytes.Length != 0)
            {
                Array.Copy(bytes, offset, this.bytes, 0, payloadSize);
                offset += payloadSize;
            }
            

            checksum = BitConverter.ToInt16(bytes, offset);
            
            //decryption
            if (this.bytes.Length != 0)
            {
                if (isEncryptionEnabled)
                {
                    this.bytes = CCPEncryption.DecryptDataToBytes_Aes(this.bytes, key, iv);
                    // Padding removal shrinks the payload, for example 32 to 20 bytes, so length
                    // drops by 12 and keeps describing the plaintext packet.
                    int diff = payloadSize - this.bytes.Length;
                    length -= (short)diff;
                }
            }

            return this;
        }
    }
}
