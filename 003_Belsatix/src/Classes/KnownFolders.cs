using System;
using System.IO;

namespace Belsatix.Classes
{
    /// <summary>
    /// The user's known folders, found without the Windows shell: each is the folder of its default
    /// name under the user's profile (Downloads is %USERPROFILE%\Downloads on Windows and
    /// $HOME/Downloads on Mono). A missing folder is created, so callers can list it or save into
    /// it at once.
    /// </summary>
    public static class KnownFolders
    {
        public static string GetPath(KnownFolder knownFolder)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), knownFolder.ToString());
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
