/*
 * Event handlers for a settings form that copy what the user sets in its controls into the shared
 * _ConfigRin object. Gain track bars write their values and echo them in labels. The period text
 * boxes form a chain across day schedules 0 to 7: each end value is copied into the next period's
 * start, and a start of 24 disables that period and pushes 24 onward. The bLoadPeriods flag stops
 * that chain while periods are being loaded. An owner-drawn floor list shows a "..." button whose
 * click lets the user pick the audio file for a floor. Save writes _ConfigRin through Config.Write
 * and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Linq;
using System.Drawing.Drawing2D;

namespace SDExplorer
{
    public partial class ConfigRinForm : Form
    {
        /// <summary>
        /// Shows the track bar value in parentheses, e.g. "(7)", and stores it as the gain of day
        /// schedule 5 through SetGainSchedule. The handlers for schedules 6 and 7 below follow the
        /// same pattern.
        /// </summary>
        private void Gain5PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            GainLevel5PlayerLabel.Text = String.Format("({0})", Gain5PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule5._Gain.SetGainSchedule(Gain5PlayerTrackBar.Value);
        }

        private void Gain6PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            GainLevel6PlayerLabel.Text = String.Format("({0})", Gain6PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule6._Gain.SetGainSchedule(Gain6PlayerTrackBar.Value);
        }

        private void Gain7PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            GainLevel7PlayerLabel.Text = String.Format("({0})", Gain7PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule7._Gain.SetGainSchedule(Gain7PlayerTrackBar.Value);
        }

        /// <summary>
        /// Call, floors and background gains use SetGain on their _Options object rather than the
        /// per-schedule SetGainSchedule used by the player handlers above.
        /// </summary>
        private void GainCallDispTrackBar_ValueChanged(object sender, EventArgs e)
        {
            GainLevelCallDispLabel.Text = String.Format("({0})", GainCallDispTrackBar.Value.ToString());
            _ConfigRin._CallDisp._Options._Gain.SetGain(GainCallDispTrackBar.Value);
        }

        private void GainFloorsTrackBar_ValueChanged(object sender, EventArgs e)
        {
            GainLevelFloorsLabel.Text = String.Format("({0})", GainFloorsTrackBar.Value.ToString());
            _ConfigRin._Floors._Options._Gain.SetGain(GainFloorsTrackBar.Value);
        }

        private void GainBackgroundTrackBar_ValueChanged(object sender, EventArgs e)
        {
            GainLevelBackgroundLabel.Text = String.Format("({0})", GainBackgroundTrackBar.Value.ToString());
            _ConfigRin._Background._Options._Gain.SetGain(GainBackgroundTrackBar.Value);
        }

        /// <summary>
        /// Period 0 always begins at hour 0, so any edit is replaced by "0". That assignment raises
        /// TextChanged again, and the nested call sees "0" and leaves it alone, which ends the
        /// recursion.
        /// </summary>
        private void PeriodDay0StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (PeriodDay0StartTextBox.Text != "0")
            {
                PeriodDay0StartTextBox.Text = "0";
            }
        }


        /// <summary>
        /// Validates the end hour of period 0, stores it, and copies it into period 1's start,
        /// which sets off the cascade through the later periods.
        /// </summary>
        private void PeriodDay0EndTextBox_TextChanged(object sender, EventArgs e)
        {
            // While bLoadPeriods is set, the text is being filled from stored values, so the
            // handler must not write back or cascade.
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                // An empty box is left as is so the user can clear it and type a new value;
                // nothing is stored or propagated.
                if (String.IsNullOrEmpty(PeriodDay0EndTextBox.Text)) return;
                // byte.Parse throws on non-digits, negatives and values above 255, and the catch
                // below handles those cases. Values from 25 to 255 parse and are rejected by the
                // range check.
                end = byte.Parse(PeriodDay0EndTextBox.Text);
                if (end <= 24)
                {
                    _ConfigRin._Player.DaySchedule0.SetEndPeriod(end.ToString());
                    // Writing the parsed value back normalises the text, e.g. "07" becomes "7".
                    // The change re-enters this handler once with "7", which stores the same value
                    // and leaves the text unchanged.
                    PeriodDay0EndTextBox.Text = end.ToString();
                }
                else
                {
                    // Out-of-range input such as "30" is replaced by the stored end, and the early
                    // return skips the cascade, so period 1's start is not touched.
                    PeriodDay0EndTextBox.Text = _ConfigRin._Player.DaySchedule0.GetEndPeriod();
                    PeriodDay0EndTextBox.SelectionStart = PeriodDay0EndTextBox.Text.Length;
                    return;
                }
            }
            catch (Exception)
            {
                // Unparsable text is replaced by the stored end. Execution then falls through, so
                // that restored value is still copied into period 1's start.
                PeriodDay0EndTextBox.Text = _ConfigRin._Player.DaySchedule0.GetEndPeriod();
            }

            // Assigning Text moves the caret to the start of the box, so it is moved back to the
            // end to let typing continue naturally.
            PeriodDay0EndTextBox.SelectionStart = PeriodDay0EndTextBox.Text.Length;

            PeriodDay1StartTextBox.Text = PeriodDay0EndTextBox.Text;
        }


        /// <summary>
        /// Sets the start hour of period 1. A start of 24 means the period is unused. Any other
        /// start is stored and an end three hours later is proposed.
        /// </summary>
        private void PeriodDay1StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay1StartTextBox.Text)) return;
                start = byte.Parse(PeriodDay1StartTextBox.Text);
                // The unused case disables the end box and gain bar, clears both boxes, stores 0
                // for begin and end, and sends "24" to period 2's start so every later period
                // collapses the same way. Clearing this box re-enters the handler, which returns
                // at the empty check.
                if (start == 24)
                {
                    PeriodDay1EndTextBox.Enabled = false;
                    Gain1PlayerTrackBar.Enabled = false;
                    PeriodDay1StartTextBox.Text = "";
                    PeriodDay1EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule1.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule1.SetEndPeriod("0");
                    PeriodDay2StartTextBox.Text = "24";
                }
                else
                {
                    PeriodDay1EndTextBox.Enabled = true;
                    Gain1PlayerTrackBar.Enabled = true;
                    _ConfigRin._Player.DaySchedule1.SetBeginPeriod(start.ToString());

                    // The proposed end is start+3 capped at 24: start 19 gives end 22, and start
                    // 22 gives end 24. Setting the end box fires its own handler, which stores the
                    // end and carries it on to period 2's start.
                    if (start < 21)
                        PeriodDay1EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay1EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                // Unparsable start text is replaced by the stored begin value. This assignment
                // re-enters the handler with that value.
                PeriodDay1StartTextBox.Text = _ConfigRin._Player.DaySchedule1.GetBeginPeriod();
            }
        }

        /// <summary>
        /// Stores period 1's end and copies it into period 2's start. End values above 24 restore
        /// the stored end without cascading. This handler does not check that the end is after the
        /// start; the Leave handler does that when focus moves away.
        /// </summary>
        private void PeriodDay1EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                if (String.IsNullOrEmpty(PeriodDay1EndTextBox.Text)) return;
                end = byte.Parse(PeriodDay1EndTextBox.Text);
                if (end > 24) { PeriodDay1EndTextBox.Text = _ConfigRin._Player.DaySchedule1.GetEndPeriod(); return; }
                else _ConfigRin._Player.DaySchedule1.SetEndPeriod(end.ToString());
            }
            catch (Exception)
            {
                PeriodDay1EndTextBox.Text = _ConfigRin._Player.DaySchedule1.GetEndPeriod();
            }

            PeriodDay1EndTextBox.SelectionStart = PeriodDay1EndTextBox.Text.Length;

            // This copy is what keeps each period starting where the previous one ends. It runs
            // even after the catch has restored the stored end.
            PeriodDay2StartTextBox.Text = PeriodDay1EndTextBox.Text;
        }


        /// <summary>
        /// Same rules as period 1's start, one link further down the chain: start 24 disables
        /// period 2 and passes 24 to period 3's start. Otherwise the end is set to start+3, or 24
        /// from start 21 upward.
        /// </summary>
        private void PeriodDay2StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay2StartTextBox.Text)) return;
                start = byte.Parse(PeriodDay2StartTextBox.Text);
                if (start == 24)
                {
                    PeriodDay2EndTextBox.Enabled = false;
                    Gain2PlayerTrackBar.Enabled = false;
                    PeriodDay2StartTextBox.Text = "";
                    PeriodDay2EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule2.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule2.SetEndPeriod("0");
                    PeriodDay3StartTextBox.Text = "24";
                }
                else
                {
                    PeriodDay2EndTextBox.Enabled = true;
                    Gain2PlayerTrackBar.Enabled = true;

                    _ConfigRin._Player.DaySchedule2.SetBeginPeriod(start.ToString());

                    if (start < 21)
                        PeriodDay2EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay2EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay2StartTextBox.Text = _ConfigRin._Player.DaySchedule2.GetBeginPeriod();
            }
        }


        /// <summary>
        /// Validates and stores period 2's end, then feeds it to period 3's start as the next link
        /// of the chain.
        /// </summary>
        private void PeriodDay2EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                if (String.IsNullOrEmpty(PeriodDay2EndTextBox.Text)) return;
                end = byte.Parse(PeriodDay2EndTextBox.Text);
                if (end > 24) { PeriodDay2EndTextBox.Text = _ConfigRin._Player.DaySchedule2.GetEndPeriod(); return; }
                else _ConfigRin._Player.DaySchedule2.SetEndPeriod(end.ToString());
            }
            catch (Exception)
            {
                PeriodDay2EndTextBox.Text = _ConfigRin._Player.DaySchedule2.GetEndPeriod();
            }

            PeriodDay2EndTextBox.SelectionStart = PeriodDay2EndTextBox.Text.Length;

            PeriodDay3StartTextBox.Text = PeriodDay2EndTextBox.Text;
        }


        /// <summary>
        /// Period 3's start. Start 24 clears and disables period 3 and forwards 24 to period 4.
        /// Otherwise the start is stored and the end is proposed as start+3, capped at 24.
        /// </summary>
        private void PeriodDay3StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay3StartTextBox.Text)) return;

                start = byte.Parse(PeriodDay3StartTextBox.Text);
                if (start == 24)
                {
                    PeriodDay3EndTextBox.Enabled = false;
                    Gain3PlayerTrackBar.Enabled = false;
                    PeriodDay3StartTextBox.Text = "";
                    PeriodDay3EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule3.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule3.SetEndPeriod("0");
                    PeriodDay4StartTextBox.Text = "24";
                }
                else
                {
                    PeriodDay3EndTextBox.Enabled = true;
                    Gain3PlayerTrackBar.Enabled = true;

                    _ConfigRin._Player.DaySchedule3.SetBeginPeriod(start.ToString());

                    if (start < 21)
                        PeriodDay3EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay3EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay3StartTextBox.Text = _ConfigRin._Player.DaySchedule3.GetBeginPeriod();
            }
        }


        /// <summary>
        /// Stores period 3's end if it is 24 or less and hands it on to period 4's start. Larger or
        /// unparsable values are replaced by the stored end.
        /// </summary>
        private void PeriodDay3EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                if (String.IsNullOrEmpty(PeriodDay3EndTextBox.Text)) return;

                end = byte.Parse(PeriodDay3EndTextBox.Text);
                if (end > 24) { PeriodDay3EndTextBox.Text = _ConfigRin._Player.DaySchedule3.GetEndPeriod(); return; }
                else _ConfigRin._Player.DaySchedule3.SetEndPeriod(end.ToString());
            }
            catch (Exception)
            {
                PeriodDay3EndTextBox.Text = _ConfigRin._Player.DaySchedule3.GetEndPeriod();
            }

            PeriodDay3EndTextBox.SelectionStart = PeriodDay3EndTextBox.Text.Length;

            PeriodDay4StartTextBox.Text = PeriodDay3EndTextBox.Text;
        }


        /// <summary>
        /// Period 4's start follows the same cascade rules, forwarding 24 to period 5 when period 4
        /// is switched off.
        /// </summary>
        private void PeriodDay4StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay4StartTextBox.Text)) return;

                start = byte.Parse(PeriodDay4StartTextBox.Text);
                if (start == 24)
                {
                    PeriodDay4EndTextBox.Enabled = false;
                    Gain4PlayerTrackBar.Enabled = false;
                    PeriodDay4StartTextBox.Text = "";
                    PeriodDay4EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule4.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule4.SetEndPeriod("0");
                    PeriodDay5StartTextBox.Text = "24";
                }
                else
                {
                    PeriodDay4EndTextBox.Enabled = true;
                    Gain4PlayerTrackBar.Enabled = true;

                    _ConfigRin._Player.DaySchedule4.SetBeginPeriod(start.ToString());

                    if (start < 21)
                        PeriodDay4EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay4EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay4StartTextBox.Text = _ConfigRin._Player.DaySchedule4.GetBeginPeriod();
            }
        }


        /// <summary>
        /// Stores period 4's end and copies it into period 5's start. The caret is moved to the end
        /// after the text may have been rewritten.
        /// </summary>
        private void PeriodDay4EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                if (String.IsNullOrEmpty(PeriodDay4EndTextBox.Text)) return;

                end = byte.Parse(PeriodDay4EndTextBox.Text);
                if (end > 24) { PeriodDay4EndTextBox.Text = _ConfigRin._Player.DaySchedule4.GetEndPeriod(); return; }
                else _ConfigRin._Player.DaySchedule4.SetEndPeriod(end.ToString());
            }
            catch (Exception)
            {
                PeriodDay4EndTextBox.Text = _ConfigRin._Player.DaySchedule4.GetEndPeriod();
            }

            PeriodDay4EndTextBox.SelectionStart = PeriodDay4EndTextBox.Text.Length;

            PeriodDay5StartTextBox.Text = PeriodDay4EndTextBox.Text;
        }


        /// <summary>
        /// Period 5's start. A start of 24 disables Gain5PlayerTrackBar, so the gain handler above
        /// can no longer be changed by the user for this period.
        /// </summary>
        private void PeriodDay5StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay5StartTextBox.Text)) return;

                start = byte.Parse(PeriodDay5StartTextBox.Text);
                if (start == 24)
                {
                    PeriodDay5EndTextBox.Enabled = false;
                    Gain5PlayerTrackBar.Enabled = false;
                    PeriodDay5StartTextBox.Text = "";
                    PeriodDay5EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule5.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule5.SetEndPeriod("0");
                    PeriodDay6StartTextBox.Text = "24";
                }
                else
                {
                    PeriodDay5EndTextBox.Enabled = true;
                    Gain5PlayerTrackBar.Enabled = true;

                    _ConfigRin._Player.DaySchedule5.SetBeginPeriod(start.ToString());

                    if (start < 21)
                        PeriodDay5EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay5EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay5StartTextBox.Text = _ConfigRin._Player.DaySchedule5.GetBeginPeriod();
            }
        }

        /// <summary>
        /// Stores period 5's end, rejecting values over 24, and passes the result to period 6's
        /// start.
        /// </summary>
        private void PeriodDay5EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                if (String.IsNullOrEmpty(PeriodDay5EndTextBox.Text)) return;

                end = byte.Parse(PeriodDay5EndTextBox.Text);
                if (end > 24) { PeriodDay5EndTextBox.Text = _ConfigRin._Player.DaySchedule5.GetEndPeriod(); return; }
                else _ConfigRin._Player.DaySchedule5.SetEndPeriod(end.ToString());
            }
            catch (Exception)
            {
                PeriodDay5EndTextBox.Text = _ConfigRin._Player.DaySchedule5.GetEndPeriod();
            }
            PeriodDay5EndTextBox.SelectionStart = PeriodDay5EndTextBox.Text.Length;

            PeriodDay6StartTextBox.Text = PeriodDay5EndTextBox.Text;
        }

        /// <summary>
        /// Period 6's start. When set to 24, it also sends 24 to period 7, the last period in the
        /// chain.
        /// </summary>
        private void PeriodDay6StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay6StartTextBox.Text)) return;

                start = byte.Parse(PeriodDay6StartTextBox.Text);
                if (start == 24)
                {
                    PeriodDay6EndTextBox.Enabled = false;
                    Gain6PlayerTrackBar.Enabled = false;
                    PeriodDay6StartTextBox.Text = "";
                    PeriodDay6EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule6.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule6.SetEndPeriod("0");
                    PeriodDay7StartTextBox.Text = "24";
                }
                else
                {
                    PeriodDay6EndTextBox.Enabled = true;
                    Gain6PlayerTrackBar.Enabled = true;

                    _ConfigRin._Player.DaySchedule6.SetBeginPeriod(start.ToString());

                    if (start < 21)
                        PeriodDay6EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay6EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay6StartTextBox.Text = _ConfigRin._Player.DaySchedule6.GetBeginPeriod();
            }

        }

        /// <summary>
        /// Stores period 6's end and copies it into period 7's start, whose handler then fixes
        /// period 7's end at 24.
        /// </summary>
        private void PeriodDay6EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte end = 0;
            try
            {
                if (String.IsNullOrEmpty(PeriodDay6EndTextBox.Text)) return;

                end = byte.Parse(PeriodDay6EndTextBox.Text);
                if (end > 24) { PeriodDay6EndTextBox.Text = _ConfigRin._Player.DaySchedule6.GetEndPeriod(); return; }
                else _ConfigRin._Player.DaySchedule6.SetEndPeriod(end.ToString());
            }
            catch (Exception)
            {
                PeriodDay6EndTextBox.Text = _ConfigRin._Player.DaySchedule6.GetEndPeriod();
            }
            PeriodDay6EndTextBox.SelectionStart = PeriodDay6EndTextBox.Text.Length;

            PeriodDay7StartTextBox.Text = PeriodDay6EndTextBox.Text;
        }

        /// <summary>
        /// Period 7 is the last period, so there is no next start to update. Its end is always 24,
        /// or 0 when the period is unused.
        /// </summary>
        private void PeriodDay7StartTextBox_TextChanged(object sender, EventArgs e)
        {
            if (bLoadPeriods) return;
            byte start = 0;

            try
            {
                if (String.IsNullOrEmpty(PeriodDay7StartTextBox.Text)) return;

                start = byte.Parse(PeriodDay7StartTextBox.Text);

                if (start == 24)
                {
                    PeriodDay7EndTextBox.Enabled = false;
                    Gain7PlayerTrackBar.Enabled = false;
                    PeriodDay7StartTextBox.Text = "";
                    PeriodDay7EndTextBox.Text = "";
                    _ConfigRin._Player.DaySchedule7.SetBeginPeriod("0");
                    _ConfigRin._Player.DaySchedule7.SetEndPeriod("0");
                }
                else
                {
                    PeriodDay7EndTextBox.Enabled = true;
                    Gain7PlayerTrackBar.Enabled = true;

                    _ConfigRin._Player.DaySchedule7.SetBeginPeriod(start.ToString());
                    // The end is stored as "24" directly rather than proposed as start+3, because
                    // the last period must run to the end of the day.
                    _ConfigRin._Player.DaySchedule7.SetEndPeriod("24");
                    PeriodDay7EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay7StartTextBox.Text = _ConfigRin._Player.DaySchedule7.GetBeginPeriod();
            }
        }

        /// <summary>
        /// Allows only "" or "24" in period 7's end box. The empty case must stay allowed because
        /// setting start 24 clears this box.
        /// </summary>
        private void PeriodDay7EndTextBox_TextChanged(object sender, EventArgs e)
        {
            if (PeriodDay7EndTextBox.Text != "" && PeriodDay7EndTextBox.Text != "24")
                PeriodDay7EndTextBox.Text = "24";
        }

        /// <summary>
        /// An end of 0 would leave period 0 empty, so leaving the box with "0" sets it to "3". That
        /// fires TextChanged, which stores 3 and makes period 1 start at 3 and propose an end of 6.
        /// </summary>
        private void PeriodDay0EndTextBox_Leave(object sender, EventArgs e)
        {
            if (PeriodDay0EndTextBox.Text == "0")
                PeriodDay0EndTextBox.Text = "3";
        }

        /// <summary>
        /// When focus leaves period 1's end box, makes sure the end is after the start. For
        /// example, start 10 with end 8 becomes end 13, and start 22 with end 20 becomes end 24.
        /// The new text goes through the TextChanged handler, which stores it and cascades.
        /// </summary>
        private void PeriodDay1EndTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                byte start = byte.Parse(PeriodDay1StartTextBox.Text);
                byte end = byte.Parse(PeriodDay1EndTextBox.Text);

                if (start >= end)
                {
                    if (start < 21)
                        PeriodDay1EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay1EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                // Any parse failure, including an empty start or end box, restores the stored end.
                PeriodDay1EndTextBox.Text = _ConfigRin._Player.DaySchedule1.GetEndPeriod();
            }
        }

        /// <summary>
        /// Same end-after-start check for period 2, with start+3 capped at 24 as the replacement
        /// end.
        /// </summary>
        private void PeriodDay2EndTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                byte start = byte.Parse(PeriodDay2StartTextBox.Text);
                byte end = byte.Parse(PeriodDay2EndTextBox.Text);

                if (start >= end)
                {
                    if (start < 21)
                        PeriodDay2EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay2EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay2EndTextBox.Text = _ConfigRin._Player.DaySchedule2.GetEndPeriod();
            }
        }

        /// <summary>
        /// Same end-after-start check for period 3. An end equal to the start also counts as
        /// invalid because of the &gt;= comparison.
        /// </summary>
        private void PeriodDay3EndTextBox_Leave(object sender, EventArgs e)
        {
            try
            {


                byte start = byte.Parse(PeriodDay3StartTextBox.Text);
                byte end = byte.Parse(PeriodDay3EndTextBox.Text);

                if (start >= end)
                {
                    if (start < 21)
                        PeriodDay3EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay3EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay3EndTextBox.Text = _ConfigRin._Player.DaySchedule3.GetEndPeriod();
            }
        }

        /// <summary>
        /// Same end-after-start check for period 4.
        /// </summary>
        private void PeriodDay4EndTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                byte start = byte.Parse(PeriodDay4StartTextBox.Text);
                byte end = byte.Parse(PeriodDay4EndTextBox.Text);

                if (start >= end)
                {
                    if (start < 21)
                        PeriodDay4EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay4EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay4EndTextBox.Text = _ConfigRin._Player.DaySchedule4.GetEndPeriod();
            }
        }

        /// <summary>
        /// Same end-after-start check for period 5.
        /// </summary>
        private void PeriodDay5EndTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                byte start = byte.Parse(PeriodDay5StartTextBox.Text);
                byte end = byte.Parse(PeriodDay5EndTextBox.Text);

                if (start >= end)
                {
                    if (start < 21)
                        PeriodDay5EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay5EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay5EndTextBox.Text = _ConfigRin._Player.DaySchedule5.GetEndPeriod();
            }
        }

        /// <summary>
        /// Same end-after-start check for period 6. Period 7 needs no check because its end is
        /// pinned to 24.
        /// </summary>
        private void PeriodDay6EndTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                byte start = byte.Parse(PeriodDay6StartTextBox.Text);
                byte end = byte.Parse(PeriodDay6EndTextBox.Text);

                if (start >= end)
                {
                    if (start < 21)
                        PeriodDay6EndTextBox.Text = (start + 3).ToString();
                    else PeriodDay6EndTextBox.Text = "24";
                }
            }
            catch (Exception)
            {
                PeriodDay6EndTextBox.Text = _ConfigRin._Player.DaySchedule6.GetEndPeriod();
            }
        }

        private void PeriodDay7EndTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void MessagesFileFloorsListView_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Owner-draws the row background. The focused item gets a light sky blue fill and a focus
        /// rectangle; other selected items get only the fill. Item text is drawn here only outside
        /// Details view, because in Details view each cell's text is drawn by DrawSubItem.
        /// </summary>
        private void MessagesFileFloorsListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if ((e.State & ListViewItemStates.Focused) != 0)
            {
                e.Graphics.FillRectangle(Brushes.LightSkyBlue, e.Bounds);
                e.DrawFocusRectangle();
            }
            else if ((sender as ListView).SelectedItems.Contains(e.Item))
            {
                e.Graphics.FillRectangle(Brushes.LightSkyBlue, e.Bounds);
            }
            if (MessagesFileFloorsListView.View != View.Details)
                e.DrawText();
        }

        /// <summary>
        /// Draws one cell of the floor list. Column 3 gets a 20-pixel "..." push button at its left
        /// edge; MouseClick opens the file picker for that same column. The cell text is then drawn
        /// with flags matching the column header's alignment.
        /// </summary>
        private void MessagesFileFloorsListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {            
            TextFormatFlags flags = TextFormatFlags.Default;
            // The font is created on each call and disposed at the end of the method.
            Font font = new Font("Times New Roman", 9);
            if (e.ColumnIndex == 3)
            {                
                ButtonRenderer.DrawButton(e.Graphics, new Rectangle(e.Bounds.Left, e.Bounds.Top, 20, e.Bounds.Height), "...", font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);                
            }

            using (StringFormat sf = new StringFormat())
            {
                // Right and Center header alignments map to TextFormatFlags.Right and
                // HorizontalCenter. Any other alignment uses Default.
                switch (e.Header.TextAlign)
                {
                    case HorizontalAlignment.Right: 
                        sf.Alignment = StringAlignment.Far;
                        flags = TextFormatFlags.Right;
                        break;

                    case HorizontalAlignment.Center: 
                        sf.Alignment = StringAlignment.Center;
                        flags = TextFormatFlags.HorizontalCenter; 
                        break;

                    default:
                        sf.Alignment = StringAlignment.Near;
                        flags = TextFormatFlags.Default;
                        break;
                }
                e.DrawText(flags); 
            }
            font.Dispose();
        }

        /// <summary>
        /// Headers are drawn with the default look and their text on a single, vertically centred
        /// line.
        /// </summary>
        private void MessagesFileFloorsListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
            e.DrawDefault = true;
            e.DrawText(flags);
        }

        /// <summary>
        /// Opens the audio file picker when column 3 of a row is clicked. The chosen file and
        /// description are written both to the row's cells 1 and 2 and to the matching floor entry
        /// in _ConfigRin.
        /// </summary>
        private void MessagesFileFloorsListView_MouseClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the current cursor position converted to list coordinates instead
            // of the event's coordinates.
            Point p = MessagesFileFloorsListView.PointToClient(Control.MousePosition);
            ListViewHitTestInfo hit = MessagesFileFloorsListView.HitTest(p);
            if (hit.Item == null) return;
            // The column is found from the clicked sub-item's position in the row. A click past
            // the last cell gives -1, which does not match 3.
            int column = hit.Item.SubItems.IndexOf(hit.SubItem);
            if (column == 3)
            {
                // The picker is opened at the cursor position and shown modally, so the code below
                // runs only after it closes.
                ListAudioFileNameForm lafForm = new ListAudioFileNameForm(Cursor.Position);

                lafForm.ShowDialog();
                lafForm.Dispose();

                // If both the file and the description come back empty, the row and the
                // configuration are left unchanged.
                if (String.IsNullOrEmpty(lafForm.SelectedFile) && String.IsNullOrEmpty(lafForm.SelectedDescriptionFile)) return;

                hit.Item.SubItems[1].Text = lafForm.SelectedFile;
                hit.Item.SubItems[2].Text = lafForm.SelectedDescriptionFile;
                // _AudioMessageFloor is keyed by floor from -5, so row 0 is floor -5 and row 5 is
                // floor 0.
                _ConfigRin._Floors._AudioMessageFloor[hit.Item.Index - 5].NameFileAudio = lafForm.SelectedFile;
                _ConfigRin._Floors._AudioMessageFloor[hit.Item.Index - 5].DescriptionFileAudio = lafForm.SelectedDescriptionFile;
            }

        }

        private void MessagesFileFloorsListView_Invalidated(object sender, InvalidateEventArgs e)
        {
        }

        /// <summary>
        /// Invalidates the item under the mouse so the owner-draw handlers repaint it as the
        /// pointer moves. Nothing is invalidated when the pointer is over empty space.
        /// </summary>
        private void MessagesFileFloorsListView_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewItem item = MessagesFileFloorsListView.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                MessagesFileFloorsListView.Invalidate(item.Bounds);
            }
        }

        /// <summary>
        /// Writes the whole configuration through Config.Write and keeps its result in bSave. The
        /// form closes whatever that result is.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            bSave = Config.Write(_ConfigRin);
            Close();
        }

        /// <summary>
        /// Closes without writing. Edits already copied into _ConfigRin by the handlers above are
        /// not undone here.
        /// </summary>
        private void CanceleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Dates are stored as day.month.four-digit-year strings, and times below as 24-hour
        /// "HH:mm:ss" strings, in the From_DateTime and To_DateTime fields.
        /// </summary>
        private void FromDatePlayerDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Player._Options.From_DateTime.Date = FromDatePlayerDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void FromTimePlayerDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Player._Options.From_DateTime.Time = FromTimePlayerDateTimePicker.Value.ToString("HH:mm:ss");
        }

        private void ToDatePlayerDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Player._Options.To_DateTime.Date = ToDatePlayerDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void ToTimePlayerDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Player._Options.To_DateTime.Time = ToTimePlayerDateTimePicker.Value.ToString("HH:mm:ss");
        }

	    /// <summary>
	    /// Keeps the player's play delay as a ushort in text form, from 0 to 65535. An empty box
	    /// becomes "0", and a leading zero is removed. Each Text assignment re-enters the handler,
	    /// so "007" becomes "07" and then "7" through nested calls. Input such as "70000" or
	    /// letters fails ushort.Parse and restores the stored value.
	    /// </summary>
	    private void TPlayDelayPlayerTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(TPlayDelayPlayerTextBox.Text)) TPlayDelayPlayerTextBox.Text = "0";
                if (TPlayDelayPlayerTextBox.Text.Length > 1 && TPlayDelayPlayerTextBox.Text.Substring(0, 1) == "0") TPlayDelayPlayerTextBox.Text = TPlayDelayPlayerTextBox.Text.Remove(0, 1);
                _ConfigRin._Player._Options.TPlayDelay = ushort.Parse(TPlayDelayPlayerTextBox.Text).ToString();
            }
            catch (Exception)
            {
                TPlayDelayPlayerTextBox.Text = _ConfigRin._Player._Options.TPlayDelay;
            }
            TPlayDelayPlayerTextBox.SelectionStart = TPlayDelayPlayerTextBox.Text.Length;
        }

        private void FromDateCallDispDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp._Options.From_DateTime.Date = FromDateCallDispDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void FromTimeCallDispDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp._Options.From_DateTime.Time = FromTimeCallDispDateTimePicker.Value.ToString("HH:mm:ss");
        }

        private void ToDateCallDispDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp._Options.To_DateTime.Date = ToDateCallDispDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void ToTimeCallDispDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp._Options.To_DateTime.Time = ToTimeCallDispDateTimePicker.Value.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Same parsing rules as the player's play delay, applied to the call display's TPlayDelay.
        /// </summary>
        private void TPlayDelayCallDispTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (String.IsNullOrEmpty(TPlayDelayCallDispTextBox.Text)) TPlayDelayCallDispTextBox.Text = "0";
                if (TPlayDelayCallDispTextBox.Text.Length > 1 && TPlayDelayCallDispTextBox.Text.Substring(0, 1) == "0") TPlayDelayCallDispTextBox.Text = TPlayDelayCallDispTextBox.Text.Remove(0, 1);
                _ConfigRin._CallDisp._Options.TPlayDelay = ushort.Parse(TPlayDelayCallDispTextBox.Text).ToString();
            }
            catch (Exception)
            {

                TPlayDelayCallDispTextBox.Text = _ConfigRin._CallDisp._Options.TPlayDelay;
            }
            TPlayDelayCallDispTextBox.SelectionStart = TPlayDelayCallDispTextBox.Text.Length;
        }
        /// <summary>
        /// Stores the selected index as text. An empty selection has index -1 and is stored as
        /// "-1".
        /// </summary>
        private void RepeatMsgCallDispComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp._Options.RepeatMsg = RepeatMsgCallDispComboBox.SelectedIndex.ToString();
        }
        /// <summary>
        /// Pause between messages, limited to the byte range 0 to 255 by byte.Parse. Empty input
        /// and leading zeros are handled as in the play delay handlers, and parse failures restore
        /// the stored value.
        /// </summary>
        private void TPauseMsgCallDispTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(TPauseMsgCallDispTextBox.Text)) TPauseMsgCallDispTextBox.Text = "0";
                if (TPauseMsgCallDispTextBox.Text.Length > 1 && TPauseMsgCallDispTextBox.Text.Substring(0, 1) == "0") TPauseMsgCallDispTextBox.Text = TPauseMsgCallDispTextBox.Text.Remove(0, 1);
                _ConfigRin._CallDisp._Options.TPauseMsg = byte.Parse(TPauseMsgCallDispTextBox.Text).ToString();
            }
            catch (Exception)
            {

                TPauseMsgCallDispTextBox.Text = _ConfigRin._CallDisp._Options.TPauseMsg;
            }
            TPauseMsgCallDispTextBox.SelectionStart = TPauseMsgCallDispTextBox.Text.Length;
        }

        /// <summary>
        /// Hands the selected combo box index straight to SetLangToIndex for the first language.
        /// The handler below does the same for the second.
        /// </summary>
        private void Language1CallDispComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp.Language1.SetLangToIndex(Language1CallDispComboBox.SelectedIndex);
        }
        private void Language2CallDispComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp.Language2.SetLangToIndex(Language2CallDispComboBox.SelectedIndex);
        }

    }
}
