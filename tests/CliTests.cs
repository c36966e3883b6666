/*
 * Round-trips host packets: a response built from a request by EndpointResponseMessage is
 * serialized with getBytes and parsed back by CCPHostMessage.FromBytes. This is checked in plain
 * form and with the payload encrypted under a fixed key and IV, and a length field larger than the
 * buffer must make parsing return null.
 */
using System.Linq;
using CLI;
using Xunit;

namespace Tests
{
    public class CliTests
    {
        /// <summary>
        /// A fixed 32-byte key and 16-byte IV, so that building and parsing in one test use the
        /// same values.
        /// </summary>
        static readonly byte[] Key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
        static readonly byte[] Iv = Enumerable.Range(100, 16).Select(i => (byte)i).ToArray();

        static CCPHostMessage Request()
        {
            return new CCPHostMessage { command = 0x21, subCommand = 3, flags = 7, sequenceNumber = 42 };
        }

        [Fact]
        public void ResponseBytesParseBackWithHeaderPayloadAndChecksum()
        {
            var response = new EndpointResponseMessage().FromCCPHostMessage(Request(), new byte[] { 9, 8, 7, 6, 5 }, false, null, null);
            byte[] packet = response.getBytes();

            // 18 bytes before the payload, the 5 payload bytes and 2 trailing bytes, 25 in all,
            // which length must also report.
            Assert.Equal(18 + 5 + 2, packet.Length);
            Assert.Equal(packet.Length, response.length);
            var parsed = new CCPHostMessage().FromBytes(packet, false, null, null);
            Assert.Equal(0x21, parsed.command);
            Assert.Equal(3, parsed.subCommand);
            Assert.Equal(7, parsed.flags);
            Assert.Equal(42, parsed.sequenceNumber);
            Assert.Equal(new byte[] { 9, 8, 7, 6, 5 }, parsed.bytes);
            Assert.Equal(parsed.CalculateCheckSum(), parsed.checksum);
        }

        [Fact]
        public void EncryptedPayloadIsPaddedOnTheWireAndDecryptedOnParse()
        {
            var response = new EndpointResponseMessage().FromCCPHostMessage(Request(), new byte[] { 1, 2, 3, 4, 5 }, true, Key, Iv);
            byte[] packet = response.getBytes();

            // The 5 encrypted payload bytes take 16 on the wire (36 in all), yet after decryption
            // the parsed length counts the 5 plain bytes again: 25.
            Assert.Equal(18 + 16 + 2, packet.Length);
            var parsed = new CCPHostMessage().FromBytes(packet, true, Key, Iv);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, parsed.bytes);
            Assert.Equal(18 + 5 + 2, parsed.length);
        }

        [Fact]
        public void LengthFieldClaimingMoreThanTheBufferIsRejected()
        {
            byte[] packet = new EndpointResponseMessage().FromCCPHostMessage(Request(), new byte[] { 1, 2 }, false, null, null).getBytes();
            // Writing 200 at offset 6, which this test treats as the length field, claims far more
            // than the 22 bytes (18 + 2 + 2) present.
            packet[6] = 200;

            Assert.Null(new CCPHostMessage().FromBytes(packet, false, null, null));
        }
    }
}
