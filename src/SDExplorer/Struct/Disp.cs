using System.Collections.Generic;

namespace SDExplorer.Struct
{
    /// <summary>
    /// The object structure: dispatcher, streets, houses, lifts and the lifts' links to their LBs.
    /// </summary>
    public class Disp
    {
        public string Name;
        public List<Street> Streets = new List<Street>();
    }

    public class Street
    {
        public string Name;
        public List<House> Houses = new List<House>();
    }

    public class House
    {
        public string Name;
        public List<Lift> Lifts = new List<Lift>();
    }

    public class Lift
    {
        public string Name;
        public int Addr;
        public int IDPro;
        public List<Link> Links = new List<Link>();
    }

    /// <summary>
    /// An LB that serves the lift. NumRec picks the address: 0 IP, 1 IPDop1, 2 IPDop2. UseCloud 0
    /// is a direct connection, otherwise the cloud relay.
    /// </summary>
    public class Link
    {
        public int Number;
        public uint Ident;
        public int NumRec;
        public string IP;
        public string IPDop1;
        public string IPDop2;
        public int DataPort;
        public string Key;
        public int UseCloud;
        public string sTypeDev;
        public List<Term> TermDev = new List<Term>();
        public bool isLink;
    }

    /// <summary>
    /// A sub-device of the LB, Addr its code.
    /// </summary>
    public class Term
    {
        public string SubType;
        public int Addr;
    }

    /// <summary>
    /// The Tag of a sub-device node in the structure tree.
    /// </summary>
    public class SubDevInfo
    {
        public int Ident;
        public int CodeDev;
        public bool isSDSupp;
        public bool isLink;
    }
}
