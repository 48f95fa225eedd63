/*
 * Checks the Configrin.ini model in two ways. First it tests the gain, counter, schedule and log
 * classes on their own. Then it tests XmlConfig and the ConfigRinForm editor against a copy of the
 * sample card's file. Each file-based test goes through WithSampleConfig, which copies the sample
 * into the folder XmlConfig reads from, runs the test body and deletes the copy afterwards. So
 * each of those tests starts from the sample's content, and Write is only ever checked against
 * that copy.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SDExplorer.Tests
{
    /// <summary>
    /// The configuration model and XmlConfig on the sample card's Configrin.ini.
    /// </summary>
    public class ConfigRinTests
    {
        [Fact]
        public void GainStepsRoundTripThroughTheirTables()
        {
            // SetGain(3) is expected to fill the right-hand pair with 5 and 16, and GetGain reads
            // the step back from them.
            var gain = new Gain();
            gain.SetGain(3);
            Assert.Equal(3, gain.GetGain());
            Assert.Equal(5, gain.KMul_R);
            Assert.Equal(16, gain.KDiv_R);

            // A step of 17 is expected to leave the earlier step 3 in place rather than change the
            // gain.
            gain.SetGain(17);
            Assert.Equal(3, gain.GetGain());

            gain.SetGainSchedule(8);
            Assert.Equal(8, gain.GetGainSchedule());
            // A left-hand pair of 1/10 must not move the schedule step away from 8, so
            // GetGainSchedule does not follow these two fields.
            gain.KMul_L = 1;
            gain.KDiv_L = 10;
            Assert.Equal(8, gain.GetGainSchedule());
            // With the left pair at 63/1, GetGain is expected to report 16, even though the right
            // pair still holds step 3's values.
            gain.KMul_L = 63;
            gain.KDiv_L = 1;
            Assert.Equal(16, gain.GetGain());
        }

        [Fact]
        public void CounterIsReadAsHex()
        {
            // The setter parses its input as hexadecimal and the getter gives decimal. "0x1A"
            // becomes 26, and a bare "10" is also taken as hex and becomes 16.
            Assert.Equal("26", new Options { Counter = "0x1A" }.Counter);
            Assert.Equal("16", new Options { Counter = "10" }.Counter);
        }

        [Fact]
        public void SchedulePeriodsSplitAndRewrite()
        {
            // PeriodDay holds "begin..end", and the two getters return the parts on either side of
            // "..".
            var schedule = new Schedule { PeriodDay = "6..9" };
            Assert.Equal("6", schedule.GetBeginPeriod());
            Assert.Equal("9", schedule.GetEndPeriod());

            // Each setter rewrites only its own half: "6..9" becomes "6..12", then "7..12".
            Assert.True(schedule.SetEndPeriod("12"));
            Assert.True(schedule.SetBeginPeriod("7"));
            Assert.Equal("7..12", schedule.PeriodDay);

            // With no ".." in the value, the setters report failure and leave PeriodDay exactly as
            // it was.
            var broken = new Schedule { PeriodDay = "6" };
            Assert.False(broken.SetBeginPeriod("1"));
            Assert.Equal("6", broken.PeriodDay);
        }

        [Fact]
        public void LogFlagsAreOnOnlyForOne()
        {
            // Only "1" turns a flag on, so "true" reads as off. The string properties then give
            // the flag back as "1" or "0", not as the text that was set.
            var logs = new Logs { sEvents = "1", sError = "true" };
            Assert.True(logs.Events);
            Assert.False(logs.Error);
            Assert.Equal("1", logs.sEvents);
            Assert.Equal("0", logs.sError);
        }

        /// <summary>
        /// Runs the action with the sample card's Configrin.ini where XmlConfig reads it.
        /// </summary>
        private static void WithSampleConfig(System.Action action)
        {
            // XmlConfig looks for ConfigRinNameFile in Application.StartupPath. The copy therefore
            // goes there and overwrites any file already present.
            var path = Path.Combine(Application.StartupPath, XmlConfig.ConfigRinNameFile);
            File.Copy(Path.Combine(TestPaths.Root, "stubs", "card", "SD_RIN", "Configrin.ini"), path, true);
            try
            {
                action();
            }
            finally
            {
                // The copy is deleted in finally, so a failing assertion does not leave a changed
                // file behind for the next test.
                File.Delete(path);
            }
        }

        [Fact]
        public void ReadFillsEverySectionAndWriteSavesTheChanges()
        {
            WithSampleConfig(() =>
            {
                var config = new XmlConfig().Read();
                Assert.NotNull(config._Player);
                Assert.NotNull(config._CallDisp);
                Assert.NotNull(config._Floors);
                Assert.NotNull(config._Background);
                Assert.NotNull(config._Logs);
                Assert.Equal("5", config._Player._Options.TPlayDelay);
                // Floor messages are indexed by floor number, and negative floors such as -5 are
                // valid keys.
                Assert.Equal("070.wav", config._Floors._AudioMessageFloor[-5].NameFileAudio);
                Assert.Equal("rus", config._CallDisp.Language1.ShortName);

                // One value is changed in each of four sections, and a fresh XmlConfig must read
                // every change back. This shows Write saves into the same file that Read parses.
                config._Player._Options.TPlayDelay = "7";
                config._CallDisp._AudioMessages._Message[1] = "103.wav";
                config._Floors._Options._Gain.SetGain(12);
                config._Logs.Error = true;
                Assert.True(new XmlConfig().Write(config));

                var saved = new XmlConfig().Read();
                Assert.Equal("7", saved._Player._Options.TPlayDelay);
                Assert.Equal("103.wav", saved._CallDisp._AudioMessages._Message[1]);
                Assert.Equal(12, saved._Floors._Options._Gain.GetGain());
                Assert.True(saved._Logs.Error);
            });
        }

        [Fact]
        public void EachSectionIsReadByItsOwnElementAndWriteNeedsTheFile()
        {
            WithSampleConfig(() =>
            {
                var path = Path.Combine(Application.StartupPath, XmlConfig.ConfigRinNameFile);
                var xml = XDocument.Load(path);
                // Only the background element is removed from the copy. The three other sections
                // must still be read while _Background comes back null, so each section is taken
                // from its own element.
                xml.Descendants("background").Remove();
                xml.Save(path);

                var config = new XmlConfig().Read();
                Assert.NotNull(config._Player);
                Assert.NotNull(config._CallDisp);
                Assert.NotNull(config._Floors);
                Assert.Null(config._Background);

                // Once the file is gone, Write is expected to return false rather than create the
                // file anew.
                File.Delete(path);
                Assert.False(new XmlConfig().Write(config));
            });
        }

        [Fact]
        public void TheEditorKeepsThePeriodsAsReadAndStoresDatesInTheFileFormat()
        {
            // The sample's periods are two and three hours long: 0..6, 6..8, 8..10, ..., 20..24.
            WithSampleConfig(() =>
            {
                using (var form = new ConfigRinForm())
                {
                    form.Show();
                    var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    // The form keeps the model it edits in the private _ConfigRin field, which is
                    // read here by reflection.
                    var player = ((ConfigRin)typeof(ConfigRinForm).GetField("_ConfigRin", flags).GetValue(form))._Player;
                    var read = new XmlConfig().Read()._Player;
                    // The Player holds eight day schedules, named DaySchedule0 to DaySchedule7.
                    for (var i = 0; i < 8; i++)
                    {
                        var expected = (Schedule)typeof(Player).GetProperty("DaySchedule" + i).GetValue(read);
                        var kept = (Schedule)typeof(Player).GetProperty("DaySchedule" + i).GetValue(player);
                        Assert.Equal(expected.PeriodDay, kept.PeriodDay);
                        // Each period's start and end boxes must show the halves of PeriodDay, as
                        // split by GetBeginPeriod and GetEndPeriod.
                        Assert.Equal(expected.GetBeginPeriod(), ((TextBox)typeof(ConfigRinForm).GetField("PeriodDay" + i + "StartTextBox", flags).GetValue(form)).Text);
                        Assert.Equal(expected.GetEndPeriod(), ((TextBox)typeof(ConfigRinForm).GetField("PeriodDay" + i + "EndTextBox", flags).GetValue(form)).Text);
                    }
                    // Period 1 must still be "6..8" after the form has loaded, so loading and
                    // showing the periods does not rewrite them.
                    Assert.Equal("6..8", player.DaySchedule1.PeriodDay);

                    // The call display's end is stored in the file's formats whatever the culture.
                    var culture = Thread.CurrentThread.CurrentCulture;
                    // The pickers are set under en-US, and the culture is restored in finally.
                    // This checks that the stored strings do not follow the thread's culture.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    try
                    {
                        ((DateTimePicker)typeof(ConfigRinForm).GetField("ToDateCallDispDateTimePicker", flags).GetValue(form)).Value = new System.DateTime(2031, 2, 3);
                        ((DateTimePicker)typeof(ConfigRinForm).GetField("ToTimeCallDispDateTimePicker", flags).GetValue(form)).Value = new System.DateTime(2031, 2, 3, 16, 5, 6);
                    }
                    finally
                    {
                        Thread.CurrentThread.CurrentCulture = culture;
                    }
                    var end = ((ConfigRin)typeof(ConfigRinForm).GetField("_ConfigRin", flags).GetValue(form))._CallDisp._Options.To_DateTime;
                    // The date is stored day first with dots, and the time as a 24-hour clock with
                    // seconds. Under en-US, 16:05 would otherwise show as a PM time.
                    Assert.Equal("03.02.2031", end.Date);
                    Assert.Equal("16:05:06", end.Time);
                }
            });
        }
    }
}
