/*
 * Edits, stores and applies the alarm of one note in a dialog. The owner sets ParentForm and
 * FileName before the form is shown. Load then fills the time and date lists, lets
 * FormAlarmSettingsRead put in the saved alarm or current-time defaults, applies the language, and
 * fits the form on screen at the note's position. Korean is the designer default. SetJapanese
 * relabels those same controls, while SetEnglish lays a parallel set of "En" controls over them
 * and copies the values across, and buttonOk_Click copies the values back before it validates. On
 * OK the values become an AlarmDomain that SaveAlarm writes as one "Key=value;" line and ReadAlarm
 * parses back, and the note's alarm form is started or stopped with it.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Quanoza.Constants;
using Quanoza.Domains;
using Quanoza.Utils;
using ConfigInfo = Quanoza.Utils.ConfigInfo;

#endregion

namespace Quanoza
{
    /// <summary>
    /// A top-most tool window. Clicking Cancel only hides it, and nothing is written unless OK
    /// passes validation.
    /// </summary>
    public class FormAlarmSettings : Form
    {
        /// <summary>
        /// Every Korean/Japanese control has an "En" twin further down the list. The un-suffixed
        /// controls are the ones that get saved, so English edits must be copied onto them first.
        /// </summary>
        private Button buttonCancel;
        private Button buttonOk;
        private CheckBox checkBoxEnable;
        private CheckBox checkBoxFri;
        private CheckBox checkBoxFriEn;
        private CheckBox checkBoxMon;
        private CheckBox checkBoxMonEn;
        private CheckBox checkBoxOnTop;
        private CheckBox checkBoxPlay;
        private CheckBox checkBoxRepeatEveryMonth;
        private CheckBox checkBoxRepeatEveryMonthEn;
        private CheckBox checkBoxSat;
        private CheckBox checkBoxSatEn;
        private CheckBox checkBoxSun;
        private CheckBox checkBoxSunEn;
        private CheckBox checkBoxThu;
        private CheckBox checkBoxThuEn;
        private CheckBox checkBoxTue;
        private CheckBox checkBoxTueEn;
        private CheckBox checkBoxWed;
        private CheckBox checkBoxWedEn;
        private ComboBox comboBoxDay;
        private ComboBox comboBoxDayEn;
        private ComboBox comboBoxHour;
        private ComboBox comboBoxHourEn;
        private ComboBox comboBoxMeridiem;
        private ComboBox comboBoxMeridiemEn;
        private ComboBox comboBoxMinute;
        private ComboBox comboBoxMinuteEn;
        private ComboBox comboBoxMonth;
        private ComboBox comboBoxMonthEn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly IContainer components = null;

        private Button buttonSelectSoundFile;
        private Button buttonTest;
        private GroupBox groupBoxRecurrencePattern;

        private GroupBox groupBoxRecurrencePatternEN;
        private GroupBox groupBoxSound;
        private GroupBox groupBoxTimeAndMessageEn;
        private GroupBox groupBoxTimeAndMsg;
        /// <summary>
        /// The note that owns the alarm. Load reads its BackColor, Left and Top, and buttonOk_Click
        /// gets the alarm window from it, so it must be set before the form is shown.
        /// </summary>
        private FormNote parentForm;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label labelHour;
        private Label labelMessage;
        private Label labelMinute;
        private Label labelSound;
        private Label labelTime;
        private Panel panelBottom;
        private RadioButton radioButtonOneTime;
        private RadioButton radioButtonOneTimeEn;
        private RadioButton radioButtonRepeatDaily;
        private RadioButton radioButtonRepeatDailyEn;
        private RadioButton radioButtonRepeatMonthly;
        private RadioButton radioButtonRepeatMonthlyEn;
        private RadioButton radioButtonRepeatWeekly;
        private RadioButton radioButtonRepeatWeeklyEn;
        /// <summary>
        /// Name of the alarm data file under NoteConstants.DATA_PATH. FormAlarmSettingsRead reads
        /// it and buttonOk_Click writes it, so set it before Load runs.
        /// </summary>
        private string fileName;
        /// <summary>
        /// These four are scratch values for Load's on-screen fitting. They hold the form's offset
        /// from the working area's top-left and that area's origin.
        /// </summary>
        private int formTopValue = 0;
        private int formLeftValue = 0;
        private int baseYPositionValue = 0;
        private int baseXPositionValue = 0;

        /// <summary>
        /// Shown by buttonOk_Click when validation fails. SetEnglish replaces both texts.
        /// </summary>
        private string MessageAlarmOptions = "월, 매주, 매일, 한번 중에서 한개 이상을 선택하세요.";
        private string MessageAlarmWeeklyOptions = "월, 화, 수, 목, 금, 토, 일 중에서 한개 이상을 선택하세요.";
        /// <summary>
        /// Set only by SetEnglish. It tells buttonOk_Click that the visible En controls hold the
        /// user's edits.
        /// </summary>
        private bool isEnglish = false;
        /// <summary>
        /// One player is shared by the Test button and buttonOk_Click, so OK can stop a test sound
        /// that is still playing.
        /// </summary>
        private System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer();
        private OpenFileDialog openFileDialog;
        private TextBox textBoxAlarmMessage;
        private TextBox textBoxAlarmMessageEn;
        private TextBox textBoxSoundFilePath;

        /// <summary>
        /// ShowInTaskbar false together with the tool-window style below keeps the dialog out of
        /// the taskbar. TopMost keeps it above the note.
        /// </summary>
        public FormAlarmSettings()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            TopMost = true;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Extra window styles must be added when the native window is created, which is
                // why this is an override of CreateParams and not a property set later.
                var cp = base.CreateParams;

                // WS_EX_TOOLWINDOW
                cp.ExStyle |= 0x80;
                return cp;
            }
        }

        public FormNote ParentForm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// The steps must keep this order: lists are filled, then values are read, then the
        /// language is applied, then the form is positioned. SetEnglish copies both the list items
        /// and the values that were read, and it also widens the form before the fit check.
        /// </summary>
        private void FormAlarmSettings_Load(object sender, EventArgs e)
        {
            // The designer client height of 692 leaves room for the hidden En boxes at y 453 and
            // 541. Setting 486 crops them out of view until SetEnglish moves them up.
            Height = 486;
            Width = 394;
            
            // The strip behind the Enable check box takes the note's color.
            panelBottom.BackColor = parentForm.BackColor;

            // Single digits become zero-padded strings such as "07", while 10 to 12 stay ints.
            // Both display as two digits, so setting Text to "07" or "10" finds the item either
            // way.
            for (var hour = 1; hour <= 12; hour++)
            {
                var tempHour = hour + "";
                if (tempHour.Length == 1)
                {
                    comboBoxHour.Items.Add(tempHour.PadLeft(tempHour.Length + 1, '0'));
                }
                else
                {
                    comboBoxHour.Items.Add(hour);
                }
            }

            // Minutes 00 to 59 use the same padding: strings up to "09", ints from 10.
            for (var minute = 0; minute < 60; minute++)
            {
                var tempMinute = minute + "";
                if (tempMinute.Length == 1)
                {
                    comboBoxMinute.Items.Add(tempMinute.PadLeft(tempMinute.Length + 1, '0'));
                }
                else
                {
                    comboBoxMinute.Items.Add(minute);
                }
            }

            // The index, not the text, is what gets saved: 0 for the first designator, 1 for the
            // second. SetEnglish and SetJapanese fill theirs in the same order.
            comboBoxMeridiem.Items.Insert(0, "오전");
            comboBoxMeridiem.Items.Insert(1, "오후");

            // Months 01 to 12, so the SelectedIndex is the month minus one.
            // comboBoxMonth_SelectedIndexChanged relies on this.
            for (var month = 1; month <= 12; month++)
            {
                var tempMonth = month + "";
                if (tempMonth.Length == 1)
                {
                    comboBoxMonth.Items.Add(tempMonth.PadLeft(tempMonth.Length + 1, '0'));
                }
                else
                {
                    comboBoxMonth.Items.Add(month);
                }
            }

            // The day list starts at the length of the current month.
            // comboBoxMonth_SelectedIndexChanged fits it to the month that is picked.
            var days = DateTime.DaysInMonth(Convert.ToInt32(DateTimeUtil.GetNow("yyyy")), Convert.ToInt32(DateTimeUtil.GetNow("MM")));
            for (var day = 1; day <= days; day++)
            {
                var tempDay = day + "";
                if (tempDay.Length == 1)
                {
                    comboBoxDay.Items.Add(tempDay.PadLeft(tempDay.Length + 1, '0'));
                }
                else
                {
                    comboBoxDay.Items.Add(day);
                }
            }

            // This must run before SetEnglish so that the En controls receive the loaded values
            // and not blanks.
            FormAlarmSettingsRead();

            // A saved language code wins over the system culture. 1 keeps the designer's Korean
            // text, 2 selects Japanese, and 0 or any other value selects English.
            var config = ConfigInfo.GetInstance();
            if (config.IsExist)
            {
                switch (config.Language)
                {
                    case 1:
                        break;
                    case 0:
                        SetEnglish();
                        break;
                    case 2:
                        SetJapanese();
                        break;
                    default:
                        SetEnglish();
                        break;
                }
            }
            else
            {
                // With no config, ko-KR keeps Korean and ja-JP selects Japanese. Every other
                // culture, en-US included, ends in English.
                if (CultureInfo.CurrentCulture.Name == "ko-KR")
                {}
                else if (CultureInfo.CurrentCulture.Name == "en-US")
                {
                    SetEnglish();
                }
                else if (CultureInfo.CurrentCulture.Name == "ja-JP")
                {
                    SetJapanese();
                }
                else
                {
                    SetEnglish();
                }
            }

            // The dialog opens at the note's top-left corner. The checks below pull it back inside
            // the work area of the screen it lands on.
            Left = parentForm.Left;
            Top = parentForm.Top;

            var currentScreen = Screen.FromControl(this);
            baseYPositionValue = currentScreen.WorkingArea.Top;
            baseXPositionValue = currentScreen.WorkingArea.Left;
            formTopValue = Math.Abs(baseYPositionValue - Top);
            formLeftValue = Math.Abs(baseXPositionValue - Left);
            // If the form runs past the right edge, it is shifted left by the overflow. For
            // example, with a work area at x 0 that is 1920 wide, Left 1700 and Width 394 give
            // 2094, so Left becomes 1700 - 174 = 1526.
            if ((formLeftValue + Width) > (currentScreen.WorkingArea.Width))
            {
                Left = Left - Math.Abs((currentScreen.WorkingArea.Width) - (formLeftValue + Width));
            }

            // The bottom edge gets the same treatment with Height 486. The form only ever moves up
            // or left, never down or right.
            if ((formTopValue + Height) > (currentScreen.WorkingArea.Height))
            {
                Top = Top - Math.Abs((currentScreen.WorkingArea.Height) - (formTopValue + Height));
            }
        }

        /// <summary>
        /// Form.Load fires once per instance, so a hidden form that is shown again gets fresh
        /// values only from another call to this method. FileName and ParentForm must already be
        /// set.
        /// </summary>
        public void FormAlarmSettingsRead()
        {
            panelBottom.BackColor = parentForm.BackColor;

            // The current time is the default. "hh" gives a two-digit 12-hour value that matches
            // the padded hour items.
            comboBoxHour.Text = DateTimeUtil.GetNow("hh");
            comboBoxMinute.Text = DateTimeUtil.GetNow("mm");
            var meridiem = DateTimeUtil.GetNow("tt");
            // Any designator other than exactly "AM" selects index 1.
            if (meridiem.Equals("AM"))
            {
                comboBoxMeridiem.SelectedIndex = 0;
            }
            else
            {
                comboBoxMeridiem.SelectedIndex = 1;
            }

            // Month is set before Day so that the day list already has that month's length when
            // the day is chosen.
            comboBoxMonth.Text = DateTimeUtil.GetNow("MM");
            comboBoxDay.Text = DateTimeUtil.GetNow("dd");

            // A null result means the note has no saved alarm, or none that can be read, so the
            // current-time defaults stay.
            var domain = ReadAlarm(fileName);
            if (domain != null)
            {
                // Every value from the file overwrites the defaults, including the radio buttons.
                // Setting one radio button to true clears the others in its group box.
                comboBoxHour.Text = domain.Hour;
                comboBoxMinute.Text = domain.Minute;
                // The saved value is used directly as an index into the two designators.
                comboBoxMeridiem.SelectedIndex = domain.Meridiem;
                textBoxAlarmMessage.Text = domain.AlarmMessage;
                radioButtonRepeatMonthly.Checked = domain.RepeatMonthly;
                // The month is assigned before the day again. Changing the month refits
                // comboBoxDay, so a saved 29 for month 02 is in the list by the time Day is set.
                comboBoxMonth.Text = domain.Month;
                comboBoxDay.Text = domain.Day;
                checkBoxRepeatEveryMonth.Checked = domain.RepeatEveryMonth;
                radioButtonRepeatWeekly.Checked = domain.RepeatWeekly;
                checkBoxMon.Checked = domain.Mon;
                checkBoxTue.Checked = domain.Tue;
                checkBoxWed.Checked = domain.Wed;
                checkBoxThu.Checked = domain.Thu;
                checkBoxFri.Checked = domain.Fri;
                checkBoxSat.Checked = domain.Sat;
                checkBoxSun.Checked = domain.Sun;
                radioButtonRepeatDaily.Checked = domain.RepeatDaily;
                radioButtonOneTime.Checked = domain.OneTime;
                textBoxSoundFilePath.Text = domain.SoundFilePath;
                checkBoxPlay.Checked = domain.Play;
                checkBoxOnTop.Checked = domain.OnTop;
                checkBoxEnable.Checked = domain.Enable;
            }

            // An alarm with no saved path, or with no saved alarm at all, falls back to beep.wav
            // in the program folder.
            if (string.IsNullOrEmpty(textBoxSoundFilePath.Text))
            {
                textBoxSoundFilePath.Text = NoteConstants.PROGRAM_PATH + "\\beep.wav";
            }
        }

        /// <summary>
        /// On success this saves, restarts or stops the note's alarm, and closes. If validation
        /// fails, a message is shown and the form stays open with nothing written.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A test sound started from the Test button is stopped. Errors from the player are
                // ignored so that saving goes on.
                this.simpleSound.Stop();
            }
            catch
            {
            }
            // In English mode the user edited the En twins, so their values are copied onto the
            // controls that validation and saving read.
            if(isEnglish) 
            {
                comboBoxHour.Text = comboBoxHourEn.Text;
                comboBoxMinute.Text = comboBoxMinuteEn.Text;
                comboBoxMeridiem.SelectedIndex = comboBoxMeridiemEn.SelectedIndex;
                textBoxAlarmMessage.Text = textBoxAlarmMessageEn.Text;
                radioButtonRepeatMonthly.Checked = radioButtonRepeatMonthlyEn.Checked;
                comboBoxMonth.Text = comboBoxMonthEn.Text;
                comboBoxDay.Text = comboBoxDayEn.Text;
                checkBoxRepeatEveryMonth.Checked = checkBoxRepeatEveryMonthEn.Checked;
                radioButtonRepeatWeekly.Checked = radioButtonRepeatWeeklyEn.Checked;
                checkBoxMon.Checked = checkBoxMonEn.Checked;
                checkBoxTue.Checked = checkBoxTueEn.Checked;
                checkBoxWed.Checked = checkBoxWedEn.Checked;
                checkBoxThu.Checked = checkBoxThuEn.Checked;
                checkBoxFri.Checked = checkBoxFriEn.Checked;
                checkBoxSat.Checked = checkBoxSatEn.Checked;
                checkBoxSun.Checked = checkBoxSunEn.Checked;
                radioButtonRepeatDaily.Checked = radioButtonRepeatDailyEn.Checked;
                radioButtonOneTime.Checked = radioButtonOneTimeEn.Checked;
            }
            // At least one repeat kind must be checked. The designer pre-checks Daily, so this
            // only fails if all four were cleared.
            if (!radioButtonRepeatMonthly.Checked && !radioButtonRepeatWeekly.Checked && !radioButtonRepeatDaily.Checked && !radioButtonOneTime.Checked) {
                MessageBox.Show(MessageAlarmOptions, "QuanoZa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else {
                // A weekly alarm with no weekday checked is rejected before anything is saved.
                if(radioButtonRepeatWeekly.Checked) {
                    if( !checkBoxMon.Checked
                    && !checkBoxTue.Checked
                    && !checkBoxWed.Checked
                    && !checkBoxThu.Checked
                    && !checkBoxFri.Checked
                    && !checkBoxSat.Checked
                    && !checkBoxSun.Checked 
                    ) {
                    MessageBox.Show(MessageAlarmWeeklyOptions, "QuanoZa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                    }
                }
                // The note's alarm window receives the new domain before AlarmStart/AlarmStop and
                // CheckAlarmCondition are called.
                var formAlarm = parentForm.GetFormAlarm();
                var alarmDomain = new AlarmDomain();
                alarmDomain.Hour = comboBoxHour.Text;
                alarmDomain.Minute = comboBoxMinute.Text;
                alarmDomain.Meridiem = comboBoxMeridiem.SelectedIndex;
                alarmDomain.AlarmMessage = textBoxAlarmMessage.Text;
                alarmDomain.RepeatMonthly = radioButtonRepeatMonthly.Checked;
                alarmDomain.Month = comboBoxMonth.Text;
                alarmDomain.Day = comboBoxDay.Text;
                alarmDomain.RepeatEveryMonth = checkBoxRepeatEveryMonth.Checked;
                alarmDomain.RepeatWeekly = radioButtonRepeatWeekly.Checked;
                alarmDomain.Mon = checkBoxMon.Checked;
                alarmDomain.Tue = checkBoxTue.Checked;
                alarmDomain.Wed = checkBoxWed.Checked;
                alarmDomain.Thu = checkBoxThu.Checked;
                alarmDomain.Fri = checkBoxFri.Checked;
                alarmDomain.Sat = checkBoxSat.Checked;
                alarmDomain.Sun = checkBoxSun.Checked;
                alarmDomain.RepeatDaily = radioButtonRepeatDaily.Checked;
                alarmDomain.OneTime = radioButtonOneTime.Checked;
                alarmDomain.OnTop = checkBoxOnTop.Checked;
                alarmDomain.Play = checkBoxPlay.Checked;
                alarmDomain.SoundFilePath = textBoxSoundFilePath.Text;
                alarmDomain.Enable = checkBoxEnable.Checked;
                formAlarm.AlarmDomain = alarmDomain;
                // The file is written whether the alarm is enabled or not, so a disabled alarm
                // keeps its settings for next time.
                SaveAlarm(fileName, alarmDomain);
                // The Enable box decides whether the note shows the alarm icon and runs its alarm,
                // or hides the icon and stops it.
                if(checkBoxEnable.Checked) {
                    formAlarm.ShowAlarmImage();
                    formAlarm.AlarmStart();
                } else {
                    formAlarm.HideAlarmImage();
                    formAlarm.AlarmStop();
                }
                formAlarm.CheckAlarmCondition();
                formAlarm.HideAlarmWindow();
                Close();
            }
        }

        /// <summary>
        /// 알람을 저장한다.
        /// </summary>
        public static void SaveAlarm(string fileName, AlarmDomain obj)
        {
            // For example, 07:30 PM daily gives
            // "Hour=07;Minute=30;Meridiem=1;AlarmMessage=Call%20home;RepeatMonthly=False;...;Enable=True".
            // Booleans print as "True"/"False", which is exactly what ReadAlarm compares against.
            var sb = new StringBuilder();
            // The two free texts are percent-encoded, so a ';' or '=' in them stays inside the
            // value for ReadAlarm.
            sb.Append("Hour=" + obj.Hour + ";");
            // Hour, Minute, Month and Day are written as raw combo text. That text is two-digit
            // numbers only, so none of them can contain ';' or '='.
            sb.Append("Minute=" + obj.Minute + ";");
            sb.Append("Meridiem=" + obj.Meridiem + ";");
            // A null message or path is written as an empty value, which ReadAlarm reads back as
            // "".
            sb.Append("AlarmMessage=" + Uri.EscapeDataString(obj.AlarmMessage ?? "") + ";");
            sb.Append("RepeatMonthly=" + obj.RepeatMonthly.ToString() + ";");
            sb.Append("Month=" + obj.Month + ";");
            sb.Append("Day=" + obj.Day + ";");
            sb.Append("RepeatEveryMonth=" + obj.RepeatEveryMonth.ToString() + ";");
            sb.Append("RepeatWeekly=" + obj.RepeatWeekly.ToString() + ";");
            sb.Append("Mon=" + obj.Mon.ToString() + ";");
            sb.Append("Tue=" + obj.Tue.ToString() + ";");
            sb.Append("Wed=" + obj.Wed.ToString() + ";");
            sb.Append("Thu=" + obj.Thu.ToString() + ";");
            sb.Append("Fri=" + obj.Fri.ToString() + ";");
            sb.Append("Sat=" + obj.Sat.ToString() + ";");
            sb.Append("Sun=" + obj.Sun.ToString() + ";");
            sb.Append("RepeatDaily=" + obj.RepeatDaily.ToString() + ";");
            sb.Append("OneTime=" + obj.OneTime.ToString() + ";");
            sb.Append("SoundFilePath=" + Uri.EscapeDataString(obj.SoundFilePath ?? "") + ";");
            sb.Append("Play=" + obj.Play.ToString() + ";");
            sb.Append("OnTop=" + obj.OnTop.ToString() + ";");
            // Enable takes no trailing ';'. ReadAlarm splits on ';' and reads part 1 of every
            // piece, so an empty last piece would throw and turn the whole read into null.
            sb.Append("Enable=" + obj.Enable.ToString());

            // The whole alarm is a single line, and that line is the one ReadAlarm parses.
            IList<string> contentList = new List<string>();
            contentList.Add(sb.ToString());
            FileUtil.Write(NoteConstants.DATA_PATH, fileName, contentList);
        }

        /// <summary>
        /// Returns null when the file yields no lines or its line can't be parsed. Only the first line
        /// is parsed. Keys may come in any order, and unknown keys are skipped.
        /// </summary>
        public static AlarmDomain ReadAlarm(string fileName)
        {
            // A fresh AlarmDomain means any key missing from the file keeps that type's default.
            // If a key appears twice, the later value wins.
            var returnValue = new AlarmDomain();
            IList<string> contents = FileUtil.Read(NoteConstants.DATA_PATH, fileName);
            // An empty file, or one that yields no lines, is treated the same as having no alarm.
            if (contents.Count > 0)
            {
                try
                {
                    var datas = contents[0];
                    var splits = datas.Split(new char[] {
                    ';'
                });
                    for (var index = 0; index < splits.Length; index++)
                    {
                        // For example, "Meridiem=1" splits into ["Meridiem", "1"] and
                        // "AlarmMessage=" into ["AlarmMessage", ""]. The encoded texts never hold
                        // a raw '=', so part 1 is always the whole value.
                        var dataAndValues = splits[index].Split(new char[] {
                        '='
                    });
                        // A piece with no '=' has only one part. Reading part 1 then throws, and
                        // the catch below drops the entire alarm and not just that key.
                        var data = dataAndValues[0];
                        var value = dataAndValues[1];
                        if (data.Equals("Hour"))
                        {
                            returnValue.Hour = value;
                        }

                        if (data.Equals("Minute"))
                        {
                            returnValue.Minute = value;
                        }

                        if (data.Equals("Meridiem"))
                        {
                            // A non-numeric value throws here and ends in the null result.
                            returnValue.Meridiem = Convert.ToInt32(value);
                        }

                        if (data.Equals("AlarmMessage"))
                        {
                            // This undoes SaveAlarm's percent-encoding, so "Call%20home" becomes
                            // "Call home".
                            returnValue.AlarmMessage = Uri.UnescapeDataString(value);
                        }

                        if (data.Equals("RepeatMonthly"))
                        {
                            // Only the exact text "True" gives true. "true", "1" or any other text
                            // reads as false rather than failing.
                            if (value.Equals("True"))
                            {
                                returnValue.RepeatMonthly = true;
                            }
                            else
                            {
                                returnValue.RepeatMonthly = false;
                            }
                        }

                        if (data.Equals("Month"))
                        {
                            returnValue.Month = value;
                        }

                        if (data.Equals("Day"))
                        {
                            returnValue.Day = value;
                        }

                        if (data.Equals("RepeatEveryMonth"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.RepeatEveryMonth = true;
                            }
                            else
                            {
                                returnValue.RepeatEveryMonth = false;
                            }
                        }

                        if (data.Equals("RepeatWeekly"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.RepeatWeekly = true;
                            }
                            else
                            {
                                returnValue.RepeatWeekly = false;
                            }
                        }

                        if (data.Equals("Mon"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Mon = true;
                            }
                            else
                            {
                                returnValue.Mon = false;
                            }
                        }

                        if (data.Equals("Tue"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Tue = true;
                            }
                            else
                            {
                                returnValue.Tue = false;
                            }
                        }

                        if (data.Equals("Wed"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Wed = true;
                            }
                            else
                            {
                                returnValue.Wed = false;
                            }
                        }

                        if (data.Equals("Thu"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Thu = true;
                            }
                            else
                            {
                                returnValue.Thu = false;
                            }
                        }

                        if (data.Equals("Fri"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Fri = true;
                            }
                            else
                            {
                                returnValue.Fri = false;
                            }
                        }

                        if (data.Equals("Sat"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Sat = true;
                            }
                            else
                            {
                                returnValue.Sat = false;
                            }
                        }

                        if (data.Equals("Sun"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Sun = true;
                            }
                            else
                            {
                                returnValue.Sun = false;
                            }
                        }

                        if (data.Equals("RepeatDaily"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.RepeatDaily = true;
                            }
                            else
                            {
                                returnValue.RepeatDaily = false;
                            }
                        }

                        if (data.Equals("OneTime"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.OneTime = true;
                            }
                            else
                            {
                                returnValue.OneTime = false;
                            }
                        }

                        if (data.Equals("SoundFilePath"))
                        {
                            returnValue.SoundFilePath = Uri.UnescapeDataString(value);
                        }

                        if (data.Equals("Play"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Play = true;
                            }
                            else
                            {
                                returnValue.Play = false;
                            }
                        }

                        if (data.Equals("OnTop"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.OnTop = true;
                            }
                            else
                            {
                                returnValue.OnTop = false;
                            }
                        }
                        if (data.Equals("Enable"))
                        {
                            if (value.Equals("True"))
                            {
                                returnValue.Enable = true;
                            }
                            else
                            {
                                returnValue.Enable = false;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A parse error is logged against this file name, and the caller gets null, as
                    // it does for an empty file.
                    LogUtil.Log(NoteConstants.DATA_PATH, "error", fileName, e);
                    returnValue = null;
                }
            }
            else
            {
                returnValue = null;
            }
            return returnValue;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components stays null in this form because InitializeComponent never assigns it, so
            // this only reaches base.Dispose. The SoundPlayer is not disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Hide keeps the form instance and whatever the user typed. Nothing is saved or started.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// This handler also runs for buttonOk_Click's Close call, since that call raises
        /// FormClosing.
        /// </summary>
        private void FormAlarmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
        }
        /// <summary>
        /// Width grows to 426 because the En group boxes are 392 wide against 360 for the Korean
        /// ones. The En boxes move to the Korean boxes' y positions and sit above them because they
        /// come earlier in Controls.
        /// </summary>
        private void SetEnglish() {
            Width = 426;
            isEnglish = true;
            MessageAlarmOptions = "You can choose one from \"monthly\" or \"weekly\" or \"daily\".";
            MessageAlarmWeeklyOptions = "You can choose more than one from the day of the week.";
            Text = "Alarm Settings";
            groupBoxTimeAndMessageEn.Visible = true;
            groupBoxTimeAndMessageEn.Top = 11;
            groupBoxRecurrencePatternEN.Visible = true;
            groupBoxRecurrencePatternEN.Top = 106;
            // Each En combo gets the same items in the same order, so index and text match
            // one-to-one between the twins. buttonOk_Click depends on that when it copies Text
            // back.
            object[] destination = new object[comboBoxHour.Items.Count];
            comboBoxHour.Items.CopyTo(destination, 0);
            comboBoxHourEn.Items.AddRange(destination);
            comboBoxHourEn.Text = comboBoxHour.Text;
            destination = new object[comboBoxMinute.Items.Count];
            comboBoxMinute.Items.CopyTo(destination, 0);
            comboBoxMinuteEn.Items.AddRange(destination); 
            comboBoxMinuteEn.Text = comboBoxMinute.Text;
            // AM/PM go in at indexes 0 and 1, so the Meridiem index carries over unchanged.
            comboBoxMeridiemEn.Items.Insert(0, "AM");
            comboBoxMeridiemEn.Items.Insert(1, "PM");
            comboBoxMeridiemEn.SelectedIndex = comboBoxMeridiem.SelectedIndex;
            textBoxAlarmMessageEn.Text = textBoxAlarmMessage.Text;
            radioButtonRepeatMonthlyEn.Checked = radioButtonRepeatMonthly.Checked;
            destination = new object[comboBoxMonth.Items.Count];
            comboBoxMonth.Items.CopyTo(destination, 0);
            comboBoxMonthEn.Items.AddRange(destination);
            // Setting the En month fires comboBoxMonth_SelectedIndexChanged while comboBoxDayEn is
            // still empty, so it does nothing. The base day list copied next already fits that
            // month.
            comboBoxMonthEn.Text = comboBoxMonth.Text;
            destination = new object[comboBoxDay.Items.Count];
            comboBoxDay.Items.CopyTo(destination, 0);
            comboBoxDayEn.Items.AddRange(destination);
            comboBoxDayEn.Text = comboBoxDay.Text;
            checkBoxRepeatEveryMonthEn.Checked = checkBoxRepeatEveryMonth.Checked;
            radioButtonRepeatWeeklyEn.Checked = radioButtonRepeatWeekly.Checked;
            checkBoxMonEn.Checked = checkBoxMon.Checked;
            checkBoxTueEn.Checked = checkBoxTue.Checked;
            checkBoxWedEn.Checked = checkBoxWed.Checked;
            checkBoxThuEn.Checked = checkBoxThu.Checked;
            checkBoxFriEn.Checked = checkBoxFri.Checked;
            checkBoxSatEn.Checked = checkBoxSat.Checked;
            checkBoxSunEn.Checked = checkBoxSun.Checked;
            radioButtonRepeatDailyEn.Checked = radioButtonRepeatDaily.Checked;
            radioButtonOneTimeEn.Checked = radioButtonOneTime.Checked;
            // The sound group, check boxes and buttons have no En twins, so they are relabelled in
            // place.
            groupBoxSound.Text = "Sound";
            labelSound.Text = "Please select an wav file below by clicking '...'";
            checkBoxPlay.Text = "Play a sound when the alarm appears";
            buttonTest.Text = "Test";
            checkBoxOnTop.Text = "Notification window popup on top of other windows";
            checkBoxEnable.Text = "Enable alarm";
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
        }

        private void SetJapanese() {
            // Items.Clear resets SelectedIndex to -1, so the index is saved first and put back
            // after the Japanese designators are added in the same order.
            int sel = comboBoxMeridiem.SelectedIndex;
            comboBoxMeridiem.Items.Clear();
            comboBoxMeridiem.Items.Insert(0, "午前");
            comboBoxMeridiem.Items.Insert(1, "午後");
            comboBoxMeridiem.SelectedIndex = sel;
            Text = "アラーム設定";
            groupBoxTimeAndMsg.Text = "時間とメッセージ";
            labelTime.Text = "時間:";
            labelHour.Text = "時";
            labelMinute.Text = "分";
            labelMessage.Text = "メッセージ:";
            groupBoxRecurrencePattern.Text = "繰り返し";
            radioButtonRepeatMonthly.Text = "毎月";
            checkBoxRepeatEveryMonth.Text = "毎月の繰り返し";
            radioButtonRepeatWeekly.Text = "毎週";
            checkBoxMon.Text = "月";
            checkBoxTue.Text = "火";
            checkBoxWed.Text = "水";
            checkBoxThu.Text = "木";
            checkBoxFri.Text = "金";
            checkBoxSat.Text = "土";
            checkBoxSun.Text = "日";
            radioButtonRepeatDaily.Text = "毎日";
            radioButtonOneTime.Text = "一度繰り返し";
            groupBoxSound.Text = "音";
            labelSound.Text = "再生するwavファイルを選択してください。";
            checkBoxPlay.Text = "再生";
            buttonTest.Text = "テスト";
            checkBoxOnTop.Text = "お知らせウィンドウを一番上に";
            checkBoxEnable.Text = "アラームを有効にする";
            buttonOk.Text = "確認";
            buttonCancel.Text = "取消し";
        }

        /// <summary>
        /// The text box is read-only, so this dialog is the only way the user can change the sound
        /// path. Cancelling the dialog leaves the path as it was.
        /// </summary>
        private void buttonSelectSoundFile_Click(object sender, EventArgs e)
        {
            if(String.IsNullOrEmpty(textBoxSoundFilePath.Text)) {
                openFileDialog.InitialDirectory = NoteConstants.PROGRAM_PATH;
            } else {
                // Browsing starts in the folder of the current sound, such as the program folder
                // for the default beep.wav.
                openFileDialog.InitialDirectory = Path.GetDirectoryName(textBoxSoundFilePath.Text);
            }
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.FileName = "";
            openFileDialog.DefaultExt = "wav";
            openFileDialog.Filter = "WAV (*.wav)|*.wav";
            openFileDialog.FilterIndex = 2;
            // The process's current directory is put back after the dialog closes, so relative
            // paths elsewhere are not affected.
            openFileDialog.RestoreDirectory = true ;    
            openFileDialog.ReadOnlyChecked = true;
            openFileDialog.ShowReadOnly = true;
            if(openFileDialog.ShowDialog() == DialogResult.OK) {
                textBoxSoundFilePath.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// The day list of comboBoxDay, or of comboBoxDayEn, follows the month picked beside it.
        /// February keeps the 29th, the length of a leap year's (2000's), so that a yearly alarm can
        /// fall on it. A day the month lacks moves the choice to the month's last day.
        /// </summary>
        private void comboBoxMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBoxMonthPicked = (ComboBox) sender;
            // Both month combos share this handler, and the sender decides which day list is
            // refitted.
            var comboBoxDayOfMonth = sender == comboBoxMonth ? comboBoxDay : comboBoxDayEn;
            // SetEnglish picks the En month before it copies the day list over, already fitted.
            if (comboBoxMonthPicked.SelectedIndex < 0 || comboBoxDayOfMonth.Items.Count == 0) return;
            // The month index plus one gives the month number, so index 1 gives February with 29
            // days. Extra days are removed from the end, and missing ones are appended as ints,
            // like the 10-and-over items Load adds. Going from 04 (30 items) to 01 appends 31.
            var days = DateTime.DaysInMonth(2000, comboBoxMonthPicked.SelectedIndex + 1);
            while (comboBoxDayOfMonth.Items.Count > days) comboBoxDayOfMonth.Items.RemoveAt(comboBoxDayOfMonth.Items.Count - 1);
            while (comboBoxDayOfMonth.Items.Count < days) comboBoxDayOfMonth.Items.Add(comboBoxDayOfMonth.Items.Count + 1);
            // If removing days dropped the selected item, or nothing was selected, the last day is
            // picked. For example, with 31 chosen, switching to 04 removes 31 and selects index
            // 29, which is day 30.
            if (comboBoxDayOfMonth.SelectedIndex < 0) comboBoxDayOfMonth.SelectedIndex = days - 1;
        }

        /// <summary>
        /// This plays whatever path the text box holds at the moment of the click, even before it
        /// is saved.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            PlaySoundAsync();
        }

        private async void PlaySoundAsync()
        {
            // The path is read here on the UI thread, since the pool thread may not touch the text
            // box.
            var soundFilePath = textBoxSoundFilePath.Text;
            // The await returns control to the UI thread at once. Because the method is async
            // void, the caller neither waits for it nor sees its errors.
            await Task.Run(() => PlaySound(soundFilePath));
        }

        /// <summary>
        /// A missing or unplayable file is ignored without a message. The same player object is
        /// what buttonOk_Click stops.
        /// </summary>
        private void PlaySound(string soundFilePath) {
            try {
                simpleSound.SoundLocation = soundFilePath;
                simpleSound.Play();
            } catch {
            }
        }

        /// <summary>
        /// Builds two parallel control sets. The Korean boxes are visible at y 11 and 106, and the
        /// En boxes are hidden at y 453 and 541 until SetEnglish moves them. Both month combos are
        /// wired to the same SelectedIndexChanged handler. Daily, Play and OnTop start checked, and
        /// the sound path box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxTimeAndMsg = new System.Windows.Forms.GroupBox();
            this.comboBoxMeridiem = new System.Windows.Forms.ComboBox();
            this.comboBoxMinute = new System.Windows.Forms.ComboBox();
            this.comboBoxHour = new System.Windows.Forms.ComboBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxAlarmMessage = new System.Windows.Forms.TextBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelMinute = new System.Windows.Forms.Label();
            this.labelHour = new System.Windows.Forms.Label();
            this.groupBoxRecurrencePattern = new System.Windows.Forms.GroupBox();
            this.checkBoxMon = new System.Windows.Forms.CheckBox();
            this.radioButtonRepeatDaily = new System.Windows.Forms.RadioButton();
            this.checkBoxRepeatEveryMonth = new System.Windows.Forms.CheckBox();
            this.radioButtonOneTime = new System.Windows.Forms.RadioButton();
            this.radioButtonRepeatWeekly = new System.Windows.Forms.RadioButton();
            this.radioButtonRepeatMonthly = new System.Windows.Forms.RadioButton();
            this.checkBoxSun = new System.Windows.Forms.CheckBox();
            this.checkBoxSat = new System.Windows.Forms.CheckBox();
            this.checkBoxFri = new System.Windows.Forms.CheckBox();
            this.checkBoxThu = new System.Windows.Forms.CheckBox();
            this.checkBoxWed = new System.Windows.Forms.CheckBox();
            this.checkBoxTue = new System.Windows.Forms.CheckBox();
            this.comboBoxDay = new System.Windows.Forms.ComboBox();
            this.comboBoxMonth = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.groupBoxTimeAndMessageEn = new System.Windows.Forms.GroupBox();
            this.textBoxAlarmMessageEn = new System.Windows.Forms.TextBox();
            this.comboBoxMeridiemEn = new System.Windows.Forms.ComboBox();
            this.comboBoxMinuteEn = new System.Windows.Forms.ComboBox();
            this.comboBoxHourEn = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxRecurrencePatternEN = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.radioButtonRepeatDailyEn = new System.Windows.Forms.RadioButton();
            this.checkBoxRepeatEveryMonthEn = new System.Windows.Forms.CheckBox();
            this.radioButtonOneTimeEn = new System.Windows.Forms.RadioButton();
            this.radioButtonRepeatWeeklyEn = new System.Windows.Forms.RadioButton();
            this.radioButtonRepeatMonthlyEn = new System.Windows.Forms.RadioButton();
            this.checkBoxSunEn = new System.Windows.Forms.CheckBox();
            this.checkBoxSatEn = new System.Windows.Forms.CheckBox();
            this.checkBoxFriEn = new System.Windows.Forms.CheckBox();
            this.checkBoxThuEn = new System.Windows.Forms.CheckBox();
            this.checkBoxWedEn = new System.Windows.Forms.CheckBox();
            this.checkBoxTueEn = new System.Windows.Forms.CheckBox();
            this.checkBoxMonEn = new System.Windows.Forms.CheckBox();
            this.comboBoxDayEn = new System.Windows.Forms.ComboBox();
            this.comboBoxMonthEn = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxOnTop = new System.Windows.Forms.CheckBox();
            this.groupBoxSound = new System.Windows.Forms.GroupBox();
            this.checkBoxPlay = new System.Windows.Forms.CheckBox();
            this.labelSound = new System.Windows.Forms.Label();
            this.buttonSelectSoundFile = new System.Windows.Forms.Button();
            this.buttonTest = new System.Windows.Forms.Button();
            this.textBoxSoundFilePath = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxTimeAndMsg.SuspendLayout();
            this.groupBoxRecurrencePattern.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.groupBoxTimeAndMessageEn.SuspendLayout();
            this.groupBoxRecurrencePatternEN.SuspendLayout();
            this.groupBoxSound.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(206, 414);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 43;
            this.buttonOk.Text = "확인";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxTimeAndMsg
            // 
            this.groupBoxTimeAndMsg.Controls.Add(this.comboBoxMeridiem);
            this.groupBoxTimeAndMsg.Controls.Add(this.comboBoxMinute);
            this.groupBoxTimeAndMsg.Controls.Add(this.comboBoxHour);
            this.groupBoxTimeAndMsg.Controls.Add(this.labelMessage);
            this.groupBoxTimeAndMsg.Controls.Add(this.textBoxAlarmMessage);
            this.groupBoxTimeAndMsg.Controls.Add(this.labelTime);
            this.groupBoxTimeAndMsg.Controls.Add(this.labelMinute);
            this.groupBoxTimeAndMsg.Controls.Add(this.labelHour);
            this.groupBoxTimeAndMsg.Location = new System.Drawing.Point(9, 11);
            this.groupBoxTimeAndMsg.Name = "groupBoxTimeAndMsg";
            this.groupBoxTimeAndMsg.Size = new System.Drawing.Size(360, 82);
            this.groupBoxTimeAndMsg.TabIndex = 46;
            this.groupBoxTimeAndMsg.TabStop = false;
            this.groupBoxTimeAndMsg.Text = "시간 및 내용";
            // 
            // comboBoxMeridiem
            // 
            this.comboBoxMeridiem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeridiem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxMeridiem.FormattingEnabled = true;
            this.comboBoxMeridiem.Location = new System.Drawing.Point(195, 24);
            this.comboBoxMeridiem.Name = "comboBoxMeridiem";
            this.comboBoxMeridiem.Size = new System.Drawing.Size(52, 20);
            this.comboBoxMeridiem.TabIndex = 53;
            // 
            // comboBoxMinute
            // 
            this.comboBoxMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinute.FormattingEnabled = true;
            this.comboBoxMinute.Location = new System.Drawing.Point(136, 24);
            this.comboBoxMinute.Name = "comboBoxMinute";
            this.comboBoxMinute.Size = new System.Drawing.Size(37, 20);
            this.comboBoxMinute.TabIndex = 48;
            // 
            // comboBoxHour
            // 
            this.comboBoxHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHour.FormattingEnabled = true;
            this.comboBoxHour.Location = new System.Drawing.Point(76, 24);
            this.comboBoxHour.Name = "comboBoxHour";
            this.comboBoxHour.Size = new System.Drawing.Size(37, 20);
            this.comboBoxHour.TabIndex = 47;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(6, 57);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(33, 12);
            this.labelMessage.TabIndex = 52;
            this.labelMessage.Text = "내용:";
            // 
            // textBoxAlarmMessage
            // 
            this.textBoxAlarmMessage.Location = new System.Drawing.Point(76, 52);
            this.textBoxAlarmMessage.Name = "textBoxAlarmMessage";
            this.textBoxAlarmMessage.Size = new System.Drawing.Size(276, 21);
            this.textBoxAlarmMessage.TabIndex = 51;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(6, 29);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(33, 12);
            this.labelTime.TabIndex = 50;
            this.labelTime.Text = "시간:";
            // 
            // labelMinute
            // 
            this.labelMinute.AutoSize = true;
            this.labelMinute.Location = new System.Drawing.Point(173, 28);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(17, 12);
            this.labelMinute.TabIndex = 49;
            this.labelMinute.Text = "분";
            // 
            // labelHour
            // 
            this.labelHour.AutoSize = true;
            this.labelHour.Location = new System.Drawing.Point(113, 28);
            this.labelHour.Name = "labelHour";
            this.labelHour.Size = new System.Drawing.Size(17, 12);
            this.labelHour.TabIndex = 46;
            this.labelHour.Text = "시";
            // 
            // groupBoxRecurrencePattern
            // 
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxMon);
            this.groupBoxRecurrencePattern.Controls.Add(this.radioButtonRepeatDaily);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxRepeatEveryMonth);
            this.groupBoxRecurrencePattern.Controls.Add(this.radioButtonOneTime);
            this.groupBoxRecurrencePattern.Controls.Add(this.radioButtonRepeatWeekly);
            this.groupBoxRecurrencePattern.Controls.Add(this.radioButtonRepeatMonthly);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxSun);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxSat);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxFri);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxThu);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxWed);
            this.groupBoxRecurrencePattern.Controls.Add(this.checkBoxTue);
            this.groupBoxRecurrencePattern.Controls.Add(this.comboBoxDay);
            this.groupBoxRecurrencePattern.Controls.Add(this.comboBoxMonth);
            this.groupBoxRecurrencePattern.Controls.Add(this.label2);
            this.groupBoxRecurrencePattern.Controls.Add(this.label3);
            this.groupBoxRecurrencePattern.Location = new System.Drawing.Point(9, 106);
            this.groupBoxRecurrencePattern.Name = "groupBoxRecurrencePattern";
            this.groupBoxRecurrencePattern.Size = new System.Drawing.Size(360, 138);
            this.groupBoxRecurrencePattern.TabIndex = 47;
            this.groupBoxRecurrencePattern.TabStop = false;
            this.groupBoxRecurrencePattern.Text = "반복";
            // 
            // checkBoxMon
            // 
            this.checkBoxMon.AutoSize = true;
            this.checkBoxMon.Location = new System.Drawing.Point(76, 54);
            this.checkBoxMon.Name = "checkBoxMon";
            this.checkBoxMon.Size = new System.Drawing.Size(36, 16);
            this.checkBoxMon.TabIndex = 45;
            this.checkBoxMon.Text = "월";
            this.checkBoxMon.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepeatDaily
            // 
            this.radioButtonRepeatDaily.AutoSize = true;
            this.radioButtonRepeatDaily.Checked = true;
            this.radioButtonRepeatDaily.Location = new System.Drawing.Point(8, 82);
            this.radioButtonRepeatDaily.Name = "radioButtonRepeatDaily";
            this.radioButtonRepeatDaily.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRepeatDaily.TabIndex = 56;
            this.radioButtonRepeatDaily.TabStop = true;
            this.radioButtonRepeatDaily.Text = "매일";
            this.radioButtonRepeatDaily.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepeatEveryMonth
            // 
            this.checkBoxRepeatEveryMonth.AutoSize = true;
            this.checkBoxRepeatEveryMonth.Location = new System.Drawing.Point(224, 26);
            this.checkBoxRepeatEveryMonth.Name = "checkBoxRepeatEveryMonth";
            this.checkBoxRepeatEveryMonth.Size = new System.Drawing.Size(76, 16);
            this.checkBoxRepeatEveryMonth.TabIndex = 55;
            this.checkBoxRepeatEveryMonth.Text = "매월 반복";
            this.checkBoxRepeatEveryMonth.UseVisualStyleBackColor = true;
            // 
            // radioButtonOneTime
            // 
            this.radioButtonOneTime.AutoSize = true;
            this.radioButtonOneTime.Location = new System.Drawing.Point(8, 110);
            this.radioButtonOneTime.Name = "radioButtonOneTime";
            this.radioButtonOneTime.Size = new System.Drawing.Size(47, 16);
            this.radioButtonOneTime.TabIndex = 54;
            this.radioButtonOneTime.Text = "한번";
            this.radioButtonOneTime.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepeatWeekly
            // 
            this.radioButtonRepeatWeekly.AutoSize = true;
            this.radioButtonRepeatWeekly.Location = new System.Drawing.Point(8, 54);
            this.radioButtonRepeatWeekly.Name = "radioButtonRepeatWeekly";
            this.radioButtonRepeatWeekly.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRepeatWeekly.TabIndex = 53;
            this.radioButtonRepeatWeekly.Text = "매주";
            this.radioButtonRepeatWeekly.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepeatMonthly
            // 
            this.radioButtonRepeatMonthly.AutoSize = true;
            this.radioButtonRepeatMonthly.Location = new System.Drawing.Point(8, 26);
            this.radioButtonRepeatMonthly.Name = "radioButtonRepeatMonthly";
            this.radioButtonRepeatMonthly.Size = new System.Drawing.Size(35, 16);
            this.radioButtonRepeatMonthly.TabIndex = 52;
            this.radioButtonRepeatMonthly.Text = "월";
            this.radioButtonRepeatMonthly.UseVisualStyleBackColor = true;
            // 
            // checkBoxSun
            // 
            this.checkBoxSun.AutoSize = true;
            this.checkBoxSun.Location = new System.Drawing.Point(298, 54);
            this.checkBoxSun.Name = "checkBoxSun";
            this.checkBoxSun.Size = new System.Drawing.Size(36, 16);
            this.checkBoxSun.TabIndex = 51;
            this.checkBoxSun.Text = "일";
            this.checkBoxSun.UseVisualStyleBackColor = true;
            // 
            // checkBoxSat
            // 
            this.checkBoxSat.AutoSize = true;
            this.checkBoxSat.Location = new System.Drawing.Point(261, 54);
            this.checkBoxSat.Name = "checkBoxSat";
            this.checkBoxSat.Size = new System.Drawing.Size(36, 16);
            this.checkBoxSat.TabIndex = 50;
            this.checkBoxSat.Text = "토";
            this.checkBoxSat.UseVisualStyleBackColor = true;
            // 
            // checkBoxFri
            // 
            this.checkBoxFri.AutoSize = true;
            this.checkBoxFri.Location = new System.Drawing.Point(224, 54);
            this.checkBoxFri.Name = "checkBoxFri";
            this.checkBoxFri.Size = new System.Drawing.Size(36, 16);
            this.checkBoxFri.TabIndex = 49;
            this.checkBoxFri.Text = "금";
            this.checkBoxFri.UseVisualStyleBackColor = true;
            // 
            // checkBoxThu
            // 
            this.checkBoxThu.AutoSize = true;
            this.checkBoxThu.Location = new System.Drawing.Point(187, 54);
            this.checkBoxThu.Name = "checkBoxThu";
            this.checkBoxThu.Size = new System.Drawing.Size(36, 16);
            this.checkBoxThu.TabIndex = 48;
            this.checkBoxThu.Text = "목";
            this.checkBoxThu.UseVisualStyleBackColor = true;
            // 
            // checkBoxWed
            // 
            this.checkBoxWed.AutoSize = true;
            this.checkBoxWed.Location = new System.Drawing.Point(150, 54);
            this.checkBoxWed.Name = "checkBoxWed";
            this.checkBoxWed.Size = new System.Drawing.Size(36, 16);
            this.checkBoxWed.TabIndex = 47;
            this.checkBoxWed.Text = "수";
            this.checkBoxWed.UseVisualStyleBackColor = true;
            // 
            // checkBoxTue
            // 
            this.checkBoxTue.AutoSize = true;
            this.checkBoxTue.Location = new System.Drawing.Point(113, 54);
            this.checkBoxTue.Name = "checkBoxTue";
            this.checkBoxTue.Size = new System.Drawing.Size(36, 16);
            this.checkBoxTue.TabIndex = 46;
            this.checkBoxTue.Text = "화";
            this.checkBoxTue.UseVisualStyleBackColor = true;
            // 
            // comboBoxDay
            // 
            this.comboBoxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDay.FormattingEnabled = true;
            this.comboBoxDay.Location = new System.Drawing.Point(136, 24);
            this.comboBoxDay.Name = "comboBoxDay";
            this.comboBoxDay.Size = new System.Drawing.Size(37, 20);
            this.comboBoxDay.TabIndex = 43;
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth.FormattingEnabled = true;
            this.comboBoxMonth.Location = new System.Drawing.Point(76, 24);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Size = new System.Drawing.Size(37, 20);
            this.comboBoxMonth.TabIndex = 42;
            this.comboBoxMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonth_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "월";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(173, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "일";
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(7, 4);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(48, 16);
            this.checkBoxEnable.TabIndex = 48;
            this.checkBoxEnable.Text = "사용";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(286, 414);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 49;
            this.buttonCancel.Text = "취소";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelBottom.Controls.Add(this.checkBoxEnable);
            this.panelBottom.Location = new System.Drawing.Point(10, 414);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(150, 23);
            this.panelBottom.TabIndex = 50;
            // 
            // groupBoxTimeAndMessageEn
            // 
            this.groupBoxTimeAndMessageEn.Controls.Add(this.textBoxAlarmMessageEn);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.comboBoxMeridiemEn);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.comboBoxMinuteEn);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.comboBoxHourEn);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.label1);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.label4);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.label5);
            this.groupBoxTimeAndMessageEn.Controls.Add(this.label6);
            this.groupBoxTimeAndMessageEn.Location = new System.Drawing.Point(9, 453);
            this.groupBoxTimeAndMessageEn.Name = "groupBoxTimeAndMessageEn";
            this.groupBoxTimeAndMessageEn.Size = new System.Drawing.Size(392, 82);
            this.groupBoxTimeAndMessageEn.TabIndex = 51;
            this.groupBoxTimeAndMessageEn.TabStop = false;
            this.groupBoxTimeAndMessageEn.Text = "Alarm Time";
            this.groupBoxTimeAndMessageEn.Visible = false;
            // 
            // textBoxAlarmMessageEn
            // 
            this.textBoxAlarmMessageEn.Location = new System.Drawing.Point(81, 54);
            this.textBoxAlarmMessageEn.Name = "textBoxAlarmMessageEn";
            this.textBoxAlarmMessageEn.Size = new System.Drawing.Size(303, 21);
            this.textBoxAlarmMessageEn.TabIndex = 51;
            // 
            // comboBoxMeridiemEn
            // 
            this.comboBoxMeridiemEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeridiemEn.FormattingEnabled = true;
            this.comboBoxMeridiemEn.Location = new System.Drawing.Point(185, 24);
            this.comboBoxMeridiemEn.Name = "comboBoxMeridiemEn";
            this.comboBoxMeridiemEn.Size = new System.Drawing.Size(52, 20);
            this.comboBoxMeridiemEn.TabIndex = 53;
            // 
            // comboBoxMinuteEn
            // 
            this.comboBoxMinuteEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinuteEn.FormattingEnabled = true;
            this.comboBoxMinuteEn.Location = new System.Drawing.Point(133, 24);
            this.comboBoxMinuteEn.Name = "comboBoxMinuteEn";
            this.comboBoxMinuteEn.Size = new System.Drawing.Size(37, 20);
            this.comboBoxMinuteEn.TabIndex = 48;
            // 
            // comboBoxHourEn
            // 
            this.comboBoxHourEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHourEn.FormattingEnabled = true;
            this.comboBoxHourEn.Location = new System.Drawing.Point(81, 24);
            this.comboBoxHourEn.Name = "comboBoxHourEn";
            this.comboBoxHourEn.Size = new System.Drawing.Size(37, 20);
            this.comboBoxHourEn.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "Message:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 12);
            this.label4.TabIndex = 50;
            this.label4.Text = "Time:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(173, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(9, 12);
            this.label5.TabIndex = 49;
            this.label5.Text = ":";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(121, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(9, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = ":";
            // 
            // groupBoxRecurrencePatternEN
            // 
            this.groupBoxRecurrencePatternEN.Controls.Add(this.label9);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.radioButtonRepeatDailyEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxRepeatEveryMonthEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.radioButtonOneTimeEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.radioButtonRepeatWeeklyEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.radioButtonRepeatMonthlyEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxSunEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxSatEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxFriEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxThuEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxWedEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxTueEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.checkBoxMonEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.comboBoxDayEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.comboBoxMonthEn);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.label7);
            this.groupBoxRecurrencePatternEN.Controls.Add(this.label8);
            this.groupBoxRecurrencePatternEN.Location = new System.Drawing.Point(9, 541);
            this.groupBoxRecurrencePatternEN.Name = "groupBoxRecurrencePatternEN";
            this.groupBoxRecurrencePatternEN.Size = new System.Drawing.Size(392, 138);
            this.groupBoxRecurrencePatternEN.TabIndex = 52;
            this.groupBoxRecurrencePatternEN.TabStop = false;
            this.groupBoxRecurrencePatternEN.Text = "Recurrence Pattern";
            this.groupBoxRecurrencePatternEN.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(79, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(297, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "Select the days when you want the alarm to launch";
            // 
            // radioButtonRepeatDailyEn
            // 
            this.radioButtonRepeatDailyEn.AutoSize = true;
            this.radioButtonRepeatDailyEn.Checked = true;
            this.radioButtonRepeatDailyEn.Location = new System.Drawing.Point(8, 82);
            this.radioButtonRepeatDailyEn.Name = "radioButtonRepeatDailyEn";
            this.radioButtonRepeatDailyEn.Size = new System.Drawing.Size(51, 16);
            this.radioButtonRepeatDailyEn.TabIndex = 56;
            this.radioButtonRepeatDailyEn.TabStop = true;
            this.radioButtonRepeatDailyEn.Text = "Daily";
            this.radioButtonRepeatDailyEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepeatEveryMonthEn
            // 
            this.checkBoxRepeatEveryMonthEn.AutoSize = true;
            this.checkBoxRepeatEveryMonthEn.Location = new System.Drawing.Point(239, 26);
            this.checkBoxRepeatEveryMonthEn.Name = "checkBoxRepeatEveryMonthEn";
            this.checkBoxRepeatEveryMonthEn.Size = new System.Drawing.Size(137, 16);
            this.checkBoxRepeatEveryMonthEn.TabIndex = 55;
            this.checkBoxRepeatEveryMonthEn.Text = "Repeat every month";
            this.checkBoxRepeatEveryMonthEn.UseVisualStyleBackColor = true;
            // 
            // radioButtonOneTimeEn
            // 
            this.radioButtonOneTimeEn.AutoSize = true;
            this.radioButtonOneTimeEn.Location = new System.Drawing.Point(8, 110);
            this.radioButtonOneTimeEn.Name = "radioButtonOneTimeEn";
            this.radioButtonOneTimeEn.Size = new System.Drawing.Size(110, 16);
            this.radioButtonOneTimeEn.TabIndex = 54;
            this.radioButtonOneTimeEn.Text = "One time alarm";
            this.radioButtonOneTimeEn.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepeatWeeklyEn
            // 
            this.radioButtonRepeatWeeklyEn.AutoSize = true;
            this.radioButtonRepeatWeeklyEn.Location = new System.Drawing.Point(8, 54);
            this.radioButtonRepeatWeeklyEn.Name = "radioButtonRepeatWeeklyEn";
            this.radioButtonRepeatWeeklyEn.Size = new System.Drawing.Size(63, 16);
            this.radioButtonRepeatWeeklyEn.TabIndex = 53;
            this.radioButtonRepeatWeeklyEn.Text = "Weekly";
            this.radioButtonRepeatWeeklyEn.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepeatMonthlyEn
            // 
            this.radioButtonRepeatMonthlyEn.AutoSize = true;
            this.radioButtonRepeatMonthlyEn.Location = new System.Drawing.Point(8, 26);
            this.radioButtonRepeatMonthlyEn.Name = "radioButtonRepeatMonthlyEn";
            this.radioButtonRepeatMonthlyEn.Size = new System.Drawing.Size(58, 16);
            this.radioButtonRepeatMonthlyEn.TabIndex = 52;
            this.radioButtonRepeatMonthlyEn.Text = "Month";
            this.radioButtonRepeatMonthlyEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxSunEn
            // 
            this.checkBoxSunEn.AutoSize = true;
            this.checkBoxSunEn.Location = new System.Drawing.Point(344, 54);
            this.checkBoxSunEn.Name = "checkBoxSunEn";
            this.checkBoxSunEn.Size = new System.Drawing.Size(46, 16);
            this.checkBoxSunEn.TabIndex = 51;
            this.checkBoxSunEn.Text = "Sun";
            this.checkBoxSunEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxSatEn
            // 
            this.checkBoxSatEn.AutoSize = true;
            this.checkBoxSatEn.Location = new System.Drawing.Point(303, 54);
            this.checkBoxSatEn.Name = "checkBoxSatEn";
            this.checkBoxSatEn.Size = new System.Drawing.Size(42, 16);
            this.checkBoxSatEn.TabIndex = 50;
            this.checkBoxSatEn.Text = "Sat";
            this.checkBoxSatEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxFriEn
            // 
            this.checkBoxFriEn.AutoSize = true;
            this.checkBoxFriEn.Location = new System.Drawing.Point(266, 54);
            this.checkBoxFriEn.Name = "checkBoxFriEn";
            this.checkBoxFriEn.Size = new System.Drawing.Size(38, 16);
            this.checkBoxFriEn.TabIndex = 49;
            this.checkBoxFriEn.Text = "Fri";
            this.checkBoxFriEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxThuEn
            // 
            this.checkBoxThuEn.AutoSize = true;
            this.checkBoxThuEn.Location = new System.Drawing.Point(221, 54);
            this.checkBoxThuEn.Name = "checkBoxThuEn";
            this.checkBoxThuEn.Size = new System.Drawing.Size(46, 16);
            this.checkBoxThuEn.TabIndex = 48;
            this.checkBoxThuEn.Text = "Thu";
            this.checkBoxThuEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxWedEn
            // 
            this.checkBoxWedEn.AutoSize = true;
            this.checkBoxWedEn.Location = new System.Drawing.Point(174, 54);
            this.checkBoxWedEn.Name = "checkBoxWedEn";
            this.checkBoxWedEn.Size = new System.Drawing.Size(48, 16);
            this.checkBoxWedEn.TabIndex = 47;
            this.checkBoxWedEn.Text = "Wed";
            this.checkBoxWedEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxTueEn
            // 
            this.checkBoxTueEn.AutoSize = true;
            this.checkBoxTueEn.Location = new System.Drawing.Point(129, 54);
            this.checkBoxTueEn.Name = "checkBoxTueEn";
            this.checkBoxTueEn.Size = new System.Drawing.Size(46, 16);
            this.checkBoxTueEn.TabIndex = 46;
            this.checkBoxTueEn.Text = "Tue";
            this.checkBoxTueEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonEn
            // 
            this.checkBoxMonEn.AutoSize = true;
            this.checkBoxMonEn.Location = new System.Drawing.Point(81, 54);
            this.checkBoxMonEn.Name = "checkBoxMonEn";
            this.checkBoxMonEn.Size = new System.Drawing.Size(49, 16);
            this.checkBoxMonEn.TabIndex = 45;
            this.checkBoxMonEn.Text = "Mon";
            this.checkBoxMonEn.UseVisualStyleBackColor = true;
            // 
            // comboBoxDayEn
            // 
            this.comboBoxDayEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDayEn.FormattingEnabled = true;
            this.comboBoxDayEn.Location = new System.Drawing.Point(164, 24);
            this.comboBoxDayEn.Name = "comboBoxDayEn";
            this.comboBoxDayEn.Size = new System.Drawing.Size(37, 20);
            this.comboBoxDayEn.TabIndex = 43;
            // 
            // comboBoxMonthEn
            // 
            this.comboBoxMonthEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonthEn.FormattingEnabled = true;
            this.comboBoxMonthEn.Location = new System.Drawing.Point(81, 24);
            this.comboBoxMonthEn.Name = "comboBoxMonthEn";
            this.comboBoxMonthEn.Size = new System.Drawing.Size(37, 20);
            this.comboBoxMonthEn.TabIndex = 42;
            this.comboBoxMonthEn.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonth_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(120, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 12);
            this.label7.TabIndex = 41;
            this.label7.Text = "Month";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(203, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 12);
            this.label8.TabIndex = 44;
            this.label8.Text = "Day";
            // 
            // checkBoxOnTop
            // 
            this.checkBoxOnTop.AutoSize = true;
            this.checkBoxOnTop.Checked = true;
            this.checkBoxOnTop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOnTop.Location = new System.Drawing.Point(17, 389);
            this.checkBoxOnTop.Name = "checkBoxOnTop";
            this.checkBoxOnTop.Size = new System.Drawing.Size(116, 16);
            this.checkBoxOnTop.TabIndex = 49;
            this.checkBoxOnTop.Text = "알림창을 맨 위에";
            this.checkBoxOnTop.UseVisualStyleBackColor = true;
            // 
            // groupBoxSound
            // 
            this.groupBoxSound.Controls.Add(this.checkBoxPlay);
            this.groupBoxSound.Controls.Add(this.labelSound);
            this.groupBoxSound.Controls.Add(this.buttonSelectSoundFile);
            this.groupBoxSound.Controls.Add(this.buttonTest);
            this.groupBoxSound.Controls.Add(this.textBoxSoundFilePath);
            this.groupBoxSound.Location = new System.Drawing.Point(9, 258);
            this.groupBoxSound.Name = "groupBoxSound";
            this.groupBoxSound.Size = new System.Drawing.Size(360, 118);
            this.groupBoxSound.TabIndex = 53;
            this.groupBoxSound.TabStop = false;
            this.groupBoxSound.Text = "소리";
            // 
            // checkBoxPlay
            // 
            this.checkBoxPlay.AutoSize = true;
            this.checkBoxPlay.Checked = true;
            this.checkBoxPlay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPlay.Location = new System.Drawing.Point(8, 87);
            this.checkBoxPlay.Name = "checkBoxPlay";
            this.checkBoxPlay.Size = new System.Drawing.Size(48, 16);
            this.checkBoxPlay.TabIndex = 57;
            this.checkBoxPlay.Text = "재생";
            this.checkBoxPlay.UseVisualStyleBackColor = true;
            // 
            // labelSound
            // 
            this.labelSound.AutoSize = true;
            this.labelSound.Location = new System.Drawing.Point(6, 29);
            this.labelSound.Name = "labelSound";
            this.labelSound.Size = new System.Drawing.Size(176, 12);
            this.labelSound.TabIndex = 56;
            this.labelSound.Text = "재생할 wav 파일을 선택하세요.";
            // 
            // buttonSelectSoundFile
            // 
            this.buttonSelectSoundFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSelectSoundFile.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectSoundFile.Location = new System.Drawing.Point(327, 51);
            this.buttonSelectSoundFile.Name = "buttonSelectSoundFile";
            this.buttonSelectSoundFile.Size = new System.Drawing.Size(25, 23);
            this.buttonSelectSoundFile.TabIndex = 54;
            this.buttonSelectSoundFile.Text = "...";
            this.buttonSelectSoundFile.UseVisualStyleBackColor = true;
            this.buttonSelectSoundFile.Click += new System.EventHandler(this.buttonSelectSoundFile_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTest.Location = new System.Drawing.Point(277, 83);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 53;
            this.buttonTest.Text = "테스트";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // textBoxSoundFilePath
            // 
            this.textBoxSoundFilePath.Location = new System.Drawing.Point(8, 52);
            this.textBoxSoundFilePath.Name = "textBoxSoundFilePath";
            this.textBoxSoundFilePath.ReadOnly = true;
            this.textBoxSoundFilePath.Size = new System.Drawing.Size(319, 21);
            this.textBoxSoundFilePath.TabIndex = 55;
            // 
            // FormAlarmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 692);
            this.Controls.Add(this.groupBoxSound);
            this.Controls.Add(this.checkBoxOnTop);
            this.Controls.Add(this.groupBoxTimeAndMessageEn);
            this.Controls.Add(this.groupBoxRecurrencePatternEN);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxTimeAndMsg);
            this.Controls.Add(this.groupBoxRecurrencePattern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlarmSettings";
            this.Text = "알람 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlarmSettings_FormClosing);
            this.Load += new System.EventHandler(this.FormAlarmSettings_Load);
            this.groupBoxTimeAndMsg.ResumeLayout(false);
            this.groupBoxTimeAndMsg.PerformLayout();
            this.groupBoxRecurrencePattern.ResumeLayout(false);
            this.groupBoxRecurrencePattern.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.groupBoxTimeAndMessageEn.ResumeLayout(false);
            this.groupBoxTimeAndMessageEn.PerformLayout();
            this.groupBoxRecurrencePatternEN.ResumeLayout(false);
            this.groupBoxRecurrencePatternEN.PerformLayout();
            this.groupBoxSound.ResumeLayout(false);
            this.groupBoxSound.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
