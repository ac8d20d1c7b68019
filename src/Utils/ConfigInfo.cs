/*
 * Holds the note app's settings in one shared instance and stores them on disk as a single line of
 * key=value pairs. Save writes that line, with the access token encrypted, and then stops or
 * restarts cloud sync unless it is a backup save. LoadConfigInfo reads the first stored line back
 * into the shared instance. If nothing is stored, it fills in built-in defaults instead. IsExist
 * tells callers which of the two happened.
 */
using System.Collections.Generic;
using System.Text;
using Quanoza.Cloud;
using Quanoza.Constants;

namespace Quanoza.Utils
{
    /// <summary>메모장에 대한 정보</summary>
    class ConfigInfo
    {
        private int noteWidth;
        private int noteHeight;
        private int minimumNoteSize;
        private string fontName;
        private int fontSize;
        private string noteColor;
        private bool isRandom;
        private bool isAutoChangeTitle;
        private int language;
        private string backupPath;
        /// <summary>
        /// Kept decrypted in memory: Save encrypts it only in the written line, and LoadConfigInfo
        /// decrypts it on the way back in.
        /// </summary>
        private string accessToken;
        private bool isSyncCompleted;
        /// <summary>
        /// Stored and read back verbatim as text; it is never parsed as a time here.
        /// </summary>
        private string lastSyncTime;
        private int syncMode;
        private bool isRestoreCurrentPosition;
        private int autoSavePeriod;
        /// <summary>
        /// Set by LoadConfigInfo: true when the file had at least one line, even if parsing it
        /// failed partway, and false when defaults were used. Save does not write it.
        /// </summary>
        private bool isExist;
        /// <summary>
        /// Not written by Save; LoadConfigInfo only resets it to false on the defaults path, so
        /// otherwise it keeps whatever value callers gave it.
        /// </summary>
        private bool isRestored;

        public int NoteWidth { get => noteWidth; set => noteWidth = value; }
        public int NoteHeight { get => noteHeight; set => noteHeight = value; }
        public int MinimumNoteSize { get => minimumNoteSize; set => minimumNoteSize = value; }
        public string FontName { get => fontName; set => fontName = value; }
        public int FontSize { get => fontSize; set => fontSize = value; }
        public string NoteColor { get => noteColor; set => noteColor = value; }
        public bool IsRandom { get => isRandom; set => isRandom = value; }
        public bool IsAutoChangeTitle { get => isAutoChangeTitle; set => isAutoChangeTitle = value; }
        public int Language { get => language; set => language = value; }
        public string BackupPath { get => backupPath; set => backupPath = value; }
        public string AccessToken { get => accessToken; set => accessToken = value; }
        public bool IsSyncCompleted { get => isSyncCompleted; set => isSyncCompleted = value; }
        public string LastSyncTime { get => lastSyncTime; set => lastSyncTime = value; }
        public int SyncMode { get => syncMode; set => syncMode = value; }
        public bool IsRestoreCurrentPosition { get => isRestoreCurrentPosition; set => isRestoreCurrentPosition = value; }
        public int AutoSavePeriod { get => autoSavePeriod; set => autoSavePeriod = value; }
        public bool IsExist { get => isExist; set => isExist = value; }
        public bool IsRestored { get => isRestored; set => isRestored = value; }


        /// <summary>
        /// Created lazily by GetInstance on first use. The protected constructor keeps callers
        /// outside this class and its subclasses from creating others.
        /// </summary>
        private static ConfigInfo _instance = null;

        protected ConfigInfo() { }

