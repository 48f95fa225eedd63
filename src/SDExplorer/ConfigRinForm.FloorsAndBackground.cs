/*
 * Event handlers that copy each control's value into the shared _ConfigRin object as soon as the
 * user edits it, so the model stays in step with the form without a separate save step. Date and
 * time pickers store their date and time parts as separate formatted strings. Numeric text boxes
 * are tidied (empty becomes "0", a leading zero is removed), parsed into a bounded integer type,
 * and put back to the last accepted stored value when parsing fails. The floors and background
 * sections use handlers of the same shape on different parts of _ConfigRin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SDExplorer
{
    public partial class ConfigRinForm : Form
    {
        private void NumPlayMesCallDispComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ConfigRin._CallDisp._Options.Param0 = NumPlayMesCallDispComboBox.SelectedIndex;
            // Index 0 colours the first message box Honeydew and greys the second; any other index
            // does the reverse. Only the colours change here.
            if (_ConfigRin._CallDisp._Options.Param0 == 0)
            {
                Message00CallDispTextBox.BackColor = Color.Honeydew;
                Message01CallDispTextBox.BackColor = SystemColors.ControlDark;
            }
            else
            {
				Message00CallDispTextBox.BackColor = SystemColors.ControlDark;
                Message01CallDispTextBox.BackColor = Color.Honeydew;
			}
		}

		private void Message00CallDispTextBox_TextChanged(object sender, EventArgs e)
		{
			// Runs on every keystroke, so slot 0 of _Message always holds the box's current text.
			_ConfigRin._CallDisp._AudioMessages._Message[0] = Message00CallDispTextBox.Text;
		}

		private void Message01CallDispTextBox_TextChanged(object sender, EventArgs e)
		{
			_ConfigRin._CallDisp._AudioMessages._Message[1] = Message01CallDispTextBox.Text;
		}

        private void FromDateFloorsDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Example: a picker value on the 5th of March is stored as "05.03.<year>", day first,
            // with two-digit day and month.
            _ConfigRin._Floors._Options.From_DateTime.Date = FromDateFloorsDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void FromTimeFloorsDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Hours use the 24-hour clock, so 9:05:07 PM is stored as "21:05:07"; in .NET the
            // colon follows the current culture's time separator.
            _ConfigRin._Floors._Options.From_DateTime.Time = FromTimeFloorsDateTimePicker.Value.ToString("HH:mm:ss");
        }

        private void ToDateFloorsDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Floors._Options.To_DateTime.Date = ToDateFloorsDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void ToTimeFloorsDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Floors._Options.To_DateTime.Time = ToTimeFloorsDateTimePicker.Value.ToString("HH:mm:ss");
        }

        private void TPlayDelayFloorsTextBox_TextChanged(object sender, EventArgs e)
        {
            try {
                // Assigning Text raises TextChanged again, so this handler re-enters with the new
                // text. Example: "007" becomes "07", the nested call turns it into "7" and stores
                // "7", and the outer call then parses "7" as well.
                if (String.IsNullOrEmpty(TPlayDelayFloorsTextBox.Text))
                {
					TPlayDelayFloorsTextBox.Text = "0"; 
				}
				if (TPlayDelayFloorsTextBox.Text.Length > 1 && TPlayDelayFloorsTextBox.Text.Substring(0,1) == "0")
				{
					TPlayDelayFloorsTextBox.Text = TPlayDelayFloorsTextBox.Text.Remove(0, 1);
				}
				// UInt16 accepts 0 to 65535. Input such as "70000", "-1" or "abc" throws, and the
				// catch puts back the last stored value, which itself raises TextChanged once
				// more.
				_ConfigRin._Floors._Options.TPlayDelay = UInt16.Parse(TPlayDelayFloorsTextBox.Text).ToString();
            }
            catch {
                TPlayDelayFloorsTextBox.Text = _ConfigRin._Floors._Options.TPlayDelay;
            }
			// Replacing Text moves the caret, so it is put back at the end and typing continues
			// after the last digit.
			TPlayDelayFloorsTextBox.SelectionStart = TPlayDelayFloorsTextBox.Text.Length;
        }

        private void RepeatMsgFloorsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Stores the item's position as text, for example "2" for the third item, or "-1" when
			// nothing is selected.
			_ConfigRin._Floors._Options.RepeatMsg = RepeatMsgFloorsComboBox.SelectedIndex.ToString();
		}

        private void TPauseMsgFloorsTextBox_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (String.IsNullOrEmpty(TPauseMsgFloorsTextBox.Text))
				{
					TPauseMsgFloorsTextBox.Text = "0";
				}
				if (TPauseMsgFloorsTextBox.Text.Length > 1 && TPauseMsgFloorsTextBox.Text.Substring(0,1) == "0")
				{
					TPauseMsgFloorsTextBox.Text = TPauseMsgFloorsTextBox.Text.Remove(0, 1);
				}
				// Same tidying as the delay box, but Byte only allows 0 to 255, so "300" is
				// rejected and the stored value is restored.
				_ConfigRin._Floors._Options.TPauseMsg = Byte.Parse(TPauseMsgFloorsTextBox.Text).ToString();
			}
			catch
			{
				TPauseMsgFloorsTextBox.Text = _ConfigRin._Floors._Options.TPauseMsg;
			}
			TPauseMsgFloorsTextBox.SelectionStart = TPauseMsgFloorsTextBox.Text.Length;
		}

        private void Language1FloorsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The raw combo index is passed on; it is -1 when nothing is selected.
			_ConfigRin._Floors.Language1.SetLangToIndex(Language1FloorsComboBox.SelectedIndex);
		}

        private void Language2FloorsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			_ConfigRin._Floors.Language2.SetLangToIndex(Language2FloorsComboBox.SelectedIndex);
		}

        private void FromDateBackgroundDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // The background handlers mirror the floors ones, using the same formats but writing
            // to _Background.
            _ConfigRin._Background._Options.From_DateTime.Date = FromDateBackgroundDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void FromTimeBackgroundDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Background._Options.From_DateTime.Time = FromTimeBackgroundDateTimePicker.Value.ToString("HH:mm:ss");
        }

        private void ToDateBackgroundDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Background._Options.To_DateTime.Date = ToDateBackgroundDateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void ToTimeBackgroundDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            _ConfigRin._Background._Options.To_DateTime.Time = ToTimeBackgroundDateTimePicker.Value.ToString("HH:mm:ss");
        }

        private void TPlayDelayBackgroundTextBox_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (String.IsNullOrEmpty(TPlayDelayBackgroundTextBox.Text))
				{
					TPlayDelayBackgroundTextBox.Text = "0";
				}
				if (TPlayDelayBackgroundTextBox.Text.Length > 1 && TPlayDelayBackgroundTextBox.Text.Substring(0,1) == "0")
				{
					TPlayDelayBackgroundTextBox.Text = TPlayDelayBackgroundTextBox.Text.Remove(0, 1);
				}
				// Same rules as the floors delay: 0 to 65535, otherwise the stored value is
				// restored.
				_ConfigRin._Background._Options.TPlayDelay = UInt16.Parse(TPlayDelayBackgroundTextBox.Text).ToString();
			}
			catch {
				TPlayDelayBackgroundTextBox.Text = _ConfigRin._Background._Options.TPlayDelay; }
			TPlayDelayBackgroundTextBox.SelectionStart = TPlayDelayBackgroundTextBox.Text.Length;
		}

        private void RepeatMsgBackgroundComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			_ConfigRin._Background._Options.RepeatMsg = RepeatMsgBackgroundComboBox.SelectedIndex.ToString();
		}

        private void TPauseMsgBackgroundTextBox_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (String.IsNullOrEmpty(TPauseMsgBackgroundTextBox.Text))
				{
					TPauseMsgBackgroundTextBox.Text = "0";
				}
				if (TPauseMsgBackgroundTextBox.Text.Length > 1 && TPauseMsgBackgroundTextBox.Text.Substring(0,1) == "0")
				{
					TPauseMsgBackgroundTextBox.Text = TPauseMsgBackgroundTextBox.Text.Remove(0, 1);
				}
				// Same rules as the floors pause: 0 to 255.
				_ConfigRin._Background._Options.TPauseMsg = Byte.Parse(TPauseMsgBackgroundTextBox.Text).ToString();
			}
			catch
			{
				TPauseMsgBackgroundTextBox.Text = _ConfigRin._Background._Options.TPauseMsg;
			}
			TPauseMsgBackgroundTextBox.SelectionStart = TPauseMsgBackgroundTextBox.Text.Length;
		}

        private void LogEventLogsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			// Each checkbox change sets the matching log flag at once.
			_ConfigRin._Logs.Events = LogEventLogsCheckBox.Checked;
		}

		private void LogErrorLogsCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			_ConfigRin._Logs.Error = LogErrorLogsCheckBox.Checked;
		}

        protected override void Dispose(bool disposing)
        {
            // components stays null when the form has no designer-created components, so the check
            // avoids a null call; base.Dispose runs in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
