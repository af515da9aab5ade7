using System.IO;

namespace BrateRo.Utilities
{
    public static class InputOutputUtilities
    {
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }
    }
}
