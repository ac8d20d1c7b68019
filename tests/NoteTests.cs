/*
 * Each test starts with no data folder and English settings, builds a FormNote and shows it so its
 * Load creates the alarm bar, then reads the bar's and the settings window's private controls by
 * reflection. An alarm is either written with SaveAlarm before the note starts, so the bar loads
 * it, or entered in a settings window and read back with ReadAlarm. Dispose closes the bar and
 * then the note.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Quanoza.Constants;
using Quanoza.Domains;
using Quanoza.Utils;
using Xunit;

namespace Quanoza.Tests
{
    /// <summary>The note as Program starts it, with its alarm bar and alarm settings, under Xvfb.</summary>
    public class NoteTests : IDisposable
    {
        /// <summary>The alarm file of the note that FormNote opens.</summary>
        private const string ALARM_FILE = "Note.alarm";
        /// <summary>
        /// Null until StartNote runs, which Dispose checks.
        /// </summary>
        private FormNote note;

        public NoteTests()
        {
            // Clears any alarm or settings file an earlier test left behind.
            if (Directory.Exists(NoteConstants.DATA_PATH))
            {
                Directory.Delete(NoteConstants.DATA_PATH, true);
            }
            ConfigInfo config = ConfigInfo.GetInstance();
            // With no file, LoadConfigInfo resets the shared instance to its defaults, as
            // StoreTests checks, wiping values another test set on the same instance.
            config.LoadConfigInfo();
            // English, as a settings file with language 0 gives.
            config.IsExist = true;
            config.Language = 0;
        }

        public void Dispose()
        {
            if (note != null)
            {
                // FormNote's Dispose frees only its designer components, so the bar it showed is
                // disposed here first.
                note.GetFormAlarm().Dispose();
                note.Dispose();
            }
        }

        /// <summary>
        /// GetField gives null for an unknown name, so a misspelt control name fails with a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private FormAlarm StartNote()
        {
            note = new FormNote();
            // Showing the note raises its Load, which creates the bar that the next line returns.
            note.Show();
            return note.GetFormAlarm();
        }

        [Fact]
        public void NoteStartsWithItsSavedAlarmOnTheBar()
        {
            // Saved before the note starts, so the bar finds the alarm when it loads.
            FormAlarmSettings.SaveAlarm(ALARM_FILE, new AlarmDomain { Hour = "09", Minute = "15", AlarmMessage = "Standup", RepeatDaily = true, Enable = true });

            FormAlarm formAlarm = StartNote();

            Assert.Equal("Standup", formAlarm.AlarmDomain.AlarmMessage);
            // The alarm icon shows while the top panel, which appears when the alarm fires, stays
            // hidden.
            Assert.True(Field<PictureBox>(formAlarm, "pictureBoxAlarm").Visible);
            Assert.False(Field<Panel>(formAlarm, "PanelTop").Visible);
        }

        [Fact]
        public void YearlyAlarmOnALeapDayStillLoadsTheBar()
        {
            // Month "02" and Day "29" give an empty day of the week from DateTimeUtil.GetDay in a
            // non-leap year.
            FormAlarmSettings.SaveAlarm(ALARM_FILE, new AlarmDomain { Hour = "09", Minute = "00", AlarmMessage = "Leap", RepeatMonthly = true, Month = "02", Day = "29", Enable = true });

            FormAlarm formAlarm = StartNote();

            // Outside a leap year, 02/29 has no day of the week to show.
            Assert.StartsWith("02/29 ", Field<Label>(formAlarm, "labelDate").Text);
        }

        [Fact]
        public void DayListFollowsTheChosenMonth()
        {
            StartNote();
            var settings = new FormAlarmSettings { ParentForm = note, FileName = ALARM_FILE };
            settings.Show();
            // The English controls are the ones in use, since the constructor set language 0.
            ComboBox month = Field<ComboBox>(settings, "comboBoxMonthEn");
            ComboBox day = Field<ComboBox>(settings, "comboBoxDayEn");
            Field<RadioButton>(settings, "radioButtonRepeatMonthlyEn").Checked = true;

            // February, at index 1, offers 29 days, so 02/29 can be picked in any year.
            month.SelectedIndex = 1;
            Assert.Equal(29, day.Items.Count);
            month.SelectedIndex = 0;
            // January, at index 0, with day index 30 is the 31st, which is saved as "01" and "31"
            // with leading zeros.
            day.SelectedIndex = 30;
            Field<Button>(settings, "buttonOk").PerformClick();

            AlarmDomain saved = FormAlarmSettings.ReadAlarm(ALARM_FILE);
            Assert.Equal("01", saved.Month);
            Assert.Equal("31", saved.Day);
        }

        [Fact]
        public void OkSavesTheEnglishControlsAndTheBarTakesTheAlarm()
        {
            FormAlarm formAlarm = StartNote();
            var settings = new FormAlarmSettings { ParentForm = note, FileName = ALARM_FILE };
            settings.Show();
            // Index 6 is saved as hour "07", minute index 30 as "30", and meridiem index 1 as 1,
            // which is PM.
            Field<ComboBox>(settings, "comboBoxHourEn").SelectedIndex = 6;
            Field<ComboBox>(settings, "comboBoxMinuteEn").SelectedIndex = 30;
            Field<ComboBox>(settings, "comboBoxMeridiemEn").SelectedIndex = 1;
            Field<TextBox>(settings, "textBoxAlarmMessageEn").Text = "Meeting";
            // Choosing weekly leaves RepeatDaily false, which is asserted below.
            Field<RadioButton>(settings, "radioButtonRepeatWeeklyEn").Checked = true;
            Field<CheckBox>(settings, "checkBoxWedEn").Checked = true;
            Field<CheckBox>(settings, "checkBoxEnable").Checked = true;

            Field<Button>(settings, "buttonOk").PerformClick();

            AlarmDomain saved = FormAlarmSettings.ReadAlarm(ALARM_FILE);
            Assert.Equal("07", saved.Hour);
            Assert.Equal("30", saved.Minute);
            Assert.Equal(1, saved.Meridiem);
            Assert.Equal("Meeting", saved.AlarmMessage);
            Assert.True(saved.RepeatWeekly);
            Assert.False(saved.RepeatDaily);
            Assert.True(saved.Wed);
            Assert.False(saved.Mon);
            Assert.True(saved.Enable);
            // The bar already holds the new alarm, without the note being restarted.
            Assert.Equal("Meeting", formAlarm.AlarmDomain.AlarmMessage);
            Assert.True(Field<PictureBox>(formAlarm, "pictureBoxAlarm").Visible);
        }

        [Fact]
        public void OneTimeAlarmOfThisMinuteFiresAndIsSavedDisabled()
        {
            // The alarm must still be due when it is checked.
            if (DateTime.Now.Second >= 57)
            {
                // At second 58, a four-second wait moves to second 2 of the next minute, so the
                // hour and minute read below are still current when the check runs.
                Thread.Sleep(4000);
            }
            // Hour, minute and meridiem use the same GetNow formats that the bar compares against,
            // so the alarm is due now.
            FormAlarmSettings.SaveAlarm(ALARM_FILE, new AlarmDomain
            {
                Hour = DateTimeUtil.GetNow("hh"), Minute = DateTimeUtil.GetNow("mm"), Meridiem = DateTimeUtil.GetNow("tt") == "AM" ? 0 : 1,
                AlarmMessage = "Now", OneTime = true, Enable = true
            });
            FormAlarm formAlarm = StartNote();

            // Called directly rather than waiting for the bar's timer to tick.
            formAlarm.CheckAlarmCondition();

            Assert.True(Field<Panel>(formAlarm, "PanelTop").Visible);
            Assert.True(Field<Label>(formAlarm, "labelAlarmMessage").Visible);
            // After a one-time alarm fires, it is saved back with Enable off.
            Assert.False(FormAlarmSettings.ReadAlarm(ALARM_FILE).Enable);
        }

        [Fact]
        public void WeeklyAlarmNotDueTodayLabelsTheNextChosenDay()
        {
            // The day names "Mon" to "Sun" are also AlarmDomain property names, so the next lines
            // set that day's flag by reflection.
            string yesterday = DateTimeUtil.GetDay(DateTime.Now.AddDays(-1));
            var alarm = new AlarmDomain { Hour = "01", Minute = "00", AlarmMessage = "Weekly", RepeatWeekly = true, Enable = true };
            typeof(AlarmDomain).GetProperty(yesterday).SetValue(alarm, true);
            FormAlarmSettings.SaveAlarm(ALARM_FILE, alarm);

            FormAlarm formAlarm = StartNote();

            // Looking forward from today, yesterday is the last day reached, past Sunday but on a
            // Monday.
            Assert.Equal(yesterday, Field<Label>(formAlarm, "labelDate").Text);
        }
    }
}
