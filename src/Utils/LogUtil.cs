using System;
using System.IO;

namespace Quanoza.Utils
{
    /// <summary>오류를 로그 파일에 남긴다</summary>
    class LogUtil
    {
        /// <summary>
        /// Appends one line with the time, level, tag and exception to QuanoZa.log in that folder.
        /// </summary>
        public static void Log(string path, string level, string tag, Exception exception)
        {
            Directory.CreateDirectory(path);
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + tag + " " + exception;
            File.AppendAllText(Path.Combine(path, "QuanoZa.log"), line + Environment.NewLine);
        }
    }
}
