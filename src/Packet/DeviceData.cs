using SDExplorer;

namespace Packet
{
    /// <summary>
    /// Where and how a device is reached. Code is the sub-device address, 255 the LB itself.
    /// </summary>
    public class DeviceData
    {
        public enum ConnectionType
        {
            Static,
            Cloud
        }

        public int Ident { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
        public int Code { get; set; }
        public ConnectionType CurConnection { get; set; }
        public HashConvert Key { get; } = new HashConvert();
    }
}
