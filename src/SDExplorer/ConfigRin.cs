/*
 * Holds the configuration model for the Player, CallDisp, Floors, Background and Logs sections,
 * each made of plain properties, plus a few helpers that convert between stored and editable
 * forms. Gain maps a multiplier/divisor byte pair to a level from 1 to 16 through two lookup
 * tables, one for ordinary gain and one for schedule gain. Its Set methods write a table's pair
 * into both channels, and its Get methods find the level again from the left-channel ratio.
 * Options turns a counter stored as hex text into decimal text, Schedule splits and rebuilds a
 * "begin..end" period string, and Logs mirrors two flags as "0"/"1" strings. ConfigRin is the root
 * that ties the five sections together.
 */
using System;
using System.Collections.Generic;

namespace SDExplorer
{
    /// <summary>
    /// Each channel's level is the fraction KMul/KDiv held as two bytes; the helpers below keep the
    /// left and right pairs equal and read back only the left pair.
    /// </summary>
    public class Gain
   {
     public byte KMul_L{get;set;}

     public byte KMul_R{get;set;}

     public byte KDiv_L{get;set;}

     public byte KDiv_R{get;set;}

     //Диапазон обычного усиления
     public static Dictionary<int, Gain> GainTab = new Dictionary<int, Gain>()
     {
        {1, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 5, KDiv_R = 5}},
        {2, new Gain(){KMul_L = 10, KMul_R = 10, KDiv_L = 37, KDiv_R = 37}},
        {3, new Gain(){KMul_L = 5, KMul_R = 5, KDiv_L = 16, KDiv_R = 16}},
        {4, new Gain(){KMul_L = 2, KMul_R = 2, KDiv_L = 5, KDiv_R = 5}},
        {5, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 2, KDiv_R = 2}},
        {6, new Gain(){KMul_L = 5, KMul_R = 5, KDiv_L = 8, KDiv_R = 8}},
        {7, new Gain(){KMul_L = 10, KMul_R = 10, KDiv_L = 13, KDiv_R = 13}},
        {8, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 1, KDiv_R = 1}},
        {9, new Gain(){KMul_L = 13, KMul_R = 13, KDiv_L = 10, KDiv_R = 10}},
        {10, new Gain(){KMul_L = 8, KMul_R = 8, KDiv_L = 5, KDiv_R = 5}},
        {11, new Gain(){KMul_L = 2, KMul_R = 2, KDiv_L = 1, KDiv_R = 1}},
        {12, new Gain(){KMul_L = 5, KMul_R = 5, KDiv_L = 2, KDiv_R = 2}},
        {13, new Gain(){KMul_L = 16, KMul_R = 16, KDiv_L = 5, KDiv_R = 5}},
        {14, new Gain(){KMul_L = 37, KMul_R = 37, KDiv_L = 10, KDiv_R = 10}},
        {15, new Gain(){KMul_L = 5, KMul_R = 5, KDiv_L = 1, KDiv_R = 1}},
        {16, new Gain(){KMul_L = 63, KMul_R = 63, KDiv_L = 10, KDiv_R = 10}},
     };

    //Получить значение обычного усиления
    public int GetGain()
    {
       // The scan returns the first entry, in enumeration order, whose ratio is at least the
       // current one; the table's ratios rise with the key, from 1/5 = 0.2 at key 1 to 63/10 = 6.3
       // at key 16.
       foreach (KeyValuePair<int, Gain> keyValue in GainTab)
       {
          // Only the left channel's pair is compared. A zero KDiv_L gives an infinite or NaN ratio
          // that no entry meets, so the method falls through to 16.
          double compareNumber = (double)this.KMul_L / (double)this.KDiv_L;

          if ((double)keyValue.Value.KMul_L / (double)keyValue.Value.KDiv_L >= compareNumber)
          {
             // Example: KMul_L = 3 and KDiv_L = 4 give 0.75; keys 1 to 6 top out at 0.625, and key
             // 7 (10/13 ≈ 0.77) is the first at or above it, so 7 is returned. Any ratio at or
             // below 0.2 returns 1.
             return keyValue.Key;
          }
       }
       // Reached when the ratio exceeds 6.3, the largest entry.
       return 16;
    }

    //Устновить обычное усиление
    public void SetGain(int value)
    {
       // Levels outside 1 to 16 are ignored and leave the current pair unchanged, so the
       // dictionary lookup below never sees a missing key.
       if (value > 0 && value < 17)
       { 
          // Both channels get the table's left values. Because the ratios strictly rise, GetGain()
          // returns n right after SetGain(n).
          this.KDiv_L = this.KDiv_R = GainTab[value].KDiv_L;
          this.KMul_L = this.KMul_R = GainTab[value].KMul_L;
       }
    }

     //Диапазон усиления расписания
     static readonly Dictionary<int, Gain> GainTabSchedule = new Dictionary<int, Gain>()
     {
        {1, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 128, KDiv_R = 128}},
        {2, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 64, KDiv_R = 64}},
        {3, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 40, KDiv_R = 40}},
        {4, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 32, KDiv_R = 32}},
        {5, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 25, KDiv_R = 25}},
        {6, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 20, KDiv_R = 20}},
        {7, new Gain(){KMul_L = 7, KMul_R = 7, KDiv_L = 100, KDiv_R = 100}},
        {8, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 9, KDiv_R = 9}},
        {9, new Gain(){KMul_L = 13, KMul_R = 13, KDiv_L = 100, KDiv_R = 100}},
        {10, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 6, KDiv_R = 6}},
        {11, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 4, KDiv_R = 4}},
        {12, new Gain(){KMul_L = 8, KMul_R = 8, KDiv_L = 25, KDiv_R = 25}},
        {13, new Gain(){KMul_L = 21, KMul_R = 21, KDiv_L = 50, KDiv_R = 50}},
        {14, new Gain(){KMul_L = 14, KMul_R = 14, KDiv_L = 25, KDiv_R = 25}},
        {15, new Gain(){KMul_L = 3, KMul_R = 3, KDiv_L = 4, KDiv_R = 4}},
        {16, new Gain(){KMul_L = 1, KMul_R = 1, KDiv_L = 1, KDiv_R = 1}},
     };

    //Получить регулировку расписания
    public int GetGainSchedule()
    {
       // Same search as GetGain over the schedule table, whose ratios rise from 1/128 ≈ 0.0078 at
       // key 1 to 1/1 at key 16. For example, 1/10 = 0.1 first meets key 8 (1/9 ≈ 0.111), and
       // anything above 1 returns 16.
       foreach (KeyValuePair<int, Gain> keyValue in GainTabSchedule)
       {
          double compareNumber = (double)this.KMul_L / (double)this.KDiv_L;

          if ((double)keyValue.Value.KMul_L / (double)keyValue.Value.KDiv_L >= compareNumber)
          {
             return keyValue.Key;
          }
       }
       return 16;
    }

    //Устновить регулировку расписания
    public void SetGainSchedule(int value)
    {
       // Mirrors SetGain with the schedule table, ignoring out-of-range values in the same way.
       if (value > 0 && value < 17)
       {
          this.KDiv_L = this.KDiv_R = GainTabSchedule[value].KDiv_L;
          this.KMul_L = this.KMul_R = GainTabSchedule[value].KMul_L;
       }
    }
   }

   /// <summary>
   /// Date and time are kept as separate raw strings; no format is checked here.
   /// </summary>
   public class aDateTime
   {
      public string Date{get;set;}
      public string Time{get;set;}
   }

   public class Options
   {
      public byte Priority{get;set;}
      public bool Enable{get;set;}
      public aDateTime From_DateTime{get;set;}
      public aDateTime To_DateTime{get;set;}
      /// <summary>
      /// Holds the counter text exactly as set, with or without a leading 0x.
      /// </summary>
      string counter;
      public string Counter
      {
         get
         {
            // The getter rewrites the stored field: Replace removes every "0x" in the text, not
            // just the prefix, and later reads see the stripped value. A null counter makes
            // StartsWith throw.
            if(counter.StartsWith("0x"))
               counter = counter.Replace("0x", "");
      
            // Parses the rest as hexadecimal and returns it in decimal, e.g. "0x1F" → "1F" → 31 →
            // "31". Text that is not hex, or that exceeds the uint range, makes Parse throw.
            return uint.Parse(counter,  System.Globalization.NumberStyles.HexNumber).ToString("D");                           
         }

         set
         {
            this.counter = value;
         }
      }
      public int Param0{get;set;}
      public string Param1{get;set;}
      public string Param2{get;set;}
      public string Param3{get;set;}
      public string TPlayDelay{get;set;}
      public Gain _Gain{get;set;}
      public string RepeatMsg{get;set;}
      public string TPauseMsg{get;set;}
    }


    /// <summary>
    /// PeriodDay holds a range written "begin..end"; the methods split it on the double dot and
    /// rebuild it in that form.
    /// </summary>
    public class Schedule
    {
      public string PeriodDay{get;set;}
      public Gain _Gain{get;set;}

      public string GetBeginPeriod()
      {         
         // Collapsing ".." to "." and then splitting gives the two ends, e.g. "3..7" → "3.7" →
         // ["3","7"]. An end that itself contains a dot splits into more parts.
         return PeriodDay.Replace("..", ".").Split('.')[0];
      }

      public string GetEndPeriod()
      {
         // With no separator, Split returns one element and index 1 throws.
         return PeriodDay.Replace("..", ".").Split('.')[1];
      }

      public bool SetBeginPeriod(string beginDay)
      {
         string[] periods = PeriodDay.Replace("..", ".").Split('.');
         // Only an exact begin/end pair is rewritten; otherwise PeriodDay stays as it is and false
         // is returned. Example: "3..7" with beginDay "2" becomes "2..7".
         if(periods.Length == 2)
         {
            PeriodDay = String.Format("{0}..{1}", beginDay, periods[1]);
            return true;
         }
         return false;
      }

      public bool SetEndPeriod(string endDay)
      {
         string[] periods = PeriodDay.Replace("..", ".").Split('.');
         if(periods.Length == 2)
         {   
            // Keeps the current begin and replaces only the end, e.g. "3..7" with endDay "9"
            // becomes "3..9".
            PeriodDay = String.Format("{0}..{1}", periods[0], endDay);
            return true;
         }
         return false;
      }
    }

    /// <summary>
    /// The eight schedule slots, numbered 0 to 7, are separate properties rather than a collection.
    /// </summary>
    public class Player
    {
       public string Name{get;set;}
       public byte Group{get;set;}
       public Options _Options{get;set;}
       public Schedule DaySchedule0{get;set;}
       public Schedule DaySchedule1{get;set;}
       public Schedule DaySchedule2{get;set;}
       public Schedule DaySchedule3{get;set;}
       public Schedule DaySchedule4{get;set;}
       public Schedule DaySchedule5{get;set;}
       public Schedule DaySchedule6{get;set;}
       public Schedule DaySchedule7{get;set;}
    }

    public class AudioMessageFloor
    {
       public string NameFileAudio{get;set;}
       public string DescriptionFileAudio{get;set;}
    }

    public class AudioMessages
    {
       public Dictionary<int, string> _Message{get;set;}
    }

    public class CallDisp
    {
       public string Name{get;set;}
       public byte Group{get;set;}
       public  Options _Options{get;set;}      
  
       public _Language Language1{get;set;}
       public _Language Language2{get;set;}
       public string Folder{get;set;}
       public AudioMessages _AudioMessages{get;set;}
    }

    public class Floors
    {
       public string Name{get;set;}
       public byte Group{get;set;}
       public  Options _Options{get;set;}      
  
       public _Language Language1{get;set;}
       public _Language Language2{get;set;}
       public string Folder{get;set;}
       public Dictionary<int, AudioMessageFloor> _AudioMessageFloor{set;get;}
    }


    public class Background
    {
       public string Name{get;set;}
       public byte Group{get;set;}
       public  Options _Options{get;set;}      
       public string Folder{get;set;}
    }

   public class Logs
   {
      /// <summary>
      /// Both flags start false, so the string views read "0" until something is set.
      /// </summary>
      public Logs()
      {
         Events = false;
         Error = false;
      }
      public bool Events {get;set;}
      public bool Error {get;set;}
      public string sEvents
      {
         get
         {
            if(!Events)
               return "0";
            return "1";
         }
         set
         {
            // Only exactly "1" sets the flag; "0", null or any other text clears it.
            Events = value == "1" ? true : false;
         }
      }
      public string sError
      {
         get
         {
            if(!Error)
               return "0";
            return "1";
         }
         set
         {
            // Same rule as sEvents: only "1" sets Error.
            Error = value == "1" ? true : false;
         }
      }
   }

   /// <summary>
   /// Root object linking the five sections; none is created here, so each stays null until
   /// assigned.
   /// </summary>
   public class ConfigRin
   {
      public Player _Player{get;set;}
      public CallDisp _CallDisp{get;set;}
      public Floors _Floors{get;set;}
      public Background _Background{get;set;}
      public Logs _Logs{get;set;}
   }
}
