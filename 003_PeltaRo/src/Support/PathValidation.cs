using System.IO;
using System.Linq;

namespace PeltaRo.Support
{
    public static class PathValidation
    {
        /// <summary>
        /// Drops every character that a file name may not hold.
        /// </summary>
        public static string CleanFileName(this string fileName)
        {
            return new string((fileName ?? "").Where(ch => !Path.GetInvalidFileNameChars().Contains(ch)).ToArray());
        }
    }
}
