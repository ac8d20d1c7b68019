/*
 * These tests cover the stores and their defaults: alarms through SaveAlarm and ReadAlarm, the
 * settings through ConfigInfo's Save and LoadConfigInfo, and the start or stop of cloud sync that
 * Save performs. Every test begins by deleting the data folder. The assembly attribute turns off
 * parallel runs because all the tests share DATA_PATH and the ConfigInfo and DropboxHelper single
 * instances.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Quanoza.Cloud;
using Quanoza.Constants;
using Quanoza.Domains;
using Quanoza.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quanoza.Tests
{
    /// <summary>The alarm files and the settings file, under a fresh HOME.</summary>
    public class StoreTests
    {
        public StoreTests()
        {
            // Removes the alarm and settings files, so a load with no file gives defaults or null.
            if (Directory.Exists(NoteConstants.DATA_PATH))
            {
                Directory.Delete(NoteConstants.DATA_PATH, true);
            }
        }

        [Fact]
        public void SaveAlarmThenReadAlarmGivesBackEveryField()
        {
            // The text holds ';', '=', Korean and Japanese, so the round trip shows the file
            // format and UTF-8 keep them intact.
            var saved = new AlarmDomain
            {
                Hour = "07", Minute = "05", Meridiem = 1, AlarmMessage = "회의; 준비=会議",
                RepeatMonthly = true, Month = "03", Day = "09", RepeatEveryMonth = false,
                RepeatWeekly = false, Mon = true, Tue = false, Wed = true, Thu = false,
                Fri = true, Sat = false, Sun = true, RepeatDaily = false, OneTime = true,
                SoundFilePath = "/tmp/a=b;sound.wav", Play = false, OnTop = true, Enable = true
            };

            FormAlarmSettings.SaveAlarm("Round.alarm", saved);
            AlarmDomain read = FormAlarmSettings.ReadAlarm("Round.alarm");

            // Every public property is compared, so a new AlarmDomain property is checked without
            // changing this test.
            foreach (var property in typeof(AlarmDomain).GetProperties())
            {
                Assert.Equal(property.GetValue(saved), property.GetValue(read));
            }
            // A missing alarm file gives null rather than an empty alarm.
            Assert.Null(FormAlarmSettings.ReadAlarm("Never.alarm"));
        }

        [Fact]
        public void SaveThenLoadConfigInfoGivesBackTheSettingsAndToken()
        {
            ConfigInfo config = ConfigInfo.GetInstance();
            config.NoteWidth = 410;
            config.FontName = "Gulim";
            config.IsRandom = false;
            config.Language = 2;
            config.AccessToken = "token=with;signs";
            config.SyncMode = NoteConstants.SYNC_MODE_MANUAL;
            config.Save(true);

            // Each field is changed away from its saved value, so the assertions pass only if
            // LoadConfigInfo restores it.
            config.NoteWidth = 0;
            config.FontName = null;
            config.IsRandom = true;
            config.Language = 0;
            config.AccessToken = null;
            config.SyncMode = -1;
            config.LoadConfigInfo();

            Assert.Equal(410, config.NoteWidth);
            Assert.Equal("Gulim", config.FontName);
            Assert.False(config.IsRandom);
            Assert.Equal(2, config.Language);
            Assert.Equal("token=with;signs", config.AccessToken);
            Assert.Equal(NoteConstants.SYNC_MODE_MANUAL, config.SyncMode);
            Assert.True(config.IsExist);
            // The settings file is "QuanoZa" in DATA_PATH, and its first line holds ';'-separated
            // key=value pairs.
            string line = File.ReadAllLines(Path.Combine(NoteConstants.DATA_PATH, "QuanoZa"))[0];
            // The stored token is the encrypted form, which must be non-empty and free of the
            // separators, or splitting the line would cut it apart.
            string stored = line.Split(';').Single(pair => pair.StartsWith("accessToken=")).Substring("accessToken=".Length);
            Assert.NotEqual("", stored);
            Assert.DoesNotContain("=", stored);
            Assert.DoesNotContain(";", stored);
        }

        [Fact]
        public void LoadConfigInfoWithoutAFileSetsTheDefaults()
        {
            ConfigInfo config = ConfigInfo.GetInstance();
            // A non-default width and mode, so the assertions show that LoadConfigInfo overwrote
            // them.
            config.NoteWidth = 1;
            config.SyncMode = NoteConstants.SYNC_MODE_MANUAL;

            config.LoadConfigInfo();

            Assert.Equal(NoteConstants.NOTE_DEFAULT_WIDTH, config.NoteWidth);
            Assert.Equal(NoteConstants.NOTE_DEFAULT_HEIGHT, config.NoteHeight);
            // The minimum note size defaults to the default width, 300.
            Assert.Equal(NoteConstants.NOTE_DEFAULT_WIDTH, config.MinimumNoteSize);
            Assert.Equal(30, config.AutoSavePeriod);
            Assert.Equal(NoteConstants.SYNC_MODE_SYNC_EVERY_10_MINUTES, config.SyncMode);
            Assert.False(config.IsExist);
        }

        [Fact]
        public void SaveStartsOrStopsTheCloudSyncByMode()
        {
            ConfigInfo config = ConfigInfo.GetInstance();
            DropboxHelper sync = DropboxHelper.GetInstance();

            config.SyncMode = NoteConstants.SYNC_MODE_SYNC_EVERY_10_MINUTES;
            // Every-10-minutes mode with Save(false) starts the sync.
            config.Save(false);
            Assert.True(sync.IsSyncRunning);

            config.SyncMode = NoteConstants.SYNC_MODE_MANUAL;
            config.Save(true);
            // Manual mode with Save(true) leaves a running sync running.
            Assert.True(sync.IsSyncRunning);

            config.Save(false);
            // Manual mode with Save(false) stops it.
            Assert.False(sync.IsSyncRunning);
        }

        [Fact]
        public void GetNowGivesAmOrPmWhateverTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Under ko-KR, "tt" would give "오전" or "오후", so "AM" or "PM" here shows that
                // GetNow uses the invariant culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
                Assert.Contains(DateTimeUtil.GetNow("tt"), new[] { "AM", "PM" });
            }
            finally
            {
                // The thread's culture is restored, since later tests run on the same thread.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