        public static ConfigInfo GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ConfigInfo();
            }
            return _instance;
        }

        /// <summary>
        /// Writes every setting as one line of key=value pairs joined by ';', e.g.
        /// "noteWidth=300;fontSize=12;...;syncMode=1". When isBackup is true, only the file is
        /// written and cloud sync is left untouched.
        /// </summary>
        public void Save(bool isBackup)
        {
            StringBuilder data = new StringBuilder();
            data.Append("noteWidth=" + noteWidth + ";");
            data.Append("noteHeight=" + noteHeight + ";");
            data.Append("minimumNoteSize=" + minimumNoteSize + ";");
            data.Append("fontName=" + fontName + ";");
            data.Append("fontSize=" + fontSize + ";");
            data.Append("noteColor=" + noteColor + ";");
            data.Append("isRandom=" + isRandom.ToString() + ";");
            data.Append("isAutoChangeTitle=" + isAutoChangeTitle.ToString() + ";");
            data.Append("language=" + language + ";");
            data.Append("backupPath=" + backupPath + ";");
            data.Append("isRestoreCurrentPosition=" + isRestoreCurrentPosition.ToString() + ";");
            data.Append("autoSavePeriod=" + autoSavePeriod + ";");
            // Encrypted with a fixed key constant, so LoadConfigInfo can decrypt it with the same
            // constant.
            data.Append("accessToken=" + CryptoUtil.AESEncrypt256(accessToken, NoteConstants.BACKUP_PASSWORD) + ";");
            data.Append("isSyncCompleted=" + isSyncCompleted.ToString() + ";");
            data.Append("lastSyncTime=" + lastSyncTime + ";");
            // No trailing ';' here. Splitting "noteWidth=300;...;syncMode=1" on ';' therefore
            // yields no empty last item, which would otherwise fail the pair[1] lookup in
            // LoadConfigInfo.
            data.Append("syncMode=" + syncMode);

            IList<string> lines = new List<string>();
            lines.Add(data.ToString());


            // The whole settings line is the only element of the list, and LoadConfigInfo reads
            // back only lines[0].
            FileUtil.Write(NoteConstants.DATA_PATH, "QuanoZa", lines);


            if (!isBackup)
            {
                // Manual mode just stops any running sync. Every other mode stops sync and then
                // starts it again, so it restarts under the values just saved.
                if (SyncMode == NoteConstants.SYNC_MODE_MANUAL)
                {
                    DropboxHelper.GetInstance().SyncStop();

                }
                else
                {
                    DropboxHelper.GetInstance().SyncStop();
                    DropboxHelper.GetInstance().SyncStart();
                }
            }
        }

        /// <summary>
        /// Assigns into the instance returned by GetInstance rather than through this. Keys are
        /// matched case-sensitively against the names Save writes, and unknown keys are ignored.
        /// </summary>
        public void LoadConfigInfo()
        {
            ConfigInfo configInfo = ConfigInfo.GetInstance();
            IList<string> lines = FileUtil.Read(NoteConstants.DATA_PATH, "QuanoZa");


            // An empty read result sends control to the defaults branch below.
            if (lines.Count > 0)
            {
                try
                {
                    string data = lines[0];
                    // For example, "noteWidth=300;isRandom=True" splits into "noteWidth=300" and
                    // "isRandom=True". Each of these then splits on '=' into a name and a value.
                    string[] splittedData = data.Split(';');
                    for (int i = 0; i < splittedData.Length; i++)
                    {
                        // A piece with no '=' yields a one-element array, so the pair[1] lookup
                        // below throws and ends the loop through the catch.
                        string[] pair = splittedData[i].Split('=');
                        string property = pair[0];
                        string value = pair[1] ?? "";

                        if (property.Equals("noteWidth"))
                        {
                            // Convert.ToInt32 throws on empty or non-numeric text, such as
                            // "noteWidth=". That exception also ends the loop.
                            configInfo.NoteWidth = System.Convert.ToInt32(value);
                        }
                        if (property.Equals("noteHeight"))
                        {
                            configInfo.NoteHeight = System.Convert.ToInt32(value);
                        }
                        if (property.Equals("minimumNoteSize"))
                        {
                            configInfo.MinimumNoteSize = System.Convert.ToInt32(value);
                        }
                        if (property.Equals("fontName"))
                        {
                            configInfo.FontName = value;
                        }
                        if (property.Equals("fontSize"))
                        {
                            configInfo.FontSize = System.Convert.ToInt32(value);
                        }
                        if (property.Equals("noteColor"))
                        {
                            configInfo.NoteColor = value;
                        }
                        if (property.Equals("isRandom"))
                        {
                            // Only the exact text "True" gives true, which is what bool.ToString
                            // writes in Save. "true", "1" or an empty value all give false.
                            if (value.Equals("True"))
                            {
                                configInfo.IsRandom = true;
                            }
                            else
                            {
                                configInfo.IsRandom = false;
                            }
                        }
                        if (property.Equals("isAutoChangeTitle"))
                        {
                            if (value.Equals("True"))
                            {
                                configInfo.IsAutoChangeTitle = true;
                            }
                            else
                            {
                                configInfo.IsAutoChangeTitle = false;
                            }
                        }
                        if (property.Equals("language"))
                        {
                            configInfo.Language = System.Convert.ToInt32(value);
                        }
                        if (property.Equals("backupPath"))
                        {
                            configInfo.BackupPath = value;
                        }
                        if (property.Equals("isRestoreCurrentPosition"))
                        {
                            if (value.Equals("True"))
                            {
                                configInfo.IsRestoreCurrentPosition = true;
                            }
                            else
                            {
                                configInfo.IsRestoreCurrentPosition = false;
                            }
                        }
                        if (property.Equals("autoSavePeriod"))
                        {
                            configInfo.AutoSavePeriod = System.Convert.ToInt32(value);
                        }
                        if (property.Equals("accessToken"))
                        {
                            // Writes the backing field directly, which has the same effect as the
                            // AccessToken setter.
                            configInfo.accessToken = CryptoUtil.AESDecrypt256(value, NoteConstants.BACKUP_PASSWORD);
                        }
                        if (property.Equals("isSyncCompleted"))
                        {
                            if (value.Equals("True"))
                            {
                                configInfo.IsSyncCompleted = true;
                            }
                            else
                            {
                                configInfo.IsSyncCompleted = false;
                            }
                        }
                        if (property.Equals("lastSyncTime"))
                        {
                            configInfo.LastSyncTime = value;
                        }
                        if (property.Equals("syncMode"))
                        {
                            configInfo.SyncMode = System.Convert.ToInt32(value);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Any parse or decrypt failure stops at the pair where it happened. Settings
                    // read before it keep their new values, and later ones keep whatever the
                    // instance already held.
                    LogUtil.Log(NoteConstants.DATA_PATH, "error", "ConfigUtil", ex);
                }
                // Set even after a caught failure, because the file itself was found.
                configInfo.IsExist = true;
            }
            else
            {
                configInfo.NoteWidth = NoteConstants.NOTE_DEFAULT_WIDTH;
                configInfo.NoteHeight = NoteConstants.NOTE_DEFAULT_HEIGHT;
                // The minimum size takes the default width value, not a separate constant.
                configInfo.MinimumNoteSize = NoteConstants.NOTE_DEFAULT_WIDTH;
                configInfo.IsRandom = true;
                configInfo.IsAutoChangeTitle = true;
                configInfo.IsRestoreCurrentPosition = true;
                // Font name, font size, note color, language, backup path and the sync fields are
                // not set on this path. They keep whatever the instance already held, which on a
                // fresh instance is null, 0 or false.
                configInfo.AutoSavePeriod = 30;
                configInfo.SyncMode = NoteConstants.SYNC_MODE_SYNC_EVERY_10_MINUTES;

                configInfo.IsExist = false;
                configInfo.IsRestored = false;
            }
        }

    }
}
