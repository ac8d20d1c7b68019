using System;
using System.IO;
using System.Windows.Forms;

namespace Quanoza.Constants
{
    /// <summary>메모장 전체에서 쓰는 상수</summary>
    class NoteConstants
    {
        /// <summary>
        /// Folder of the settings file, the alarm files and the log, under the user's
        /// application-data folder.
        /// </summary>
        public static readonly string DATA_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QuanoZa");
        /// <summary>
        /// Folder the program runs from, where beep.wav sits.
        /// </summary>
        public static readonly string PROGRAM_PATH = Application.StartupPath;
        /// <summary>
        /// Key the access token is encrypted with in the settings file.
        /// </summary>
        public const string BACKUP_PASSWORD = "QuanoZaBackupPassword";

        public const int SYNC_MODE_MANUAL = 0;
        public const int SYNC_MODE_SYNC_EVERY_10_MINUTES = 1;

        public const int NOTE_DEFAULT_WIDTH = 300;
        public const int NOTE_DEFAULT_HEIGHT = 300;
    }
}
