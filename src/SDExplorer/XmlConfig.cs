/*
 * Loads an XML document named by ConfigRinNameFile from the application's startup folder, maps its
 * player, call_disp, floors, background and logs sections onto a ConfigRin, and writes values back
 * into it. Read guards each section separately, so a malformed section nulls only that field,
 * while a missing or unparseable file nulls the whole result. Write reloads the file, overwrites
 * existing values in place for each non-null section, can add only the logs branch and its
 * attributes, then saves. GetDate and GetTime split combined date-time attributes that Write
 * rejoins with a space; floor audio slots get descriptions from DescriptionAudioFiles by file
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO;

namespace SDExplorer
{
    /// <summary>
    /// Keeps no document between calls: Read and Write each load the file from disk anew, so Write
    /// changes only the values the ConfigRin carries and leaves the other values in the file as
    /// they were last saved. The instance does hold the three lookup dictionaries below, built each
    /// time an XmlConfig is created. Read depends on DescriptionAudioFiles, so editing that table
    /// changes which floor file names Read accepts.
    /// </summary>
    public class XmlConfig
    {
        /// <summary>
        /// Relative name only. Read and Write both prefix it with Application.StartupPath and a
        /// backslash, so the file is looked for next to the executable and not in the current
        /// working directory. Despite the .ini extension the content is parsed by XDocument.Load as
        /// XML. A file in INI syntax fails that load, which Read reports as null and Write as
        /// false.
        /// </summary>
        public const string ConfigRinNameFile = @"Configrin.ini";

        /// <summary>
        /// Returns null only for file-level problems: a missing file, or one that XDocument.Load
        /// rejects. Otherwise it returns a ConfigRin in which _Player, _CallDisp, _Floors,
        /// _Background and _Logs are each set or null on their own. A null field means either that
        /// the section is absent or that some value in it failed to parse, and the two cases are
        /// not told apart, so callers must check every section before use.
        /// </summary>
        public ConfigRin Read()
        {
            // Stays null unless Load succeeds. The catch returns before any use, so the later
            // dereferences of xConfigRin only run with a loaded document.
            XDocument xConfigRin = null;
            // The same path expression is built again in Write, so both methods address one file:
            // Write updates exactly the document Read parsed.
            string path = Application.StartupPath + "\\" + ConfigRinNameFile;
            // When the check fails, control goes to the final else and Read returns null without
            // trying to parse anything. File.Exists also returns false when the path cannot be
            // checked, for example on an access error, which ends in the same null.
            if (File.Exists(path))
            {
                // Only the load is guarded here. Once it succeeds, each section below has its own
                // try block, so a parse error inside one section does not end Read, and the
                // sections filled before it keep their values.
                try
                {
                    // Load parses the whole document up front, so Read does no further disk access
                    // after this call, and every section below queries the same in-memory tree.
                    xConfigRin = XDocument.Load(path);
                }
                catch
                {
                    // Malformed XML and I/O errors both land here and give the same null as a
                    // missing file. No message is shown, unlike in the call_disp section below.
                    return null;
                }
                // Created only after the document has loaded. The five sections are then filled in
                // a fixed order, player, call_disp, floors, background and logs, each in its own
                // try block, so an exception in one leaves the fields set before it intact and the
                // later sections still run.
                ConfigRin configRin;
                configRin = new ConfigRin();
                /// Чтение Конфигурации плеера
                try
                {
                    // Descendants searches the whole document at any depth, so a player element
                    // nested anywhere counts. Without this check, Single on an empty sequence
                    // would throw. Both paths end with _Player null, so the caller cannot tell an
                    // absent section from a broken one.
                    if (xConfigRin.Descendants("player").Any())
                    {
                        // Single requires exactly one player element; a second one throws
                        // InvalidOperationException, which the catch turns into a null _Player.
                        // The Select projection runs lazily inside Single, so every parse error it
                        // raises is still inside this try. chunk and group are read with Element
                        // and must be direct children. Each options value comes from
                        // Descendants("options").Attributes(name).Single(), which needs exactly
                        // one attribute of that name across all options elements below player.
                        // enable is true only for the exact text "1", so "true" or " 1" reads as
                        // false.
                        configRin._Player = xConfigRin.Descendants("player")
                            .Select(ply => new Player
                            {
                                Name = ply.Element("chunk").Value.Trim(),
                                Group = byte.Parse(ply.Element("group").Value),
                                _Options = new Options
                                {
                                    Priority = byte.Parse(ply.Descendants("options").Attributes("priority").Single().Value),
                                    Enable = (ply.Descendants("options").Attributes("enable").Single().Value == "1") ? true : false,
                                    From_DateTime = new aDateTime
                                    {
                                        Date = GetDate(ply.Descendants("options").Attributes("from_datetime").Single().Value),
                                        Time = GetTime(ply.Descendants("options").Attributes("from_datetime").Single().Value)
                                    },
                                    To_DateTime = new aDateTime
                                    {
                                        Date = GetDate(ply.Descendants("options").Attributes("to_datetime").Single().Value),
                                        Time = GetTime(ply.Descendants("options").Attributes("to_datetime").Single().Value)
                                    },
                                    Counter = ply.Descendants("options").Attributes("counter").Single().Value,
                                    Param0 = int.Parse(ply.Descendants("options").Attributes("param0").Single().Value),
                                    Param1 = ply.Descendants("options").Attributes("param1").Single().Value,
                                    Param2 = ply.Descendants("options").Attributes("param2").Single().Value,
                                    Param3 = ply.Descendants("options").Attributes("param3").Single().Value,
                                    TPlayDelay = ply.Descendants("options").Attributes("tplaydelay").Single().Value
                                },
                                DaySchedule0 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule0").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule0").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule0").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule0").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule0").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule1 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule1").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule1").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule1").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule1").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule1").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule2 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule2").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule2").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule2").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule2").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule2").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule3 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule3").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule3").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule3").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule3").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule3").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule4 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule4").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule4").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule4").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule4").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule4").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule5 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule5").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule5").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule5").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule5").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule5").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule6 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule6").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule6").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule6").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule6").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule6").Attributes("KMul_R").Single().Value)
                                    }
                                },
                                DaySchedule7 = new Schedule
                                {
                                    PeriodDay = ply.Descendants("day_schedule7").Attributes("period_day").Single().Value,
                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(ply.Descendants("day_schedule7").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(ply.Descendants("day_schedule7").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(ply.Descendants("day_schedule7").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(ply.Descendants("day_schedule7").Attributes("KMul_R").Single().Value)
                                    }
                                }
                            }).Single();
                    }
                    else
                        configRin._Player = null;
                }
                catch
                {
                    // Reached for any failure in the projection above, and the exception is
                    // dropped without a message. One bad value is enough: KMul_L="300" overflows
                    // byte.Parse, a missing day_schedule5 makes Single throw on an empty sequence,
                    // and a from_datetime with no space makes GetTime index past its array. Each
                    // of these leaves _Player null while call_disp and the later sections are
                    // still read. group, priority and the 32 gain values of the eight day
                    // schedules must each be whole numbers from 0 to 255, and param0 must fit an
                    // int.
                    configRin._Player = null;
                }
                /// Чтение Конфигурации Диспетчерской
                try
                {
                    // call_disp carries its gain on the options element rather than on per-day
                    // schedules, adds repeat_msg and tpause_msg to its options, and has language1,
                    // language2, folder and audio_messages as direct children read with Element.
                    // Only message00 and message01 are taken from audio_messages, stored under
                    // keys 0 and 1. A missing one makes Attribute return null and .Value throw,
                    // which goes to the catch below. As with player, Single needs exactly one
                    // call_disp element in the document.
                    if (xConfigRin.Descendants("call_disp").Any())
                        configRin._CallDisp = xConfigRin.Descendants("call_disp")
                            .Select(calldisp => new CallDisp
                            {
                                Name = calldisp.Element("chunk").Value.Trim(),
                                Group = byte.Parse(calldisp.Element("group").Value),
                                _Options = new Options
                                {
                                    Priority = byte.Parse(calldisp.Descendants("options").Attributes("priority").Single().Value),
                                    Enable = (calldisp.Descendants("options").Attributes("enable").Single().Value == "1") ? true : false,

                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(calldisp.Descendants("options").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(calldisp.Descendants("options").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(calldisp.Descendants("options").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(calldisp.Descendants("options").Attributes("KMul_R").Single().Value)
                                    },

                                    From_DateTime = new aDateTime
                                    {
                                        Date = GetDate(calldisp.Descendants("options").Attributes("from_datetime").Single().Value),
                                        Time = GetTime(calldisp.Descendants("options").Attributes("from_datetime").Single().Value)
                                    },

                                    To_DateTime = new aDateTime
                                    {
                                        Date = GetDate(calldisp.Descendants("options").Attributes("to_datetime").Single().Value),
                                        Time = GetTime(calldisp.Descendants("options").Attributes("to_datetime").Single().Value)
                                    },

                                    Counter = calldisp.Descendants("options").Attributes("counter").Single().Value,
                                    Param0 = int.Parse(calldisp.Descendants("options").Attributes("param0").Single().Value),
                                    Param1 = calldisp.Descendants("options").Attributes("param1").Single().Value,
                                    Param2 = calldisp.Descendants("options").Attributes("param2").Single().Value,
                                    Param3 = calldisp.Descendants("options").Attributes("param3").Single().Value,
                                    TPlayDelay = calldisp.Descendants("options").Attributes("tplaydelay").Single().Value,
                                    RepeatMsg = calldisp.Descendants("options").Attributes("repeat_msg").Single().Value,
                                    TPauseMsg = calldisp.Descendants("options").Attributes("tpause_msg").Single().Value
                                },
                                Language1 = new _Language
                                {
                                    ShortName = calldisp.Element("language1").Value.Trim()
                                },
                                Language2 = new _Language
                                {
                                    ShortName = calldisp.Element("language2").Value.Trim()
                                },

                                Folder = calldisp.Element("folder").Value.Trim(),

                                _AudioMessages = new AudioMessages
                                {
                                    _Message = new Dictionary<int, string>()
                                        {
                                            {  0, calldisp.Element("audio_messages").Attribute("message00").Value },
                                            {  1, calldisp.Element("audio_messages").Attribute("message01").Value }
                                        }
                                }
                            }).Single();
                    else
                        configRin._CallDisp = null;
                }
                catch (Exception ex)
                {
                    // Of the five sections, only a call_disp failure is reported to the user, with
                    // the exception text. MessageBox.Show is modal, so Read waits here until the
                    // box is closed before it goes on to floors.
                    MessageBox.Show(ex.Message);
                    // After the message the section is still cleared, so the caller gets the same
                    // null as for an absent call_disp element.
                    configRin._CallDisp = null;
                }
                /// Чтение Конфигурации Этажей 
                try
                {
                    // Every message-N value is also used as a key into DescriptionAudioFiles. A
                    // file name that is not in that dictionary throws KeyNotFoundException, and
                    // that drops the whole Floors section to null, not just that one floor. Where
                    // a ?. yields null for a missing attribute, the lookup with a null key throws
                    // as well, so all 70 attributes from message-5 through message64 are required.
                    // Unlike the options values, chunk, group, language1, language2, folder and
                    // audio_messages go through Element(), so they must be direct children of
                    // floors.
                    if (xConfigRin.Descendants("floors").Any())
                        configRin._Floors = xConfigRin.Descendants("floors")
                            .Select(floors => new Floors
                            {
                                Name = floors.Element("chunk").Value.Trim(),
                                Group = byte.Parse(floors.Element("group").Value),
                                _Options = new Options
                                {
                                    Priority = byte.Parse(floors.Descendants("options").Attributes("priority").Single().Value),
                                    Enable = (floors.Descendants("options").Attributes("enable").Single().Value == "1") ? true : false,

                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(floors.Descendants("options").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(floors.Descendants("options").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(floors.Descendants("options").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(floors.Descendants("options").Attributes("KMul_R").Single().Value)
                                    },

                                    From_DateTime = new aDateTime
                                    {
                                        Date = GetDate(floors.Descendants("options").Attributes("from_datetime").Single().Value),
                                        Time = GetTime(floors.Descendants("options").Attributes("from_datetime").Single().Value)
                                    },

                                    To_DateTime = new aDateTime
                                    {
                                        Date = GetDate(floors.Descendants("options").Attributes("to_datetime").Single().Value),
                                        Time = GetTime(floors.Descendants("options").Attributes("to_datetime").Single().Value)
                                    },

                                    Counter = floors.Descendants("options").Attributes("counter").Single().Value,
                                    Param0 = int.Parse(floors.Descendants("options").Attributes("param0").Single().Value),
                                    Param1 = floors.Descendants("options").Attributes("param1").Single().Value,
                                    Param2 = floors.Descendants("options").Attributes("param2").Single().Value,
                                    Param3 = floors.Descendants("options").Attributes("param3").Single().Value,
                                    TPlayDelay = floors.Descendants("options").Attributes("tplaydelay").Single().Value,
                                    RepeatMsg = floors.Descendants("options").Attributes("repeat_msg").Single().Value,
                                    TPauseMsg = floors.Descendants("options").Attributes("tpause_msg").Single().Value
                                },
                                Language1 = new _Language
                                {
                                    ShortName = floors.Element("language1").Value.Trim()
                                },
                                Language2 = new _Language
                                {
                                    ShortName = floors.Element("language2").Value.Trim()
                                },

                                Folder = floors.Element("folder").Value.Trim(),


                                _AudioMessageFloor = new Dictionary<int, AudioMessageFloor>
                                    {
                                        { -5, new AudioMessageFloor() {NameFileAudio = (floors.Element("audio_messages")?.Attribute("message-5").Value), DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages")?.Attribute("message-5").Value]}},
                                        { -4, new AudioMessageFloor() {NameFileAudio = (floors.Element("audio_messages").Attribute("message-4").Value),DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message-4").Value]}},
                                        { -3, new AudioMessageFloor() {NameFileAudio = (floors.Element("audio_messages").Attribute("message-3").Value),DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message-3").Value]}},
                                        { -2, new AudioMessageFloor() {NameFileAudio = (floors.Element("audio_messages").Attribute("message-2").Value),DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message-2").Value]}},
                                        { -1, new AudioMessageFloor() {NameFileAudio = (floors.Element("audio_messages").Attribute("message-1").Value),DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message-1").Value]}},
                                        {  0, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message00").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message00").Value]}},
                                        {  1, new AudioMessageFloor() {NameFileAudio = (floors.Element("audio_messages")?.Attribute("message01")?.Value),DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages")?.Attribute("message01")?.Value]}},
                                        {  2, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message02").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message02").Value]}},
                                        {  3, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message03").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message03").Value]}},
                                        {  4, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message04").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message04").Value]}},
                                        {  5, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message05").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message05").Value]}},
                                        {  6, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message06").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message06").Value]}},
                                        {  7, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message07").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message07").Value]}},
                                        {  8, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message08").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message08").Value]}},
                                        {  9, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message09").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message09").Value]}},
                                        { 10, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message10").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message10").Value]}},
                                        { 11, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message11").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message11").Value]}},
                                        { 12, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message12").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message12").Value]}},
                                        { 13, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message13").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message13").Value]}},
                                        { 14, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message14").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message14").Value]}},
                                        { 15, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message15").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message15").Value]}},
                                        { 16, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message16").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message16").Value]}},
                                        { 17, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message17").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message17").Value]}},
                                        { 18, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message18").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message18").Value]}},
                                        { 19, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message19").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message19").Value]}},
                                        { 20, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message20").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message20").Value]}},
                                        { 21, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message21").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message21").Value]}},
                                        { 22, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message22").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message22").Value]}},
                                        { 23, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message23").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message23").Value]}},
                                        { 24, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message24").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message24").Value]}},
                                        { 25, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message25").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message25").Value]}},
                                        { 26, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message26").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message26").Value]}},
                                        { 27, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message27").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message27").Value]}},
                                        { 28, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message28").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message28").Value]}},
                                        { 29, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message29").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message29").Value]}},
                                        { 30, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message30").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message30").Value]}},
                                        { 31, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message31").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message31").Value]}},
                                        { 32, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message32").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message32").Value]}},
                                        { 33, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message33").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message33").Value]}},
                                        { 34, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message34").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message34").Value]}},
                                        { 35, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message35").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message35").Value]}},
                                        { 36, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message36").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message36").Value]}},
                                        { 37, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message37").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message37").Value]}},
                                        { 38, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message38").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message38").Value]}},
                                        { 39, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message39").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message39").Value]}},
                                        { 40, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message40").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message40").Value]}},
                                        { 41, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message41").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message41").Value]}},
                                        { 42, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message42").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message42").Value]}},
                                        { 43, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message43").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message43").Value]}},
                                        { 44, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message44").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message44").Value]}},
                                        { 45, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message45").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message45").Value]}},
                                        { 46, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message46").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message46").Value]}},
                                        { 47, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message47").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message47").Value]}},
                                        { 48, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message48").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message48").Value]}},
                                        { 49, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message49").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message49").Value]}},
                                        { 50, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message50").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message50").Value]}},
                                        { 51, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message51").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message51").Value]}},
                                        { 52, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message52").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message52").Value]}},
                                        { 53, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message53").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message53").Value]}},
                                        { 54, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message54").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message54").Value]}},
                                        { 55, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message55").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message55").Value]}},
                                        { 56, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message56").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message56").Value]}},
                                        { 57, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message57").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message57").Value]}},
                                        { 58, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message58").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message58").Value]}},
                                        { 59, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message59").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message59").Value]}},
                                        { 60, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message60").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message60").Value]}},
                                        { 61, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message61").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message61").Value]}},
                                        { 62, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages").Attribute("message62").Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages").Attribute("message62").Value]}},
                                        { 63, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages")?.Attribute("message63")?.Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages")?.Attribute("message63")?.Value]}},
                                        { 64, new AudioMessageFloor() {NameFileAudio = floors.Element("audio_messages")?.Attribute("message64")?.Value,DescriptionFileAudio = DescriptionAudioFiles[floors.Element("audio_messages")?.Attribute("message64")?.Value]}},
                                    }
                            }).Single();
                    else
                        configRin._Floors = null;
                }
                catch (Exception)
                {
                    // The exception is discarded without a message. Besides the description
                    // lookups, a missing option attribute, a byte value outside 0 to 255, a
                    // date-time without a space or a second floors element all end here with
                    // _Floors null, while background and logs are still read.
                    configRin._Floors = null;
                }
                /// Чтение конфигурации БЭКГРАУДНЫХ трэков
                try
                {
                    // background reads the same options as call_disp, including the gain
                    // attributes, repeat_msg and tpause_msg, plus a folder child. It has no
                    // language or audio_messages elements, so none are required. Its Name, Group
                    // and Folder use Element and must be direct children of background, and Single
                    // again needs exactly one background element.
                    if (xConfigRin.Descendants("background").Any())
                        configRin._Background = xConfigRin.Descendants("background")
                            .Select(background => new Background
                            {
                                Name = background.Element("chunk").Value.Trim(),
                                Group = byte.Parse(background.Element("group").Value),
                                _Options = new Options
                                {
                                    Priority = byte.Parse(background.Descendants("options").Attributes("priority").Single().Value),
                                    Enable = (background.Descendants("options").Attributes("enable").Single().Value == "1") ? true : false,

                                    _Gain = new Gain()
                                    {
                                        KDiv_L = byte.Parse(background.Descendants("options").Attributes("KDiv_L").Single().Value),
                                        KDiv_R = byte.Parse(background.Descendants("options").Attributes("KDiv_R").Single().Value),
                                        KMul_L = byte.Parse(background.Descendants("options").Attributes("KMul_L").Single().Value),
                                        KMul_R = byte.Parse(background.Descendants("options").Attributes("KMul_R").Single().Value)
                                    },

                                    From_DateTime = new aDateTime
                                    {
                                        Date = GetDate(background.Descendants("options").Attributes("from_datetime").Single().Value),
                                        Time = GetTime(background.Descendants("options").Attributes("from_datetime").Single().Value)
                                    },

                                    To_DateTime = new aDateTime
                                    {
                                        Date = GetDate(background.Descendants("options").Attributes("to_datetime").Single().Value),
                                        Time = GetTime(background.Descendants("options").Attributes("to_datetime").Single().Value)
                                    },

                                    Counter = background.Descendants("options").Attributes("counter").Single().Value,
                                    Param0 = int.Parse(background.Descendants("options").Attributes("param0").Single().Value),
                                    Param1 = background.Descendants("options").Attributes("param1").Single().Value,
                                    Param2 = background.Descendants("options").Attributes("param2").Single().Value,
                                    Param3 = background.Descendants("options").Attributes("param3").Single().Value,
                                    TPlayDelay = background.Descendants("options").Attributes("tplaydelay").Single().Value,
                                    RepeatMsg = background.Descendants("options").Attributes("repeat_msg").Single().Value,
                                    TPauseMsg = background.Descendants("options").Attributes("tpause_msg").Single().Value
                                },

                                Folder = background.Element("folder").Value.Trim(),
                            }).Single();
                    else
                        configRin._Background = null;
                }
                catch
                {
                    // Silent, like the player catch: the cause is lost and _Background is null,
                    // which Write later treats as a section to leave untouched.
                    configRin._Background = null;
                }
                /// Если в Конфигурации есть секция Logs то ее Добавить в память!
                try
                {
                    // Unlike the other sections, both logs attributes are optional. An absent
                    // logEvents_enable or logErrors_enable reads as the string "0", and a logs
                    // element with no options child at all still gives a Logs with both values
                    // "0". Values are kept as raw strings and not checked, so "yes" stays "yes".
                    // Two logs elements, or the same attribute on two options elements, make
                    // Single throw, and the catch sets _Logs to null.
                    if (xConfigRin.Descendants("logs").Any())
                        configRin._Logs = xConfigRin.Descendants("logs").Select(log =>
                            new Logs
                            {
                                sEvents = (log.Descendants("options").Attributes("logEvents_enable").Any()) ? log.Descendants("options").Attributes("logEvents_enable").Single().Value : "0",
                                sError = (log.Descendants("options").Attributes("logErrors_enable").Any()) ? log.Descendants("options").Attributes("logErrors_enable").Single().Value : "0"
                            }).Single();
                    else
                        configRin._Logs = null;
                }
                catch (Exception)
                {
                    // Null here looks the same to the caller as the null set when the logs element
                    // is absent.
                    configRin._Logs = null;
                }
                // Returned even when every section came out null. Only a missing or unloadable
                // file gives a null result from Read.
                return configRin;
            }
            else return null;
        }

        /// <summary>
        /// Returns false when the file is missing, cannot be loaded or cannot be saved, and true
        /// after a successful save. The attribute updates in the player, call_disp, floors and
        /// background blocks run outside any try, so a missing attribute or dictionary key throws
        /// out to the caller before Save. Because the loaded document lives only in memory, the
        /// file on disk is not changed by that call. Only the logs block swallows its own errors.
        /// </summary>
        public bool Write(ConfigRin _configRin)
        {
            // Local only. Every change below is made on this in-memory copy and reaches disk only
            // through the Save at the end of the method.
            XDocument xConfigRin = null;
            // Built the same way as in Read, so Write targets the very file Read parses.
            string path = Application.StartupPath + "\\" + ConfigRinNameFile;
            // Write never creates the file; with no file there it returns false. Settings can
            // therefore only be written into a document that already holds the matching elements
            // and attributes.
            if (File.Exists(path))
            {
                try
                {
                    // The file is parsed again rather than reusing a document from Read. Any value
                    // that ConfigRin does not carry keeps whatever the file holds at this moment,
                    // including edits made by other means since Read ran.
                    xConfigRin = XDocument.Load(path);
                }
                catch
                {
                    // Parse and I/O failures return false without a message, whereas a failed Save
                    // below shows one.
                    return false;
                }
            }
            else return false;

            /// Конфигурации для Плеера!!!
            if (_configRin._Player != null)
            {
                /// Атрибуты: Приоритета и Выключения Трека
                if (xConfigRin.Descendants("player").Descendants("options").Attributes("enable").Single() != null)
                    xConfigRin.Descendants("player").Descendants("options").Attributes("enable").Single().Value = (_configRin._Player._Options.Enable) ? "1" : "0";
                /// Атрибуты: От и До "Даты и Времени"
                if (xConfigRin.Descendants("player").Descendants("options").Attributes("from_datetime").Single() != null)
                    xConfigRin.Descendants("player").Descendants("options").Attributes("from_datetime").Single().Value = String.Format("{0} {1}", _configRin._Player._Options.From_DateTime.Date, _configRin._Player._Options.From_DateTime.Time);
                // from_datetime above and to_datetime here are rebuilt as Date, one space, Time,
                // the form that GetDate and GetTime split on the next Read. A time that GetTime
                // changed from "24:..." to "00:..." is written back as "00:...". Each Single here
                // and below needs exactly one matching attribute under player; zero or two matches
                // throw InvalidOperationException out of Write.
                if (xConfigRin.Descendants("player").Descendants("options").Attributes("to_datetime").Single() != null)
                    xConfigRin.Descendants("player").Descendants("options").Attributes("to_datetime").Single().Value = String.Format("{0} {1}", _configRin._Player._Options.To_DateTime.Date, _configRin._Player._Options.To_DateTime.Time);

                // tplaydelay is copied as the string Read kept, with no parsing on either side, so
                // any text round-trips. Priority, counter and param0 to param3 are not written for
                // the player and keep the values already in the file.
                if (xConfigRin.Descendants("player").Descendants("options").Attributes("tplaydelay").Single() != null)
                    xConfigRin.Descendants("player").Descendants("options").Attributes("tplaydelay").Single().Value = _configRin._Player._Options.TPlayDelay;
                /// Сохранить Чтение Конфигурации Расписания проигрывания Музыки!
                /// День - Пн - Вс
                if (xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule0.PeriodDay;
                // DaySchedule0 to DaySchedule7 must each be non-null on the ConfigRin, or reading
                // PeriodDay throws NullReferenceException out of Write. A ConfigRin from Read has
                // all eight whenever _Player is set. period_day is written back as the raw string.
                if (xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule1.PeriodDay;
                // Descendants under player finds day_schedule2 at any depth, matching how Read
                // looked it up, so schedule elements may be nested as long as each period_day
                // occurs exactly once per schedule name.
                if (xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule2.PeriodDay;
                if (xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule3.PeriodDay;
                if (xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule4.PeriodDay;
                if (xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule5.PeriodDay;
                if (xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule6.PeriodDay;
                // day_schedule7 completes the period_day writes. The schedules are numbered 0 to
                // 7, eight in all, and the gain writes below follow the same numbering.
                if (xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("period_day").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("period_day").Single().Value = _configRin._Player.DaySchedule7.PeriodDay;
                /// Запись Усиления для дня Пн - Вс
                /// Усиление Для Участков плеера!!!
                if (xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule0._Gain.KMul_L.ToString();
                // Gains are written with ToString as plain decimal text from "0" to "255", which
                // byte.Parse on Read accepts again; a KMul_R of 128 becomes "128". Setting Value
                // on an existing XAttribute keeps its position, so writing KMul before KDiv, the
                // reverse of Read's order, does not reorder the file.
                if (xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule0._Gain.KMul_R.ToString();
                // Player gains live only on the day schedules. Neither Read nor Write touches KMul
                // or KDiv attributes on the player's options element, and Read does not assign
                // _Player._Options._Gain.
                if (xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule0._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule0").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule0._Gain.KDiv_R.ToString();
                // From here the same four attributes repeat for day_schedule1 through
                // day_schedule7, 32 gain writes in all. Each needs its schedule's _Gain to be
                // non-null on the ConfigRin.
                if (xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule1._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule1._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule1._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule1").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule1._Gain.KDiv_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule2._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule2._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule2._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule2").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule2._Gain.KDiv_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule3._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule3._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule3._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule3").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule3._Gain.KDiv_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule4._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule4._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule4._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule4").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule4._Gain.KDiv_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule5._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule5._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule5._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule5").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule5._Gain.KDiv_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule6._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule6._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule6._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule6").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule6._Gain.KDiv_R.ToString();
                // Last of the per-day gain writes. After the player block, each other section is
                // written only if its ConfigRin field is non-null, so a section that Read returned
                // as null is left in the file untouched.
                if (xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KMul_L").Single().Value = _configRin._Player.DaySchedule7._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KMul_R").Single().Value = _configRin._Player.DaySchedule7._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KDiv_L").Single().Value = _configRin._Player.DaySchedule7._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("player").Descendants("day_schedule7").Attributes("KDiv_R").Single().Value = _configRin._Player.DaySchedule7._Gain.KDiv_R.ToString();
            }
            // Writes enable, both date-times, tplaydelay, repeat_msg, tpause_msg, the two language
            // texts, the four gains, param0 and both audio message names. Priority, counter,
            // param1 to param3, chunk, group and folder are left as the file has them.
            if (_configRin._CallDisp != null)
            {
                /// Конфигурации для Диспетчерской!!!
                /// Атрибуты: Приоритета, Выключения Трека, Повтора Диктофонных Сообщений и Паузы Между Ними
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("enable").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("enable").Single().Value = (_configRin._CallDisp._Options.Enable) ? "1" : "0";
                /// Атрибуты: От и До "Даты и Времени"
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("from_datetime").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("from_datetime").Single().Value = String.Format("{0} {1}", _configRin._CallDisp._Options.From_DateTime.Date, _configRin._CallDisp._Options.From_DateTime.Time);
                // Same Date, space, Time form as the player's date-times. A Date or Time that
                // already contains a space would move the split point that GetDate and GetTime use
                // on the next Read.
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("to_datetime").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("to_datetime").Single().Value = String.Format("{0} {1}", _configRin._CallDisp._Options.To_DateTime.Date, _configRin._CallDisp._Options.To_DateTime.Time);

                // TPlayDelay, RepeatMsg and TPauseMsg are strings on both sides, so each value is
                // written exactly as set, without validation.
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("tplaydelay").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("tplaydelay").Single().Value = _configRin._CallDisp._Options.TPlayDelay;
                // repeat_msg must already exist on call_disp's options. Outside the logs section,
                // Write adds no missing attributes.
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("repeat_msg").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("repeat_msg").Single().Value = _configRin._CallDisp._Options.RepeatMsg;
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("tpause_msg").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("tpause_msg").Single().Value = _configRin._CallDisp._Options.TPauseMsg;
                /// Атрибуты: Языковых Версий
                if (xConfigRin.Descendants("call_disp").Descendants("language1").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("language1").Single().Value = _configRin._CallDisp.Language1.ShortName;
                // Setting Value on an element replaces all of its content with the text. Write
                // finds language2 at any depth below call_disp, while Read takes it only as a
                // direct child and trims it.
                if (xConfigRin.Descendants("call_disp").Descendants("language2").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("language2").Single().Value = _configRin._CallDisp.Language2.ShortName;
                /// Усиление Для Диспетчерской
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KMul_L").Single().Value = _configRin._CallDisp._Options._Gain.KMul_L.ToString();
                // Same byte-to-text form as the player gains. Here the four gains sit on
                // call_disp's options element, where Read took them.
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KMul_R").Single().Value = _configRin._CallDisp._Options._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KDiv_L").Single().Value = _configRin._CallDisp._Options._Gain.KDiv_L.ToString();
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("KDiv_R").Single().Value = _configRin._CallDisp._Options._Gain.KDiv_R.ToString();
                /// Параметр0 - опрашивать(input_sec)/переигрывать(default_sec) сообщения о Нарушении Расписания СОу в секундах
                if (xConfigRin.Descendants("call_disp").Descendants("options").Attributes("param0").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("options").Attributes("param0").Single().Value = _configRin._CallDisp._Options.Param0.ToString();

                /// Получить имя аудиофайла для Нарушения Расписания Сертификации Плеера!
                if (xConfigRin.Descendants("call_disp").Descendants("audio_messages").Attributes("message00").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("audio_messages").Attributes("message00").Single().Value = _configRin._CallDisp._AudioMessages._Message[0];
                // _Message must hold keys 0 and 1, or the indexer throws KeyNotFoundException out
                // of Write; a ConfigRin built by Read always has both. A null entry fails as well,
                // because the XAttribute.Value setter rejects null with ArgumentNullException.
                if (xConfigRin.Descendants("call_disp").Descendants("audio_messages").Attributes("message01").Single() != null)
                    xConfigRin.Descendants("call_disp").Descendants("audio_messages").Attributes("message01").Single().Value = _configRin._CallDisp._AudioMessages._Message[1];

            }

            /// Конфигурации для Этажей!!!
            if (_configRin._Floors != null)
            {
                /// Атрибуты: Приоритета, Выключения Трека, Повтора Диктофонных Сообщений и Паузы Между Ними
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("enable").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("enable").Single().Value = (_configRin._Floors._Options.Enable) ? "1" : "0";
                /// Атрибуты: От и До "Даты и Времени"
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("from_datetime").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("from_datetime").Single().Value = String.Format("{0} {1}", _configRin._Floors._Options.From_DateTime.Date, _configRin._Floors._Options.From_DateTime.Time);
                // Same date-time join as for call_disp. Floors are written like call_disp for
                // options, languages and gains, but without param0.
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("to_datetime").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("to_datetime").Single().Value = String.Format("{0} {1}", _configRin._Floors._Options.To_DateTime.Date, _configRin._Floors._Options.To_DateTime.Time);

                // tplaydelay for floors is copied verbatim, like the other string options.
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("tplaydelay").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("tplaydelay").Single().Value = _configRin._Floors._Options.TPlayDelay;
                // For floors, repeat_msg and tpause_msg sit on the same options element as enable
                // and the gains. Read also requires them, so any _Floors that Read produced came
                // from a file where these attributes exist.
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("repeat_msg").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("repeat_msg").Single().Value = _configRin._Floors._Options.RepeatMsg;
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("tpause_msg").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("tpause_msg").Single().Value = _configRin._Floors._Options.TPauseMsg;
                /// Атрибуты: Языковых Версий
                if (xConfigRin.Descendants("floors").Descendants("language1").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("language1").Single().Value = _configRin._Floors.Language1.ShortName;
                // As with call_disp, the language text is found at any depth below floors and
                // replaced whole. Read takes it with Element, so language2 has to stay a direct
                // child of floors for the next Read to succeed.
                if (xConfigRin.Descendants("floors").Descendants("language2").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("language2").Single().Value = _configRin._Floors.Language2.ShortName;
                /// Усиление Для Этажей
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("KMul_L").Single().Value = _configRin._Floors._Options._Gain.KMul_L.ToString();
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("KMul_R").Single().Value = _configRin._Floors._Options._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("KDiv_L").Single().Value = _configRin._Floors._Options._Gain.KDiv_L.ToString();
                // Last of the floors gains; the loop below then writes the 70 audio slot names.
                if (xConfigRin.Descendants("floors").Descendants("options").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("floors").Descendants("options").Attributes("KDiv_R").Single().Value = _configRin._Floors._Options._Gain.KDiv_R.ToString();

                /// Получить имя аудиофайла для progaudiofile!
                for (int i = -5; i < 65; i++)
                {
                    // dirname holds the attribute name for slot i. The three branches produce the
                    // names Read expects: message-5 to message-1, message00 to message09, and
                    // message10 to message64.
                    string dirname;
                    // Negative numbers carry their own minus sign through "{0}", so -3 gives
                    // "message-3". 0 to 9 get a literal leading zero, so 7 gives "message07". From
                    // 10 up no padding is added, so 42 gives "message42". The bound i < 65 stops
                    // at 64, 70 slots in all.
                    if (i < 0)
                        dirname = String.Format("message{0}", i);
                    else if (i < 10)
                        dirname = String.Format("message0{0}", i);
                    else
                        dirname = String.Format("message{0}", i);
                    // Each key from -5 through 64 must be present in _AudioMessageFloor, or the
                    // indexer throws out of Write before Save runs. Only NameFileAudio goes back
                    // to the file, and DescriptionFileAudio is looked up again from
                    // DescriptionAudioFiles on the next Read. Attributes(dirname).Single()
                    // needs exactly one such attribute across all audio_messages elements under
                    // floors.
                    if (xConfigRin.Descendants("floors").Descendants("audio_messages").Attributes(dirname).Single() != null)
                        xConfigRin.Descendants("floors").Descendants("audio_messages").Attributes(dirname).Single().Value = _configRin._Floors._AudioMessageFloor[i].NameFileAudio;
                }
            }

            /// Конфигурации для БэкграундТРЕКА!!!
            if (_configRin._Background != null)
            {
                /// Атрибуты: Приоритета, Выключения Трека, Повтора Диктофонных Сообщений и Паузы Между Ними
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("enable").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("enable").Single().Value = (_configRin._Background._Options.Enable) ? "1" : "0";
                /// Атрибуты: От и До "Даты и Времени"
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("from_datetime").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("from_datetime").Single().Value = String.Format("{0} {1}", _configRin._Background._Options.From_DateTime.Date, _configRin._Background._Options.From_DateTime.Time);
                // Same Date, space, Time join as the other sections, for background's to_datetime.
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("to_datetime").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("to_datetime").Single().Value = String.Format("{0} {1}", _configRin._Background._Options.To_DateTime.Date, _configRin._Background._Options.To_DateTime.Time);

                // background gets tplaydelay, repeat_msg and tpause_msg like the other sections.
                // It has no language or audio fields, so this block writes only attributes of its
                // options element.
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("tplaydelay").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("tplaydelay").Single().Value = _configRin._Background._Options.TPlayDelay;
                // Read requires repeat_msg and tpause_msg on background too, so a non-null
                // _Background from Read implies both exist for this write.
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("repeat_msg").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("repeat_msg").Single().Value = _configRin._Background._Options.RepeatMsg;
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("tpause_msg").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("tpause_msg").Single().Value = _configRin._Background._Options.TPauseMsg;
                /// Усиление Для Бэкграунд трека
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("KMul_L").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("KMul_L").Single().Value = _configRin._Background._Options._Gain.KMul_L.ToString();
                // Gains use the same decimal byte text as elsewhere, written to background's
                // options element where Read found them.
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("KMul_R").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("KMul_R").Single().Value = _configRin._Background._Options._Gain.KMul_R.ToString();
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("KDiv_L").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("KDiv_L").Single().Value = _configRin._Background._Options._Gain.KDiv_L.ToString();
                // Last write for background. Its folder, chunk, group, priority, counter and
                // params are left as they are in the file.
                if (xConfigRin.Descendants("background").Descendants("options").Attributes("KDiv_R").Single() != null)
                    xConfigRin.Descendants("background").Descendants("options").Attributes("KDiv_R").Single().Value = _configRin._Background._Options._Gain.KDiv_R.ToString();
            }

            #region Конфигурации для Логов
            // Unlike the sections above, errors in the logs block are caught and ignored, and Save
            // still runs. The other sections' changes therefore reach the file even when logs
            // could not be written.
            try
            {
                // A null _Logs leaves any logs element in the file as it is; nothing is removed.
                if (_configRin._Logs != null)
                {
                    // The only place Write adds elements. A missing logs element is created under
                    // Car_Info, and Descendants("Car_Info").Single() requires Car_Info to appear
                    // exactly once anywhere in the document. With none or several, the catch below
                    // skips the rest of the logs update.
                    if (!xConfigRin.Descendants("logs").Any())
                        xConfigRin.Descendants("Car_Info").Single().Add(new XElement("logs"));
                    // Descendants("logs").Single() needs exactly one logs element, which holds
                    // after the step above unless the file already had two.
                    if (!xConfigRin.Descendants("logs").Descendants("options").Any())
                        xConfigRin.Descendants("logs").Single().Add(new XElement("options"));
                    // An existing attribute is overwritten; a missing one is added by
                    // SetAttributeValue, which needs exactly one options element under logs. With
                    // a null sEvents, the Value setter throws ArgumentNullException, which the
                    // catch swallows, and SetAttributeValue adds nothing, since a null value means
                    // removal.
                    if (xConfigRin.Descendants("logs").Descendants("options").Attributes("logEvents_enable").Any())
                        xConfigRin.Descendants("logs").Descendants("options").Attributes("logEvents_enable").Single().Value = _configRin._Logs.sEvents;
                    else
                        xConfigRin.Descendants("logs").Descendants("options").Single().SetAttributeValue("logEvents_enable", _configRin._Logs.sEvents);
                    // Same pattern for logErrors_enable. Both steps share one try, so if writing
                    // logEvents_enable threw, this step is skipped.
                    if (xConfigRin.Descendants("logs").Descendants("options").Attributes("logErrors_enable").Any())
                        xConfigRin.Descendants("logs").Descendants("options").Attributes("logErrors_enable").Single().Value = _configRin._Logs.sError;
                    else
                        xConfigRin.Descendants("logs").Descendants("options").Single().SetAttributeValue("logErrors_enable", _configRin._Logs.sError);
                }
            }
            catch
            { }
            #endregion

            /// Сохранить в Конфигурационный файл!
            try
            {
                // Save rewrites the whole file from the document, so sections and values Write did
                // not touch are kept but serialized again. Insignificant whitespace dropped by
                // Load is replaced by Save's own indentation.
                xConfigRin.Save(path);
            }
            catch (Exception ex)
            {
                // A save failure is reported in a message box rather than thrown, and Write
                // returns false.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The in-memory changes go away with the local document. The ConfigRin passed in
                // is only read from, never modified.
                return false;
            }
            // true means Save succeeded. It does not show whether the logs values were written,
            // since that block hides its errors.
            return true;
        }

        /// <summary>
        /// Get Date in format yyyy-MM-dd
        /// </summary>
        /// <param name="dateTime">Date in format yyyy-MM-dd</param>
        /// <returns>Date in format yyyy-MM-dd</returns>
        public string GetDate(string dateTime)
        {
            // Returns the text before the first space. With no space, Split gives a one-element
            // array and the whole string comes back; with a leading space the result is empty. The
            // format is not checked, so anything before the first space passes as the date.
            return dateTime.Split(' ')[0];
        }
        /// <summary>
        /// Get Time in format hh:mm:ss:f
        /// </summary>
        /// <param name="dateTime">Date Time in format yyyy-MM-dd hh:mm:ss:f</param>
        /// <returns>Time in format hh:mm:ss:f</returns>
        public string GetTime(string dateTime)
        {
            // Splits on every space, and time[1] is the second token. A value with no space has
            // only element 0, so time[1] throws IndexOutOfRangeException, which the calling
            // section's catch in Read turns into a null section.
            string[] time = dateTime.Split(' ');
            // Substring(0, 2) needs at least two characters in the second token; two spaces in a
            // row give an empty token and an ArgumentOutOfRangeException. Only a leading "24" is
            // rewritten, and "23" or "00" pass unchanged.
            if (time[1].Substring(0, 2) == "24")
            {
                // Removes the first two characters and then puts "00" in their place: "24:30:00"
                // becomes ":30:00", then "00:30:00". Only the time changes, and GetDate returns
                // the date unchanged, so the day is not moved forward.
                time[1] = time[1].Remove(0, 2);
                time[1] = time[1].Insert(0, "00");
            }
            // Only the second token is returned, and anything after a further space is dropped:
            // for a value whose tokens after the date are "10:00:00" and "x", the result is
            // "10:00:00".
            return time[1];
        }
        #region Инициализация библиотеки Этажей
        /// <summary>
        /// These dictionaries are field initializers that run for every new XmlConfig, so a
        /// duplicate key in any of them throws ArgumentException at construction. _NameFileAudioRus
        /// maps floor n from 0 to 64 to file n + 1, so floor 12 gives 013.wav. Floors -1 to -5 map
        /// to 066 to 070.wav, so floor -3 gives 068.wav. DescriptionAudioFiles further down is
        /// keyed by file name, and several files share one description. Any file a floor slot names
        /// must be a key there for Read to succeed.
        /// </summary>
        public Dictionary<int, string> _NameFileAudioRus = new Dictionary<int, string>
        {//RU
            { -5, "070.wav" },
            { -4, "069.wav" },
            { -3, "068.wav" },
            { -2, "067.wav" },
            { -1, "066.wav" },

            {  0, "001.wav" },
            {  1, "002.wav" },
            {  2, "003.wav" },
            {  3, "004.wav" },
            {  4, "005.wav" },
            {  5, "006.wav" },
            {  6, "007.wav" },
            {  7, "008.wav" },
            {  8, "009.wav" },
            {  9, "010.wav" },
            { 10, "011.wav" },
            { 11, "012.wav" },
            { 12, "013.wav" },
            { 13, "014.wav" },
            { 14, "015.wav" },
            { 15, "016.wav" },
            { 16, "017.wav" },
            { 17, "018.wav" },
            { 18, "019.wav" },
            { 19, "020.wav" },
            { 20, "021.wav" },
            { 21, "022.wav" },
            { 22, "023.wav" },
            { 23, "024.wav" },
            { 24, "025.wav" },
            { 25, "026.wav" },
            { 26, "027.wav" },
            { 27, "028.wav" },
            { 28, "029.wav" },
            { 29, "030.wav" },
            { 30, "031.wav" },
            { 31, "032.wav" },
            { 32, "033.wav" },
            { 33, "034.wav" },
            { 34, "035.wav" },
            { 35, "036.wav" },
            { 36, "037.wav" },
            { 37, "038.wav" },
            { 38, "039.wav" },
            { 39, "040.wav" },
            { 40, "041.wav" },
            { 41, "042.wav" },
            { 42, "043.wav" },
            { 43, "044.wav" },
            { 44, "045.wav" },
            { 45, "046.wav" },
            { 46, "047.wav" },
            { 47, "048.wav" },
            { 48, "049.wav" },
            { 49, "050.wav" },
            { 50, "051.wav" },
            { 51, "052.wav" },
            { 52, "053.wav" },
            { 53, "054.wav" },
            { 54, "055.wav" },
            { 55, "056.wav" },
            { 56, "057.wav" },
            { 57, "058.wav" },
            { 58, "059.wav" },
            { 59, "060.wav" },
            { 60, "061.wav" },
            { 61, "062.wav" },
            { 62, "063.wav" },
            { 63, "064.wav" },
            { 64, "065.wav" }
        };

        /// <summary>
        /// Keyed by floor number from -5 to 64, the same keys as _NameFileAudioRus, so a floor's
        /// default file and its description share one key. Read does not use this table; the floor
        /// descriptions it fills come from DescriptionAudioFiles by file name.
        /// </summary>
        public Dictionary<int, string> _DescriptionFileAudioRus = new Dictionary<int, string>
        {
            { -5, "Этаж минус пять" },
            { -4, "Этаж минус четыре" },
            { -3, "Этаж минус три" },
            { -2, "Этаж минус два" },
            { -1, "Этаж минус один" }, 
            
            {  0, "Цокольный этаж" }, 
            {  1, "Первый этаж" }, 
            {  2, "Второй этаж" }, 
            {  3, "Третий этаж" }, 
            {  4, "Четвертый этаж" }, 
            {  5, "Пятый этаж" }, 
            {  6, "Шестой этаж" }, 
            {  7, "Седьмой этаж" }, 
            {  8, "Восьмой этаж" }, 
            {  9, "Девятый этаж" }, 
            { 10, "Десятый этаж" }, 
            { 11, "Одинадцатый этаж" }, 
            { 12, "Двенадцатый этаж" }, 
            { 13, "Тринадцатый этаж" }, 
            { 14, "Четырнадцатый этаж" }, 
            { 15, "Пятнадцатый этаж" }, 
            { 16, "Шестнадцатый этаж" }, 
            { 17, "Семнадцатый этаж" }, 
            { 18, "Восемнадцатый этаж" }, 
            { 19, "Девятнадцатый этаж" }, 
            { 20, "Двадцатый этаж" },
            { 21, "Двадцать первый этаж" }, 
            { 22, "Двадцать второй этаж" }, 
            { 23, "Двадцать третий этаж" }, 
            { 24, "Двадцать четвертый этаж" }, 
            { 25, "Двадцать пятый этаж" }, 
            { 26, "Двадцать шестой этаж" }, 
            { 27, "Двадцать седьмой этаж" }, 
            { 28, "Двадцать восьмой этаж" }, 
            { 29, "Двадцать девятый этаж" }, 
            { 30, "Тридцатый этаж" },
            { 31, "Тридцать первый этаж" }, 
            { 32, "Тридцать второй этаж" }, 
            { 33, "Тридцать третий этаж" }, 
            { 34, "Тридцать четвертый этаж" }, 
            { 35, "Тридцать пятый этаж" }, 
            { 36, "Тридцать шестой этаж" }, 
            { 37, "Тридцать седьмой этаж" }, 
            { 38, "Тридцать восьмой этаж" }, 
            { 39, "Тридцать девятый этаж" }, 
            { 40, "Сороковой этаж" },
            { 41, "Сорок первый этаж" }, 
            { 42, "Сорок второй этаж" }, 
            { 43, "Сорок третий этаж" }, 
            { 44, "Сорок четвертый этаж" }, 
            { 45, "Сорок пятый этаж" }, 
            { 46, "Сорок шестой этаж" }, 
            { 47, "Сорок седьмой этаж" }, 
            { 48, "Сорок восьмой этаж" }, 
            { 49, "Сорок девятый этаж" }, 
            { 50, "Пятидесятый этаж" },
            { 51, "Пятьдесят первый этаж" }, 
            { 52, "Пятьдесят второй этаж" }, 
            { 53, "Пятьдесят третий этаж" }, 
            { 54, "Пятьдесят четвертый этаж" }, 
            { 55, "Пятьдесят пятый этаж" }, 
            { 56, "Пятьдесят шестой этаж" }, 
            { 57, "Пятьдесят седьмой этаж" }, 
            { 58, "Пятьдесят восьмой этаж" }, 
            { 59, "Пятьдесят девятый этаж" }, 
            { 60, "Шестидесятый этаж" },
            { 61, "Шестядесят первый этаж" }, 
            { 62, "Шестядесят второй этаж" }, 
            { 63, "Шестядесят третий этаж" }, 
            { 64, "Шестядесят четвертый этаж" }
        };
        #endregion

        /// <summary>
        /// Словарь для вывода Описания Имени Аудиофайлов плеера
        /// </summary>
        public Dictionary<string, string> DescriptionAudioFiles = new Dictionary<string, string>
        {
            // -5
            {"070.wav", "Этаж минус пять" },
            {"173.wav", "Этаж минус пять" },
            {"080.wav", "Минус пятый этаж" },
            // -4
            {"069.wav", "Этаж минус четыре" },
            {"172.wav", "Этаж минус четыре" },
            {"079.wav", "Минус четвертый этаж" },
            // -3
            {"068.wav", "Этаж минус три" },
            {"171.wav", "Этаж минус три" },
            {"078.wav", "Минус третий этаж" },
            // -2
            {"067.wav", "Этаж минус два" },
            {"170.wav", "Этаж минус два" },
            {"077.wav", "Минус второй этаж" },
            // -1
            {"066.wav", "Этаж минус один" },
            {"169.wav", "Этаж минус один" },
            {"076.wav", "Минус первый этаж" },
            // 0
            {"001.wav", "Цокольный этаж" },
            {"071.wav", "Цокольный этаж" },
            {"075.wav", "Цокольный этаж" },
            // 1..64
            {"002.wav", "Первый этаж" },
            {"003.wav", "Второй этаж" },
            {"004.wav", "Третий Этаж" },
            {"005.wav", "Четвертый Этаж" },
            {"006.wav", "Пятый Этаж" },
            {"007.wav", "Шестой Этаж" },
            {"008.wav", "Седьмой Этаж" },
            {"009.wav", "Восьмой Этаж" },
            {"010.wav", "Девятый Этаж" },
            {"011.wav", "Десятый Этаж" },
            {"012.wav", "Одиннадцатый этаж" },
            {"013.wav", "Двенадцатый этаж" },
            {"014.wav", "Тринадцатый этаж" },
            {"015.wav", "Четырнадцатый этаж" },
            {"016.wav", "Пятнадцатый этаж" },
            {"017.wav", "Шестнадцатый этаж" },
            {"018.wav", "Семнадцатый этаж" },
            {"019.wav", "Восемнадцатый этаж" },
            {"020.wav", "Девятнадцатый этаж" },
            {"021.wav", "Двадцатый этаж" },
            {"022.wav", "Двадцать первый этаж" },
            {"023.wav", "Двадцать второй этаж" },
            {"024.wav", "Двадцать третий этаж" },
            {"025.wav", "Двадцать четвертый этаж" },
            {"026.wav", "Двадцать пятый этаж" },
            {"027.wav", "Двадцать шестой этаж" },
            {"028.wav", "Двадцать седьмой этаж" },
            {"029.wav", "Двадцать восьмой этаж" },
            {"030.wav", "Двадцать девятый этаж" },
            {"031.wav", "Тридцатый этаж" },
            {"032.wav", "Тридцать первый этаж" },
            {"033.wav", "Тридцать второй этаж" },
            {"034.wav", "Тридцать третий этаж" },
            {"035.wav", "Тридцать четвертый этаж" },
            {"036.wav", "Тридцать пятый этаж" },
            {"037.wav", "Тридцать шестой этаж" },
            {"038.wav", "Тридцать седьмой этаж" },
            {"039.wav", "Тридцать восьмой этаж" },
            {"040.wav", "Тридцать девятый  этаж" },
            {"041.wav", "Сороковой этаж" },
            {"042.wav", "Сорок первый этаж" },
            {"043.wav", "Сорок второй этаж" },
            {"044.wav", "Сорок третий этаж" },
            {"045.wav", "Сорок четвертый этаж" },
            {"046.wav", "Сорок пятый этаж" },
            {"047.wav", "Сорок шестой этаж" },
            {"048.wav", "Сорок седьмой этаж" },
            {"049.wav", "Сорок восьмой этаж" },
            {"050.wav", "Сорок девятый этаж" },
            {"051.wav", "Пятидесятый  этаж" },
            {"052.wav", "Пятьдесят первый этаж" },
            {"053.wav", "Пятьдесят второй этаж" },
            {"054.wav", "Пятьдесят третий этаж" },
            {"055.wav", "Пятьдесят четвертый этаж" },
            {"056.wav", "Пятьдесят пятый этаж" },
            {"057.wav", "Пятьдесят шестой этаж" },
            {"058.wav", "Пятьдесят седьмой этаж" },
            {"059.wav", "Пятьдесят восьмой этаж" },
            {"060.wav", "Пятьдесят девятый этаж" },
            {"061.wav", "Шестидесятый этаж" },
            {"062.wav", "Шестьдесят первый этаж" },
            {"063.wav", "Шестьдесят второй этаж" },
            {"064.wav", "Шестьдесят третий этаж" },
            {"065.wav", "Шестьдесят четвертый этаж" },
            // Особые зоны
            {"072.wav", "Пентхауc первый уровень" },
            {"073.wav", "Пентхауc второй уровень" },
            {"074.wav", "Подвал" },
            {"082.wav", "Цокольный этаж, первый уровень" },
            {"083.wav", "Цокольный этаж, второй уровень" },
            {"084.wav", "Мезонин" },
            {"085.wav", "Мезонин первый уровень" },
            {"086.wav", "Мезонин второй уровень" },
            {"087.wav", "Торговая зона" },
            {"088.wav", "Торговая зона первый уровень" },
            {"089.wav", "Торговая зона второй уровень" },
            {"090.wav", "Торговая зона третий уровень" },
            {"091.wav", "Паркинг, нулевой уровень" },
            {"098.wav", "Паркинг, нулевой уровень" },
            {"092.wav", "Паркинг, первый уровень" },
            {"099.wav", "Паркинг, первый уровень" },
            {"093.wav", "Паркинг, второй уровень" },
            {"100.wav", "Паркинг, второй уровень" },
            {"094.wav", "Паркинг, третий уровень" },
            {"095.wav", "Паркинг, четвертый уровень" },
            {"096.wav", "Паркинг, пятый уровень" },
            {"097.wav", "Паркинг, шестой уровень" },
            {"101.wav", "Ресторан" },
            {"102.wav", "Бар" },
            {"103.wav", "Кафе" },
            {"107.wav", "Кафе" },
            {"104.wav", "Супермаркет" },
            {"105.wav", "Терраса" },
            {"106.wav", "Бассейн" },
            {"108.wav", "Главный вход" },
            {"109.wav", "Зона выхода" },
            {"110.wav", "Холл" },
            {"111.wav", "Ресепшен" },
            {"112.wav", "Прилет" },
            {"113.wav", "Вылет" },
            {"114.wav", "Мезонин" },
            {"129.wav", "Открытая терраса" },
            {"130.wav", "Платформа" },
            {"131.wav", "Галерея" },
            {"132.wav", "Атрий" },
            {"133.wav", "Павильон" },
            {"134.wav", "Приёмная" },
            {"135.wav", "Первая помощь" },
            {"136.wav", "Лобби" },
            {"137.wav", "Бутики" },
            {"138.wav", "Парикмахерская" },
            {"139.wav", "Казино" },
            {"140.wav", "Игровая комната" },
            {"141.wav", "Салон" },
            {"142.wav", "Бальная комната" },
            {"143.wav", "Ночной клуб" },
            {"144.wav", "Конгресс холл" },
            {"145.wav", "Администрация" },
            {"146.wav", "Офис" },
            {"147.wav", "Выставочный зал" },
            {"148.wav", "Выставочный зал" },
            {"149.wav", "Фитнес центр" },
            {"150.wav", "Офисы" },
            {"151.wav", "Хирургия" },
            {"152.wav", "Аптека" },
            {"153.wav", "Нотариус" },
            {"154.wav", "Адвокатская контора" },
            {"155.wav", "Адвокат" },
            {"158.wav", "Технический этаж" },
            {"174.wav", "Улица" },
            {"175.wav", "Крыльцо" },
            {"178.wav", "Перрон" }
        };
    }
}
