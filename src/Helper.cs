using System;
using System.IO;

namespace MCUMotorStudio
{
    static class Helper
    {
        /// <summary>
        /// The folder for the user's files, created when it is missing.
        /// </summary>
        public static string GetUserAppDataPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MCUMotorStudio");
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
