using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Quanoza.Domains;
using Quanoza.Utils;
using System.Web;
using Multimedia;

using Timer = Multimedia.Timer;

namespace Quanoza
{
    /// <summary>
    /// Class FormAlarm.
    /// Implements the <see cref="System.Windows.Forms.Form" />.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public class FormAlarm : Form
    {
        /// <summary>
        /// The parent form
        /// </summary>
        private FormNote parentForm;
        /// <summary>
        /// The multimedia timer that checks the alarm condition
        /// </summary>
        private Timer mmTimer;
        /// <summary>
        /// Gets or sets the parent form.
        /// </summary>
        /// <value>The parent form.</value>
        public FormNote ParentForm { get { return parentForm; } set { parentForm = value; } }
        /// <summary>
        /// Gets or sets the parent label title.
        /// </summary>
        /// <value>The parent label title.</value>
        private Label parentLabelTitle { get; set; }
        /// <summary>
        /// Gets or sets the parent label title.
        /// </summary>
        /// <value>The parent label title.</value>
        public Label ParentLabelTitle { get { return parentLabelTitle; } set { parentLabelTitle = value; } }
        /// <summary>
        /// Gets or sets a value indicating whether parent always on top.
        /// </summary>
        /// <value><c>true</c> if [parent top most]; otherwise, <c>false</c>.</value>
        private bool parentTopMost { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [parent top most].
        /// </summary>
        /// <value><c>true</c> if [parent top most]; otherwise, <c>false</c>.</value>
        public bool ParentTopMost { get { return parentTopMost; } set { parentTopMost = value; } }
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        private String fileName { get; set; }
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public String FileName { get { return fileName; } set { fileName = value; } }

        /// <summary>
        /// The alarm domain
        /// </summary>
        private AlarmDomain alarmDomain = new AlarmDomain();
        /// <summary>
        /// Gets or sets the alarm domain.
        /// </summary>
        /// <value>The alarm domain.</value>
        public AlarmDomain AlarmDomain { get { return alarmDomain; } set { alarmDomain = value; } }

        /// <summary>
        /// Overridden. See <see cref="P:System.Windows.Forms.Control.CreateParams" />.
        /// </summary>
        /// <value>The parameters needed to create the control.</value>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80; // Turn on WS_EX_TOOLWINDOW to remove form from windows taskbar
                return cp;
            }
        }

        /// <summary>
        /// The default color
        /// </summary>
        private Color defaultColor = Color.FromArgb(71, 75, 84);
        /// <summary>
        /// The language
        /// </summary>
        private int language = 0;
        /// <summary>
        /// The default gap
        /// </summary>
        private const int DEFAULT_GAP = 20;
        /// <summary>
        /// The parent form top value
        /// </summary>
        private int parentFormTopValue = 0;
        /// <summary>
        /// The parent form left value
        /// </summary>
        private int parentFormLeftValue = 0;
        /// <summary>
        /// The base y position value
        /// </summary>
        private int baseYPositionValue = 0;
        /// <summary>
        /// The base x position value
        /// </summary>
        private int baseXPositionValue = 0;
        /// <summary>
        /// The mouse point
        /// </summary>
        private Point mousePoint;
        /// <summary>
        /// The is displayed
        /// </summary>
        private bool isDisplayed = false;
        /// <summary>
        /// The simple sound
        /// </summary>
        private System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer();
        #region override method

