/*
 * Maps languages between a numeric index, a short code and a display name through one static table
 * keyed 0 to 26. SetLangToIndex copies an entry's code and name into the instance, and
 * GetIndexLang finds the instance's index again by matching its short code. For example,
 * SetLangToIndex(2) followed by GetIndexLang() gives 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDExplorer
{
   public class _Language
   {
      public string Name{get; set;}
      public string ShortName{get;set;}

      public int GetIndexLang()
      {
         // Linear scan using a case-sensitive ordinal comparison of ShortName only; Name is not
         // checked.
         foreach(KeyValuePair<int, _Language> language in _LanguageRus)
         {
            if(this.ShortName == language.Value.ShortName)
               return language.Key;
         }
         // An unknown or null code yields 0, the entry whose ShortName is "quit", so such a code
         // cannot be told apart from that entry.
         return 0;
      }
      
      public void SetLangToIndex(int index)
      {
         // The range check treats the keys as contiguous from 0, which holds for the 27 entries
         // numbered 0 to 26. Indexes outside that range leave the instance unchanged.
         if(index >= 0 && index < _LanguageRus.Count)
         {
           this.ShortName = _LanguageRus[index].ShortName;
           this.Name = _LanguageRus[index].Name;
         }
      }
      
       /// <summary>
       /// The table is public, static and writable, so any change to it alters lookups for every
       /// instance. Display names are in Russian.
       /// </summary>
       public static Dictionary<int, _Language> _LanguageRus = new Dictionary<int, _Language>()
      {
      {0, new _Language(){  ShortName = "quit", Name = "Язык отключен"   }},
      {1, new _Language(){  ShortName = "rus", Name = "Русский"   }},
      {2, new _Language(){  ShortName = "eng", Name = "Английский"}},
      {3, new _Language(){  ShortName = "ale", Name = "Немецкий"}},
      {4, new _Language(){  ShortName = "ita", Name = "Итальянский"}},
      {5, new _Language(){  ShortName = "lit", Name = "Литовский"}},
      {6, new _Language(){  ShortName = "nor", Name = "Норвежский"}},
      {7, new _Language(){  ShortName = "pol", Name = "Польский" }},
      {8, new _Language(){  ShortName = "por", Name = "Португальский" }},
      {9, new _Language(){  ShortName = "swe", Name = "Шведский" }},
      {10, new _Language(){  ShortName = "tur", Name = "Турецкий" }},
      {11, new _Language(){  ShortName = "ukr", Name = "Украинский" }},
      {12, new _Language(){  ShortName = "ara", Name = "Арабский" }},
      {13, new _Language(){  ShortName = "spa", Name = "Испанский" }},
      {14, new _Language(){  ShortName = "cat", Name = "Каталонский" }},
      {15, new _Language(){  ShortName = "che", Name = "Чешский" }},
      {16, new _Language(){  ShortName = "dan", Name = "Датский" }},
      {17, new _Language(){  ShortName = "slo", Name = "Словацкий" }},
      {18, new _Language(){  ShortName = "baq", Name = "Баскский" }},
      {19, new _Language(){  ShortName = "fla", Name = "Фламенко" }},
      {20, new _Language(){  ShortName = "fra", Name = "Французский" }},
      {21, new _Language(){  ShortName = "gre", Name = "Греческий" }},
      {22, new _Language(){  ShortName = "heb", Name = "Иврит" }},
      {23, new _Language(){  ShortName = "hun", Name = "Венгерский" }},
      {24, new _Language(){  ShortName = "kaz", Name = "Казахский" }},
      {25, new _Language(){  ShortName = "lat", Name = "Латышский" }},
      {26, new _Language(){  ShortName = "tat", Name = "Татарский"}},};
   }
}
