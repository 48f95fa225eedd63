using System.Security.Cryptography;

namespace SDExplorer
{
    /// <summary>
    /// The LB key as the device checks it: the MD5 of the key text in UTF-8.
    /// </summary>
    public class HashConvert
    {
        public HashConvert()
        {
        }

        public byte[] Hash { get; private set; } = new byte[16];

        public string HashKeyString
        {
            set
            {
                using (var md5 = MD5.Create())
                    Hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(value));
            }
        }
    }
}
