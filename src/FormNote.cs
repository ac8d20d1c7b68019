/*
 * A borderless, light-yellow note window whose size comes from the shared ConfigInfo instance, so
 * the settings should be loaded before it is built, as Program does. Its Load handler creates the
 * alarm bar, hands it the note, the title label and the alarm file name, places it up and to the
 * left of the note, and shows it owned by the note. The context menu opens a separate settings
 * window on the same alarm file and switches the window's TopMost state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanoza.Utils;

namespace Quanoza
{
    /// <summary>
    /// The note window. It carries the alarm bar, FormAlarm, and opens the alarm settings from its
    /// context menu.
    /// </summary>
    public class FormNote : Form
    {
        /// <summary>
        /// The bar sits this far left of and above the note, the offset FormAlarm keeps.
        /// </summary>
        private const int DEFAULT_GAP = 20;
        /// <summary>
        /// The note's name, after which its alarm file is named.
        /// </summary>
        private string noteName = "Note";
        /// <summary>
        /// Null until FormNote_Load runs, so GetFormAlarm gives null before the note is first
        /// shown.
        /// </summary>
        private FormAlarm formAlarm;

        public FormNote()
        {
            InitializeComponent();
            ConfigInfo configInfo = ConfigInfo.GetInstance();
            // Set after InitializeComponent, so the configured size replaces the designer's 300 by
            // 300 client size.
            this.Size = new Size(configInfo.NoteWidth, configInfo.NoteHeight);
        }

        public FormAlarm GetFormAlarm()
        {
            return formAlarm;
        }

        /// <summary>
        /// CheckedChanged copies this check onto TopMost, so the two agree.
        /// </summary>
        public bool IsAlwaysOnTop()
        {
            return toolStripMenuItemAlwaysOnTop.Checked;
        }

        /// <summary>
        /// With the name "Note" this gives "Note.alarm", and the bar and the settings window both
        /// get this name, so they read and write one file.
        /// </summary>
        private string GetAlarmFileName()
        {
            return noteName + ".alarm";
        }

        private void FormNote_Load(object sender, EventArgs e)
        {
            // FormAlarm_Load reads all three, so they are set before the bar is shown.
            formAlarm = new FormAlarm();
            formAlarm.ParentForm = this;
            formAlarm.ParentLabelTitle = labelTitle;
            formAlarm.FileName = GetAlarmFileName();
            // For a note at (500, 300), the bar starts at (480, 280).
            formAlarm.Left = this.Left - DEFAULT_GAP;
            formAlarm.Top = this.Top - DEFAULT_GAP;
            // Owned by the note, the bar stays above it.
            formAlarm.Show(this);
        }

        private void toolStripMenuItemAlarm_Click(object sender, EventArgs e)
        {
            // Each click builds a new settings window, shown without an owner.
            FormAlarmSettings formAlarmSettings = new FormAlarmSettings();
            formAlarmSettings.ParentForm = this;
            formAlarmSettings.FileName = GetAlarmFileName();
            formAlarmSettings.Show();
        }

        private void toolStripMenuItemAlwaysOnTop_CheckedChanged(object sender, EventArgs e)
        {
            // CheckOnClick is set, so a click flips Checked and raises this handler.
            this.TopMost = toolStripMenuItemAlwaysOnTop.Checked;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAlarm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAlwaysOnTop;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The context menu strip is created inside components, so Dispose frees it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTitle = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.Location = new System.Drawing.Point(24, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(33, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Note";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAlarm,
            this.toolStripMenuItemAlwaysOnTop});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(160, 48);
            // 
            // toolStripMenuItemAlarm
            // 
            this.toolStripMenuItemAlarm.Name = "toolStripMenuItemAlarm";
            this.toolStripMenuItemAlarm.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemAlarm.Text = "Alarm...";
            this.toolStripMenuItemAlarm.Click += new System.EventHandler(this.toolStripMenuItemAlarm_Click);
            // 
            // toolStripMenuItemAlwaysOnTop
            // 
            this.toolStripMenuItemAlwaysOnTop.CheckOnClick = true;
            this.toolStripMenuItemAlwaysOnTop.Name = "toolStripMenuItemAlwaysOnTop";
            this.toolStripMenuItemAlwaysOnTop.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemAlwaysOnTop.Text = "Always on top";
            this.toolStripMenuItemAlwaysOnTop.CheckedChanged += new System.EventHandler(this.toolStripMenuItemAlwaysOnTop_CheckedChanged);
            // 
            // FormNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuanoZa";
            this.Load += new System.EventHandler(this.FormNote_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
