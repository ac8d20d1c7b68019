using System;
using System.Windows.Forms;
using Quanoza.Utils;

namespace Quanoza
{
    static class Program
    {
        /// <summary>
        /// Loads the settings into the shared instance, which FormAlarm and FormAlarmSettings read,
        /// and runs one note.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ConfigInfo.GetInstance().LoadConfigInfo();
            Application.Run(new FormNote());
        }
    }
}
