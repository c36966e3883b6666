using System;

namespace CLI
{
    /// <summary>
    /// Reply packet with the same 18-byte header, payload and 2-byte checksum layout as
    /// CCPHostMessage.
    /// </summary>
    public class EndpointResponseMessage
    {
        public byte command;
        public byte subCommand;
        public int flags;
        public short length;
        public int sequenceNumber;
        public byte[] lorraDorAccountID = new byte[6];
        public byte[] bytes;
        public short checksum;

        
        /// <summary>
        /// instance of endpoint response message
        /// </summary>
        public EndpointResponseMessage()
        {
        }

        /// <summary>
        /// the size of a endpoint response packet
        /// </summary>
        public int Size
        {
            get
            {
                int payloadSize = 0;
                if (bytes != null)
                    payloadSize = bytes.Length;

                // Header plus payload plus checksum; a 16-byte payload gives 36.
                return 18 + payloadSize + sizeof(short);
            }
        }

        /// <summary>
        /// converts a packet into byte array
        /// </summary>
        /// <returns></returns>
        public byte[] getBytes()
        {
            // bytes must be non-null, since both Size and the payload copy read it.
            byte[] packetData = new byte[Size];
            int offset = 0;

            packetData[offset++] = this.command;
            packetData[offset++] = this.subCommand;
            Array.Copy(BitConverter.GetBytes(flags), 0, packetData, offset, sizeof(int));
            offset += sizeof(int);
            Array.Copy(BitConverter.GetBytes(length), 0, packetData, offset, sizeof(short));
            offset += sizeof(short);
            Array.Copy(BitConverter.GetBytes(sequenceNumber), 0, packetData, offset, sizeof(int));
            offset += sizeof(int);
            Array.Copy(this.lorraDorAccountID, 0, packetData, offset, this.lorraDorAccountID.Length);
            offset += 6;
            Array.Copy(bytes, 0, packetData, offset, this.bytes.Length);
            offset += this.bytes.Length;

            this.CalculateCheckSum();

            Array.Copy(BitConverter.GetBytes(this.checksum), 0, packetData, offset, sizeof(short));
            offset += sizeof(short);          

           
            return packetData;
        }

        /// <summary>
        /// check sum of current packet
        /// </summary>
        /// <returns></returns>
        public short CalculateCheckSum()
        {
            short sum = 0;

            sum += DoCheckSum(BitConverter.GetBytes((short)command));
            sum += DoCheckSum(BitConverter.GetBytes((short)subCommand));
            sum += DoCheckSum(BitConverter.GetBytes(flags));
            sum += DoCheckSum(BitConverter.GetBytes(length));
            sum += DoCheckSum(BitConverter.GetBytes(sequenceNumber));
            sum += DoCheckSum(lorraDorAccountID);
            sum += DoCheckSum(bytes);

            if (BitConverter.IsLittleEndian)
            {
                // Endian conversion. The bytes in the array are encoded as little-endian values.
                // The low-order byte is stored on most significant
                sum = (short)(( sum & 0xff) << 8 | (( sum & 0xff00) >> 8));
            }

            return sum;
        }

        /// <summary>
        /// helps check Packet check sum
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
        /// Createds Endpoin response message from ccp Host message 
        /// </summary>
        /// <param name="msg">host message packet</param>
        /// <param name="data">pay load</param>
        /// <param name="isEncryptionEnabled">Encryption enabled</param>
        /// <param name="key">encryption key</param>
        /// <param name="iv">initilization Vector</param>
        /// <returns>packet</returns>
        public EndpointResponseMessage FromCCPHostMessage(CCPHostMessage msg,byte[] data,bool isEncryptionEnabled, byte[] key, byte[] iv)
        {
            command = msg.command;
            subCommand = msg.subCommand;
            flags = msg.flags;
            sequenceNumber = msg.sequenceNumber;
            // The reply carries an all-zero id, not the one from the request.
            lorraDorAccountID = new byte[6];

            
            bytes = data;
        
            //encryption
            if (this.bytes.Length != 0)
            {
                if (isEncryptionEnabled)
                {
                    this.bytes = CCPEncryption.EncryptDataToBytes_Aes(this.bytes, key, iv);
                }
            }
            // Encryption comes first so the length covers the ciphertext: a 5-byte payload pads to
            // 16 bytes, giving a length of 36. The checksum is computed after this line because it
            // includes length.
            this.length = (short)(this.getBytes()).Length;
            this.checksum = CalculateCheckSum();

            return this;
        }
    }
}
