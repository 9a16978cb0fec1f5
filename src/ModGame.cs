/*
 * Holds mod paths; IsValid requires a non-empty existing folder and an existing config file.
 */
using System;
using System.IO;

namespace FSSEWinSimple
{
    class ModGame
    {
        public string ModsFolder;
        public string ModsConfig;
        public string ModsData;

        public bool IsValid()
        {
            return !String.IsNullOrEmpty(ModsFolder) && Directory.Exists(ModsFolder) && File.Exists(ModsConfig);
        }
    }
}
