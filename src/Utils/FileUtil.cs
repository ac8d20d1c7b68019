using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Quanoza.Utils
{
    /// <summary>설정과 알람 파일을 읽고 쓴다</summary>
    class FileUtil
    {
        /// <summary>
        /// Writes the lines as the whole file in UTF-8, creating the folder when it is missing.
        /// </summary>
        public static void Write(string path, string fileName, IList<string> lines)
        {
            Directory.CreateDirectory(path);
            File.WriteAllLines(Path.Combine(path, fileName), lines, Encoding.UTF8);
        }

        /// <summary>
        /// Gives the file's lines back, or an empty list when there is no such file.
        /// </summary>
        public static IList<string> Read(string path, string fileName)
        {
            string file = Path.Combine(path, fileName);
            if (!File.Exists(file))
            {
                return new List<string>();
            }
            return File.ReadAllLines(file, Encoding.UTF8).ToList();
        }
    }
}