        /// <summary>
        /// Initializes a new instance of the <see cref="FormAlarm"/> class.
        /// </summary>
        public FormAlarm()
        {
            InitializeComponent();
            // A manual start position keeps the Left and Top values that are set in code.
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// Handles the Load event of the FormAlarm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FormAlarm_Load(object sender, EventArgs e)
        {
            // The timer is created on this.components so that Dispose releases it together with
            // the form's other components.
            this.mmTimer = new Timer(this.components);
            this.mmTimer.Mode = TimerMode.Periodic;
            // The alarm is checked once a minute. Since only hour and minute are compared, any
            // tick that falls inside the alarm's minute fires it.
            this.mmTimer.Period = 60000;
            this.mmTimer.Resolution = 1;
            // The form is the synchronizing object so that Tick is marshalled through it, because
            // CheckAlarmCondition changes controls directly.
            this.mmTimer.SynchronizingObject = this;
            this.mmTimer.Tick += new System.EventHandler(this.timerCheckAlarmCondition_Tick);
            // ParentLabelTitle must be set before the form loads, because HideAlarmWindow changes
            // its visibility.
            HideAlarmWindow();

            string yyyy = DateTimeUtil.GetNow("yyyy");
            string MM = DateTimeUtil.GetNow("MM");
            string dd = DateTimeUtil.GetNow("dd");
            string Day = DateTimeUtil.GetDay(DateTime.Now);
            ConfigInfo configInfo = ConfigInfo.GetInstance();
            if (configInfo.IsExist)
            {
                this.language = configInfo.Language;
            }
            alarmDomain = FormAlarmSettings.ReadAlarm(this.fileName);
            // Without a stored alarm, the bar stays collapsed and the timer is never started.
            if (alarmDomain == null) return;
            this.labelAlarmMessage.Text = alarmDomain.AlarmMessage;
            // labelAlarmMessage auto-sizes to its text, so the bar widens with the message. A 66
            // px message gives a 146 px bar.
            this.Width = 80 + this.labelAlarmMessage.Width;
            if (alarmDomain.Enable)
            {
                pictureBoxAlarm.Visible = true;
            }
            else
            {
                pictureBoxAlarm.Visible = false;
            }

            if (alarmDomain.Enable)
            {
                labelTime.Text = alarmDomain.Hour + ":" + alarmDomain.Minute + " " + DateTimeUtil.GetMeridiemLang(this.language, alarmDomain.Meridiem);
                if (alarmDomain.RepeatMonthly)
                {
                    if (alarmDomain.RepeatEveryMonth)
                    {
                        if (dd.Equals(alarmDomain.Day))
                        {
                        }
                        labelDate.Text = MM + "/" + alarmDomain.Day + " " + DateTimeUtil.GetDayLang(this.language, Day);
                    }
                    else
                    {
                        if (MM.Equals(alarmDomain.Month) && dd.Equals(alarmDomain.Day))
                        {
                        }
                        // A date the current year lacks, such as 2/29 outside a leap year, is
                        // shown without a day of the week.
                        labelDate.Text = alarmDomain.Month + "/" + alarmDomain.Day + " " + DateTimeUtil.GetDayLang(this.language, DateTimeUtil.GetDay(yyyy, alarmDomain.Month, alarmDomain.Day));
                    }
                }
                else if (alarmDomain.RepeatWeekly)
                {
                    bool isMatched = false;
                    if (alarmDomain.Mon && Day.Equals("Mon"))
                    {
                        isMatched = true;
                    }
                    else if (alarmDomain.Tue && Day.Equals("Tue"))
                    {
                        isMatched = true;
                    }
                    else if (alarmDomain.Wed && Day.Equals("Wed"))
                    {
                        isMatched = true;
                    }
                    else if (alarmDomain.Thu && Day.Equals("Thu"))
                    {
                        isMatched = true;
                    }
                    else if (alarmDomain.Fri && Day.Equals("Fri"))
                    {
                        isMatched = true;
                    }
                    else if (alarmDomain.Sat && Day.Equals("Sat"))
                    {
                        isMatched = true;
                    }
                    else if (alarmDomain.Sun && Day.Equals("Sun"))
                    {
                        isMatched = true;
                    }

                    if (isMatched)
                    {
                        labelDate.Text = DateTimeUtil.GetDayLang(this.language, DateTimeUtil.GetDay(DateTime.Now));
                    }
                    else
                    {
                        string day = GetDayOfTheWeekString(Day);
                        labelDate.Text = DateTimeUtil.GetDayLang(this.language, day);
                    }
                }
                else if (alarmDomain.RepeatDaily)
                {
                    labelDate.Text = MM + "/" + dd + " " + DateTimeUtil.GetDayLang(this.language, Day);
                }
                else if (alarmDomain.OneTime)
                {
                    labelDate.Text = "";
                }
                // Only an enabled alarm starts the timer.
                AlarmStart();
            }

            // The bar opens collapsed. The top panel and line appear only once the alarm fires.
            PanelTop.Visible = false;
            pictureBoxLine.Visible = false;
        }

        #endregion

        /// <summary>
        /// The flickered count
        /// </summary>
        private int flickeredCount = 4;

        /// <summary>
        /// Alarms the start.
        /// </summary>
        public void AlarmStart()
        {
            // A start failure is shown to the user, and the alarm stays silent until AlarmStart is
            // called again.
            try
            {
                this.mmTimer.Start();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Alarms the stop.
        /// </summary>
        public void AlarmStop()
        {
            try
            {
                this.mmTimer.Stop();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Handles the Tick event of the timerCheckAlarmCondition control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void timerCheckAlarmCondition_Tick(object sender, EventArgs e)
        {
            this.CheckAlarmCondition();
        }

        /// <summary>
        /// Checks the alarm condition.
        /// </summary>
        public void CheckAlarmCondition()
        {
            // Any failure is logged and this tick is skipped. The next tick, a minute later, tries
            // again.
            try
            {
                string hh = DateTimeUtil.GetNow("hh");
                string mm = DateTimeUtil.GetNow("mm");
                string tt = DateTimeUtil.GetNow("tt");
                int meridiem = 0;
                if (tt.Equals("AM")) { meridiem = 0; } else { meridiem = 1; }
                string yyyy = DateTimeUtil.GetNow("yyyy");
                string MM = DateTimeUtil.GetNow("MM");
                string dd = DateTimeUtil.GetNow("dd");
                string Day = DateTimeUtil.GetDay(DateTime.Now);

                if (alarmDomain.Enable)
                {
                    bool isMatched = false;
                    // The labels are rebuilt every tick, so changes made through AlarmDomain show
                    // within a minute.
                    labelTime.Text = alarmDomain.Hour + ":" + alarmDomain.Minute + " " + DateTimeUtil.GetMeridiemLang(this.language, alarmDomain.Meridiem);
                    this.labelAlarmMessage.Text = alarmDomain.AlarmMessage;
                    if (alarmDomain.RepeatMonthly)
                    {
                        if (alarmDomain.RepeatEveryMonth)
                        {
                            if (dd.Equals(alarmDomain.Day))
                            {
                                isMatched = true;
                            }
                            labelDate.Text = MM + "/" + alarmDomain.Day + " " + DateTimeUtil.GetDayLang(this.language, Day);
                        }
                        else
                        {
                            if (MM.Equals(alarmDomain.Month) && dd.Equals(alarmDomain.Day))
                            {
                                isMatched = true;
                            }
                            // A date the current year lacks is shown without a day of the week.
                            labelDate.Text = alarmDomain.Month + "/" + alarmDomain.Day + " " + DateTimeUtil.GetDayLang(this.language, DateTimeUtil.GetDay(yyyy, alarmDomain.Month, alarmDomain.Day));
                        }
                    }
                    else if (alarmDomain.RepeatWeekly)
                    {
                        // Day holds a single name, so at most one branch can match. The chain
                        // amounts to testing today's flag.
                        if (alarmDomain.Mon && Day.Equals("Mon"))
                        {
                            isMatched = true;
                        }
                        else if (alarmDomain.Tue && Day.Equals("Tue"))
                        {
                            isMatched = true;
                        }
                        else if (alarmDomain.Wed && Day.Equals("Wed"))
                        {
                            isMatched = true;
                        }
                        else if (alarmDomain.Thu && Day.Equals("Thu"))
                        {
                            isMatched = true;
                        }
                        else if (alarmDomain.Fri && Day.Equals("Fri"))
                        {
                            isMatched = true;
                        }
                        else if (alarmDomain.Sat && Day.Equals("Sat"))
                        {
                            isMatched = true;
                        }
                        else if (alarmDomain.Sun && Day.Equals("Sun"))
                        {
                            isMatched = true;
                        }

                        if (isMatched)
                        {
                            labelDate.Text = DateTimeUtil.GetDayLang(this.language, DateTimeUtil.GetDay(DateTime.Now));
                        }
                        else
                        {
                            // The alarm does not fire today, so the label names the next selected
                            // weekday. With no other day selected it gets an empty string.
                            string day = GetDayOfTheWeekString(Day);
                            labelDate.Text = DateTimeUtil.GetDayLang(this.language, day);
                        }
                    }
                    else if (alarmDomain.RepeatDaily)
                    {
                        // Daily and one-time alarms match every date, so only the time test below
                        // decides.
                        isMatched = true;
                        labelDate.Text = MM + "/" + dd + " " + DateTimeUtil.GetDayLang(this.language, Day);
                    }
                    else if (alarmDomain.OneTime)
                    {
                        isMatched = true;
                        labelDate.Text = "";
                    }

                    if (isMatched)
                    {
                        // Hour and Minute are compared as strings, so they must be stored in
                        // exactly the form GetNow returns for "hh" and "mm". Meridiem is 0 for AM
                        // and 1 for PM.
                        if (alarmDomain.Hour.Equals(hh) && alarmDomain.Minute.Equals(mm) && alarmDomain.Meridiem == meridiem)
                        {
                            isMatched = false;

                            // The note's distance from the edges of the screen holding this bar is
                            // saved now, before DisplayAlarmWindow moves the note. The close
                            // handler uses it to decide whether to move the note back.
                            Screen currentScreen = Screen.FromControl(this);
                            baseYPositionValue = currentScreen.Bounds.Top;
                            baseXPositionValue = currentScreen.Bounds.Left;
                            parentFormTopValue = Math.Abs(baseYPositionValue - this.parentForm.Top);
                            parentFormLeftValue = Math.Abs(baseXPositionValue - this.parentForm.Left);
                            DisplayAlarmWindow();
                            // The flag is cleared right after the first display so that the
                            // flicker step which displays again also re-runs the edge check. That
                            // second run moves nothing: a note already pushed to exactly
                            // DEFAULT_GAP is put at DEFAULT_GAP again.
                            isDisplayed = false;
                            if (alarmDomain.OneTime)
                            {
                                // A one-time alarm disables itself and saves before the timer
                                // stops. That way it fires neither again next minute nor after the
                                // file is read again.
                                alarmDomain.Enable = false;
                                SaveAlarm();
                                AlarmStop();
                                pictureBoxAlarm.Visible = false;
                            }
                            if (alarmDomain.OnTop)
                            {
                                if (parentForm.IsAlwaysOnTop())
                                {
                                    parentForm.TopMost = true;
                                }
                                else
                                {
                                    parentForm.TopMost = false;
                                }
                                // Turning TopMost on and straight off raises the bar above other
                                // windows without leaving it pinned there. The note's TopMost is
                                // first reset from its own always-on-top setting.
                                this.TopMost = true;
                                this.TopMost = false;
                            }
                            flickeredCount = 0;
                            timerPopupNotificationsFlicker.Start();
                        }
                    }
                }
                else
                {
                    pictureBoxAlarm.Visible = false;
                }
            }
            catch (Exception error)
            {
                LogUtil.Log(Constants.NoteConstants.DATA_PATH, "error", "checkAlarmCondition", error);
            }
        }

        /// <summary>
        /// Plays the sound asynchronously.
        /// </summary>
        private async void PlaySoundAsync()
        {
            // The sound is started on a pool thread so that loading the file does not hold up the
            // UI thread, which also runs the flicker timer.
            await Task.Run(delegate { this.PlaySound(); });
        }

        /// <summary>
        /// Plays the sound.
        /// </summary>
        private void PlaySound()
        {
            // An empty, missing or unplayable SoundFilePath is swallowed here, and the alarm
            // simply stays silent.
            try
            {
                // The path is set on every play, so a changed path takes effect at the next alarm.
                simpleSound.SoundLocation = alarmDomain.SoundFilePath;
                simpleSound.Play();
            }
            catch { }
        }

        /// <summary>
        /// Displays the alarm window.
        /// </summary>
        private void DisplayAlarmWindow()
        {
            if (!isDisplayed)
            {
                this.Width = 80 + this.labelAlarmMessage.Width;
                // Mono does not re-anchor a hidden control when the bar is resized, so the top
                // panel is fitted here, 2 px from the right edge as in the designer.
                PanelTop.Width = this.ClientSize.Width - PanelTop.Left - 2;
                // Below 129 px, that is, a message label under 49 px, labelQuanoZa is hidden.
                if (this.Width < 129)
                {
                    this.labelQuanoZa.Visible = false;
                }
                else
                {
                    labelQuanoZa.Visible = true;
                }

                // Only a note within DEFAULT_GAP of the screen's left or top edge is pushed. A
                // note further in keeps its place, and so does the bar. Math.Abs makes a note just
                // past the edge count too.
                if (Math.Abs(baseXPositionValue - this.parentForm.Left) == 0)
                {
                    this.Left = baseXPositionValue;
                    this.parentForm.Left = this.parentForm.Left + DEFAULT_GAP;
                }
                else if (Math.Abs(baseXPositionValue - this.parentForm.Left) <= DEFAULT_GAP)
                {
                    this.Left = baseXPositionValue;
                    // This puts the note exactly DEFAULT_GAP in from the screen edge whatever its
                    // offset was. For example, a note 7 px inside or past the left edge moves to
                    // 20, which leaves room for the bar at the edge.
                    this.parentForm.Left = baseXPositionValue + DEFAULT_GAP;
                }

                if (Math.Abs(baseYPositionValue - this.parentForm.Top) == 0)
                {
                    this.Top = baseYPositionValue;
                    this.parentForm.Top = this.parentForm.Top + DEFAULT_GAP;
                }
                else if (Math.Abs(baseYPositionValue - this.parentForm.Top) <= DEFAULT_GAP)
                {
                    this.Top = baseYPositionValue;
                    this.parentForm.Top = baseYPositionValue + DEFAULT_GAP;
                }
                // This is set after the Left and Top assignments above because each of them raises
                // LocationChanged, which clears isDisplayed. If it were set earlier, the move
                // would undo it.
                isDisplayed = true;
            }

            pictureBoxAlarm.Visible = false;
            PanelTop.Visible = true;
            pictureBoxLine.Visible = true;
            this.BackColor = defaultColor;
            pictureBoxLeft.Visible = false;
            labelDate.Visible = true;
            labelTime.Visible = true;
            labelAlarmMessage.Visible = true;
            labelAlarmMessage.ForeColor = Color.White;

            // The note's title label is hidden while the bar is expanded. HideAlarmWindow shows it
            // again.
            parentLabelTitle.Visible = false;
        }

        /// <summary>
        /// Handles the Tick event of the timerPopupNotificationsFlicker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void timerPopupNotificationsFlicker_Tick(object sender, EventArgs e)
        {
            PopupNotificationsFlicker();
        }

        /// <summary>
        /// Popups the notifications flicker.
        /// </summary>
        public void PopupNotificationsFlicker()
        {
            // With flickeredCount reset to 0 and a 1000 ms interval, the ticks run as follows: 0
            // does nothing, 1 plays the sound and hides, 2 shows, 3 hides, 4 shows and stops. The
            // cycle ends about 5 s after it starts, with the bar shown.
            if (flickeredCount == 1)
            {
                if(alarmDomain.Play)
                {
                    PlaySoundAsync();
                }
                HideAlarmWindow();
            }
            else if (flickeredCount == 2)
            {
                DisplayAlarmWindow();
            }
            else if (flickeredCount == 3)
            {
                HideAlarmWindow();
            }
            else if (flickeredCount == 4)
            {
                DisplayAlarmWindow();
                timerPopupNotificationsFlicker.Stop();
                if (alarmDomain.OnTop)
                {
                    // Focus is taken only for alarms set to come to the front.
                    this.Activate();
                }
            }
            flickeredCount++;
        }

        /// <summary>
        /// Shows the alarm image.
        /// </summary>
        public void ShowAlarmImage()
        {
            if (!PanelTop.Visible)
            {
                pictureBoxAlarm.Visible = true;
            }
            else
            {
                pictureBoxAlarm.Visible = true;
            }
        }

        /// <summary>
        /// Hides the alarm image.
        /// </summary>
        public void HideAlarmImage()
        {
            pictureBoxAlarm.Visible = false;
        }

        /// <summary>
        /// Hides the alarm window.
        /// </summary>
        public void HideAlarmWindow()
        {
            // White is also the form's TransparencyKey, so this makes the whole background
            // see-through and the collapsed bar shows only the alarm icon over the note.
            // DisplayAlarmWindow paints defaultColor to make it solid again.
            this.BackColor = Color.White;
            PanelTop.Visible = false;
            pictureBoxLine.Visible = false;
            labelDate.Visible = false;
            labelTime.Visible = false;
            labelAlarmMessage.Visible = false;
            labelAlarmMessage.ForeColor = Color.Black;
            pictureBoxLeft.Visible = false;
            pictureBoxAlarm.Visible = true;
            if (alarmDomain != null && alarmDomain.Enable)
            {
                pictureBoxAlarm.Visible = true;
            }
            else
            {
                pictureBoxAlarm.Visible = false;
            }

            this.parentLabelTitle.Visible = true;
        }

        /// <summary>
        /// Handles the Click event of the buttonTest control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            // buttonTest is hidden in the designer. It runs the full flicker cycle without waiting
            // for the alarm time.
            flickeredCount = 0;
            timerPopupNotificationsFlicker.Start();
            DisplayAlarmWindow();
        }

        /// <summary>
        /// Saves the alarm.
        /// </summary>
        private void SaveAlarm()
        {
            // This writes to the file named by FileName, the same one Load read from.
            FormAlarmSettings.SaveAlarm(this.FileName, alarmDomain);
        }

        /// <summary>
        /// Handles the MouseHover event of the pictureBoxClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void pictureBoxClose_MouseHover(object sender, EventArgs e)
        {
            // pictureBoxClose and pictureBoxCloseUp sit at the same spot. Hovering swaps in the
            // second one, and its MouseLeave swaps back.
            // Mono does not re-anchor a hidden control when the bar is resized, so the spot is
            // copied over.
            pictureBoxCloseUp.Location = pictureBoxClose.Location;
            pictureBoxClose.Visible = false;
            pictureBoxCloseUp.Visible = true;
        }

        /// <summary>
        /// Handles the MouseDown event of the pictureBoxCloseUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void pictureBoxCloseUp_MouseDown(object sender, MouseEventArgs e)
        {
            // The 1 px offset gives a pressed look and is undone in MouseUp. The two must stay
            // paired, or the button drifts.
            pictureBoxCloseUp.Top = pictureBoxCloseUp.Top + 1;
            pictureBoxCloseUp.Left = pictureBoxCloseUp.Left + 1;
            try
            {
                // Pressing close silences a sound that is still playing.
                simpleSound.Stop();
            }
            catch { }
        }
        
        /// <summary>
        /// Handles the MouseUp event of the pictureBoxCloseUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void pictureBoxCloseUp_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBoxCloseUp.Top = pictureBoxCloseUp.Top - 1;
            pictureBoxCloseUp.Left = pictureBoxCloseUp.Left - 1;
            HideAlarmWindow();
            // This undoes the edge push using the offsets recorded when the alarm fired. The bar
            // goes back to DEFAULT_GAP above and left of the note, the same offset
            // PanelTop_MouseMove keeps. The note returns to the screen edge itself, so a note
            // first at 7 px ends at 0.
            if (parentFormTopValue <= DEFAULT_GAP)
            {
                this.Top -= DEFAULT_GAP;
                this.parentForm.Top = baseYPositionValue;
            }
            if (parentFormLeftValue <= DEFAULT_GAP)
            {
                this.Left -= DEFAULT_GAP;
                this.parentForm.Left = baseXPositionValue;
            }
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxCloseUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void pictureBoxCloseUp_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxCloseUp.Visible = false;
            pictureBoxClose.Visible = true;
        }

        /// <summary>
        /// Gets the day of week string.
        /// </summary>
        /// <param name="currentDayOfTheWeek">The current day of week.</param>
        /// <returns>System.String.</returns>
        private string GetDayOfTheWeekString(String currentDayOfTheWeek)
        {
            // This looks forward from currentDayOfTheWeek, wrapping past Sunday, and returns the
            // first selected day. It returns "" when today is itself selected or when no other day
            // is selected.
            String day = "";
            if(!alarmDomain.Mon && currentDayOfTheWeek.Equals("Mon"))
            {
                if (alarmDomain.Tue) day = "Tue";
                else if (alarmDomain.Wed) day = "Wed";
                else if (alarmDomain.Thu) day = "Thu";
                else if (alarmDomain.Fri) day = "Fri";
                else if (alarmDomain.Sat) day = "Sat";
                else if (alarmDomain.Sun) day = "Sun";
            }
            if (!alarmDomain.Tue && currentDayOfTheWeek.Equals("Tue"))
            {
                if (alarmDomain.Wed) day = "Wed";
                else if (alarmDomain.Thu) day = "Thu";
                else if (alarmDomain.Fri) day = "Fri";
                else if (alarmDomain.Sat) day = "Sat";
                else if (alarmDomain.Sun) day = "Sun";
                else if (alarmDomain.Mon) day = "Mon";
            }
            if (!alarmDomain.Wed && currentDayOfTheWeek.Equals("Wed"))
            {
                if (alarmDomain.Thu) day = "Thu";
                else if (alarmDomain.Fri) day = "Fri";
                else if (alarmDomain.Sat) day = "Sat";
                else if (alarmDomain.Sun) day = "Sun";
                else if (alarmDomain.Mon) day = "Mon";
                else if (alarmDomain.Tue) day = "Tue";
            }
            if (!alarmDomain.Thu && currentDayOfTheWeek.Equals("Thu"))
            {
                if (alarmDomain.Fri) day = "Fri";
                else if (alarmDomain.Sat) day = "Sat";
                else if (alarmDomain.Sun) day = "Sun";
                else if (alarmDomain.Mon) day = "Mon";
                else if (alarmDomain.Tue) day = "Tue";
                else if (alarmDomain.Wed) day = "Wed";
            }
            if (!alarmDomain.Fri && currentDayOfTheWeek.Equals("Fri"))
            {
                if (alarmDomain.Sat) day = "Sat";
                else if (alarmDomain.Sun) day = "Sun";
                else if (alarmDomain.Mon) day = "Mon";
                else if (alarmDomain.Tue) day = "Tue";
                else if (alarmDomain.Wed) day = "Wed";
                else if (alarmDomain.Thu) day = "Thu";
            }
            if (!alarmDomain.Sat && currentDayOfTheWeek.Equals("Sat"))
            {
                if (alarmDomain.Sun) day = "Sun";
                else if (alarmDomain.Mon) day = "Mon";
                else if (alarmDomain.Tue) day = "Tue";
                else if (alarmDomain.Wed) day = "Wed";
                else if (alarmDomain.Thu) day = "Thu";
                else if (alarmDomain.Fri) day = "Fri";
            }
            if (!alarmDomain.Sun && currentDayOfTheWeek.Equals("Sun"))
            {
                if (alarmDomain.Mon) day = "Mon";
                else if (alarmDomain.Tue) day = "Tue";
                else if (alarmDomain.Wed) day = "Wed";
                else if (alarmDomain.Thu) day = "Thu";
                else if (alarmDomain.Fri) day = "Fri";
                else if (alarmDomain.Sat) day = "Sat";
            }
            return day;
        }

        /// <summary>
        /// Handles the MouseHover event of the pictureBoxAlarm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void pictureBoxAlarm_MouseHover(object sender, EventArgs e)
        {
            // Hovering shows a preview only while the bar is collapsed. pictureBoxAlarm hides
            // itself here, so the leave that collapses the preview is wired to pictureBoxLeft,
            // labelDate and labelTime instead.
            if (!PanelTop.Visible)
            {
                labelDate.Visible = true;
                labelTime.Visible = true;
                labelAlarmMessage.Visible = true;
                pictureBoxLeft.Visible = true;
                pictureBoxAlarm.Visible = false;
                parentLabelTitle.Visible = false;
                labelDate.BackColor = defaultColor;
                labelTime.BackColor = defaultColor;
            }
        }

        /// <summary>
        /// Handles the MouseLeave event of the pictureBoxAlarm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void pictureBoxAlarm_MouseLeave(object sender, EventArgs e)
        {
            if (!PanelTop.Visible)
            {
                labelDate.Visible = false;
                labelTime.Visible = false;
                labelAlarmMessage.Visible = false;
                pictureBoxLeft.Visible = false;
                pictureBoxAlarm.Visible = true;
                parentLabelTitle.Visible = true;
                labelDate.BackColor = defaultColor;
            }
        }

        /// <summary>
        /// Handles the MouseDown event of the panelTop control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void PanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }

            // The point is stored in the coordinates of whichever control was pressed. The form,
            // PanelTop and labelAlarmMessage share these handlers.
            mousePoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Handles the MouseMove event of the panelTop control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void PanelTop_MouseMove(object sender, MouseEventArgs e)
        {
            //マウスの左ボタンが押されていたら、フォームを移動する
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The form moves by the distance the cursor has travelled from the press point.
                this.Location = new Point(this.Left - (mousePoint.X - e.X), this.Top - (mousePoint.Y - e.Y));
            }
            // This line sits outside the button test, so any mouse move over the bar re-seats the
            // note DEFAULT_GAP to the right of and below the bar.
            this.parentForm.Location = new Point(this.Left + DEFAULT_GAP, this.Top + DEFAULT_GAP);
        }
        #region FormEvent

        /// <summary>
        /// Handles the FormClosing event of the FormAlarm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void FormAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Forms the alarm location changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FormAlarm_LocationChanged(object sender, EventArgs e)
        {
            // Any move, including a drag, clears the flag, so the next display checks the screen
            // edge again.
            this.isDisplayed = false;
        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxLeft;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelAlarmMessage;
        private System.Windows.Forms.PictureBox pictureBoxAlarm;
        private System.Windows.Forms.PictureBox pictureBoxLine;
        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.PictureBox pictureBoxCloseUp;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelQuanoZa;
        private System.Windows.Forms.Timer timerPopupNotificationsFlicker;

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This releases mmTimer and the flicker timer, both of which were created on this
                // container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlarm));
            this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelAlarmMessage = new System.Windows.Forms.Label();
            this.pictureBoxAlarm = new System.Windows.Forms.PictureBox();
            this.pictureBoxLine = new System.Windows.Forms.PictureBox();
            this.PanelTop = new System.Windows.Forms.Panel();
            this.labelQuanoZa = new System.Windows.Forms.Label();
            this.pictureBoxCloseUp = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.buttonTest = new System.Windows.Forms.Button();
            this.timerPopupNotificationsFlicker = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine)).BeginInit();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLeft
            // 
            this.pictureBoxLeft.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLeft.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeft.Image")));
            this.pictureBoxLeft.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLeft.Name = "pictureBoxLeft";
            this.pictureBoxLeft.Size = new System.Drawing.Size(61, 41);
            this.pictureBoxLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLeft.TabIndex = 0;
            this.pictureBoxLeft.TabStop = false;
            this.pictureBoxLeft.Visible = false;
            this.pictureBoxLeft.MouseLeave += new System.EventHandler(this.pictureBoxAlarm_MouseLeave);
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelDate.ForeColor = System.Drawing.Color.Yellow;
            this.labelDate.Location = new System.Drawing.Point(0, 5);
            this.labelDate.Margin = new System.Windows.Forms.Padding(0);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(0, 12);
            this.labelDate.TabIndex = 3;
            this.labelDate.Visible = false;
            this.labelDate.MouseLeave += new System.EventHandler(this.pictureBoxAlarm_MouseLeave);
            // 
            // labelAlarmMessage
            // 
            this.labelAlarmMessage.AutoSize = true;
            this.labelAlarmMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelAlarmMessage.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelAlarmMessage.ForeColor = System.Drawing.Color.Black;
            this.labelAlarmMessage.Location = new System.Drawing.Point(60, 25);
            this.labelAlarmMessage.Margin = new System.Windows.Forms.Padding(0);
            this.labelAlarmMessage.Name = "labelAlarmMessage";
            this.labelAlarmMessage.Size = new System.Drawing.Size(66, 13);
            this.labelAlarmMessage.TabIndex = 5;
            this.labelAlarmMessage.Text = "Message";
            this.labelAlarmMessage.Visible = false;
            this.labelAlarmMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseDown);
            this.labelAlarmMessage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseMove);
            // 
            // pictureBoxAlarm
            // 
            this.pictureBoxAlarm.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAlarm.Image")));
            this.pictureBoxAlarm.Location = new System.Drawing.Point(9, 22);
            this.pictureBoxAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxAlarm.Name = "pictureBoxAlarm";
            this.pictureBoxAlarm.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxAlarm.TabIndex = 6;
            this.pictureBoxAlarm.TabStop = false;
            this.pictureBoxAlarm.Visible = false;
            this.pictureBoxAlarm.MouseHover += new System.EventHandler(this.pictureBoxAlarm_MouseHover);
            // 
            // pictureBoxLine
            // 
            this.pictureBoxLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxLine.BackgroundImage")));
            this.pictureBoxLine.Location = new System.Drawing.Point(21, 22);
            this.pictureBoxLine.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLine.Name = "pictureBoxLine";
            this.pictureBoxLine.Size = new System.Drawing.Size(293, 2);
            this.pictureBoxLine.TabIndex = 19;
            this.pictureBoxLine.TabStop = false;
            this.pictureBoxLine.Visible = false;
            // 
            // PanelTop
            // 
            this.PanelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelTop.BackColor = System.Drawing.Color.Transparent;
            this.PanelTop.Controls.Add(this.labelQuanoZa);
            this.PanelTop.Controls.Add(this.pictureBoxCloseUp);
            this.PanelTop.Controls.Add(this.labelTitle);
            this.PanelTop.Controls.Add(this.pictureBoxClose);
            this.PanelTop.Location = new System.Drawing.Point(50, 2);
            this.PanelTop.Margin = new System.Windows.Forms.Padding(0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(266, 20);
            this.PanelTop.TabIndex = 20;
            this.PanelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseDown);
            this.PanelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseMove);
            // 
            // labelQuanoZa
            // 
            this.labelQuanoZa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuanoZa.AutoSize = true;
            this.labelQuanoZa.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelQuanoZa.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelQuanoZa.Location = new System.Drawing.Point(188, 5);
            this.labelQuanoZa.Name = "labelQuanoZa";
            this.labelQuanoZa.Size = new System.Drawing.Size(59, 11);
            this.labelQuanoZa.TabIndex = 23;
            this.labelQuanoZa.Text = "QuanoZa";
            // 
            // pictureBoxCloseUp
            // 
            this.pictureBoxCloseUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCloseUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCloseUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCloseUp.Image")));
            this.pictureBoxCloseUp.Location = new System.Drawing.Point(246, 0);
            this.pictureBoxCloseUp.Name = "pictureBoxCloseUp";
            this.pictureBoxCloseUp.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxCloseUp.TabIndex = 16;
            this.pictureBoxCloseUp.TabStop = false;
            this.pictureBoxCloseUp.Visible = false;
            this.pictureBoxCloseUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCloseUp_MouseDown);
            this.pictureBoxCloseUp.MouseLeave += new System.EventHandler(this.pictureBoxCloseUp_MouseLeave);
            this.pictureBoxCloseUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCloseUp_MouseUp);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.Location = new System.Drawing.Point(18, 3);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(0, 13);
            this.labelTitle.TabIndex = 2;
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxClose.Image")));
            this.pictureBoxClose.Location = new System.Drawing.Point(246, 0);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxClose.TabIndex = 12;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.MouseHover += new System.EventHandler(this.pictureBoxClose_MouseHover);
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.BackColor = System.Drawing.Color.Transparent;
            this.labelTime.ForeColor = System.Drawing.Color.Yellow;
            this.labelTime.Location = new System.Drawing.Point(0, 26);
            this.labelTime.Margin = new System.Windows.Forms.Padding(0);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(0, 12);
            this.labelTime.TabIndex = 22;
            this.labelTime.Visible = false;
            this.labelTime.MouseLeave += new System.EventHandler(this.pictureBoxAlarm_MouseLeave);
            // 
            // buttonTest
            // 
            this.buttonTest.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTest.Location = new System.Drawing.Point(161, 19);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(70, 22);
            this.buttonTest.TabIndex = 21;
            this.buttonTest.Text = "ViewTest";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Visible = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // timerPopupNotificationsFlicker
            // 
            this.timerPopupNotificationsFlicker.Interval = 1000;
            this.timerPopupNotificationsFlicker.Tick += new System.EventHandler(this.timerPopupNotificationsFlicker_Tick);
            // 
            // FormAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(318, 41);
            this.Controls.Add(this.pictureBoxAlarm);
            this.Controls.Add(this.pictureBoxLine);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.pictureBoxLeft);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.labelAlarmMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormAlarm";
            this.Text = "FormAlarm";
            this.TransparencyKey = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlarm_FormClosing);
            this.Load += new System.EventHandler(this.FormAlarm_Load);
            this.LocationChanged += new System.EventHandler(this.FormAlarm_LocationChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine)).EndInit();
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
