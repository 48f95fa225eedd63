using System.Collections.Generic;
using System.Linq;
using Packet;

namespace SDExplorer
{
    /// <summary>
    /// The device given on the command line: -l IP, -h port, -t device address, -k LB key, -i
    /// ident, -u through the cloud relay. Error is -1 without arguments, 0 for a usable line and 1
    /// for a malformed one. args[0] is the program.
    /// </summary>
    public class CommandLine
    {
        private static readonly string[] Options = { "-l", "-h", "-t", "-k", "-i" };

        public int Error { get; }
        public DeviceData ToDevice { get; } = new DeviceData();

        public CommandLine(string[] args)
        {
            if (args.Length < 2)
            {
                Error = -1;
                return;
            }
            var values = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "-u")
                    values[args[i]] = "";
                else if (Options.Contains(args[i]) && i + 1 < args.Length)
                    values[args[i]] = args[++i];
                else
                {
                    Error = 1;
                    return;
                }
            }
            var cloud = values.ContainsKey("-u");
            if (!values.ContainsKey("-t") || !values.ContainsKey("-k") || !values.ContainsKey("-i")
                || (!cloud && (!values.ContainsKey("-l") || !values.ContainsKey("-h")))
                || !int.TryParse(values["-t"], out var code) || !int.TryParse(values["-i"], out var ident))
            {
                Error = 1;
                return;
            }
            var port = 0;
            if (values.ContainsKey("-h") && !int.TryParse(values["-h"], out port))
            {
                Error = 1;
                return;
            }
            values.TryGetValue("-l", out var ip);
            ToDevice.IP = ip;
            ToDevice.Port = port;
            ToDevice.Code = code;
            ToDevice.Ident = ident;
            ToDevice.Key.HashKeyString = values["-k"];
            ToDevice.CurConnection = cloud ? DeviceData.ConnectionType.Cloud : DeviceData.ConnectionType.Static;
        }
    }
}
