namespace Honeywell.Zenvefen.PKPlus.Application
{
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// Turns the [Serializable] configuration objects (system and device configuration, NFPA record
    /// of completion and inspection and testing) into the byte arrays stored in the database blob
    /// columns, and back.
    /// </summary>
    public class BlobManager
    {
        public byte[] SerializeObject(object objToSerialize)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(memoryStream, objToSerialize);
                return memoryStream.ToArray();
            }
        }

        public object deserialize(byte[] arrBlob)
        {
            using (MemoryStream memoryStream = new MemoryStream(arrBlob))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                return binaryFormatter.Deserialize(memoryStream);
            }
        }
    }
}
