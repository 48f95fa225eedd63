/*
 * Holds one 13-byte directory record (size, FAT date and time, attribute byte, name length) plus
 * its name, and derives the name without extension, the extension, and DateTime values from these
 * fields.
 */
using System;
using System.Linq;

namespace SDCard
{
	public class SDFiles
	{
        byte[] PackIn = new byte[1];

        public UInt32 FSize { get; set; }

        public UInt16 FDate { get; set; }

        public UInt16 FTime { get; set; }

        public DirInfo.FAttribute FAttrib { get; set; }

        public UInt32 L_fname { get; set; }

        public string Fn { get; set; }

        public string FullName { get; set; }

        private string shortName = "";

        /// <summary>
        /// An array of any length other than 13 leaves every field at zero; Fn is filled in
        /// afterwards by ListingDir from the bytes that follow.
        /// </summary>
        public SDFiles(byte[] PackIn)
        {
            this.PackIn = PackIn;
            Parse();
        }

        private void Parse()
        {                        
            if (PackIn.Length == 13)
            {
                FSize = BitConverter.ToUInt32(PackIn, 0);
                FDate = BitConverter.ToUInt16(PackIn, 4);
                FTime = BitConverter.ToUInt16(PackIn, 6);
                FAttrib = (DirInfo.FAttribute)PackIn[8];
                L_fname = BitConverter.ToUInt32(PackIn, 9);
            }
        }

        /// <summary>
        /// Joins every dot-separated part except the last with nothing between them, so a.b.txt
        /// gives ab, and a name without a dot comes back whole.
        /// </summary>
        public string Name
        {
            get
            {
                shortName = "";
                string[] s = Fn.Split('.');
                if (s.Length == 0)
                    return null;

                if (s.Length == 1)
                {
                    shortName = s[0];
                }
                else
                    for (int i = 0; i < s.Length - 1; i++)
                    {
                        shortName += s[i];
                    }
                return shortName;
            }
        }

        /// <summary>
        /// Returns the text after the last dot, txt for a.b.txt, or an empty string when the name
        /// has no dot.
        /// </summary>
        public string Extention
        {
            get
            {
                if(!Fn.Contains('.'))
                    return "";

                string[] s = Fn.Split('.');
                if (s.Length == 0)
                    return null;

                return s[s.Length-1];
            }
        }

        /// <summary>
        /// Bits 9-15 add years to 1980; day minus one is added before month minus one, and
        /// AddMonths clamps to the month's end, so day 31 with month 4 goes January 31, then April
        /// 30.
        /// </summary>
        public DateTime GetDate()
        {
            DateTime date = new DateTime(1980, 1, 1);
            var year = ((FDate >> 9) & 127);
            date = date.AddYears(year);
            date = date.AddDays((FDate & 31)-1);
            date = date.AddMonths((((FDate >> 5) & 15))-1);
            return date;
        }

        /// <summary>
        /// Uses FAT time bit fields: 11-15 hours, 5-10 minutes, 0-4 seconds divided by two. The
        /// date part stays 1980-01-01.
        /// </summary>
        public DateTime GetTime()
        {
            DateTime time = new DateTime(1980, 1, 1);            
            time = time.AddHours((FTime >> 11) & 31);
            time = time.AddMinutes((FTime >> 5) & 63);
            time = time.AddSeconds((FTime & 31) * 2);
            return time;
        }
    }
}
