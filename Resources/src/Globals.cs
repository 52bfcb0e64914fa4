using System;

namespace Resources
{
    /// <summary>
    /// Values shared by the whole library; Files sets most of them.
    /// </summary>
    public static class Globals
    {
        public static Files FilesData;
        public static string ProjectPath;
        public static string APP_NAME_FOLDER;
        public static int FileVer;
        public static int BUFFER_SIZE;
        public static bool VisToLenFlag;
        public static bool editWaveformName;
        public static Action<string, string> disableEditWaveformName;
    }
}
