using System.Security.Cryptography;

namespace SDExplorer
{
    /// <summary>
    /// Has no members, and constructing it does nothing.
    /// </summary>
    public class HashConvert
    {
        public HashConvert()
        {
        }
    }
}
