using System;
using System.Collections.Generic;

namespace ELRAVEXProtocolV7
{
    /// <summary>
    /// DriverV7's state for one device: its queue, the request in flight and the fragments of a
    /// read.
    /// </summary>
    public class DeviceV7
    {
        public enum WarningState
        {
            Norm,
            Disconnect,
            None
        }

        public readonly Queue<ActionV7> Actions = new Queue<ActionV7>();
        public ActionV7 Current;
        public byte IdQ;
        public int Resends;
        public DateTime Sent;
        public readonly SortedDictionary<int, byte[]> Fragments = new SortedDictionary<int, byte[]>();
        public int LastNpp = -1;
    }
}
