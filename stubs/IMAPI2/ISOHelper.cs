// Stand-in for the interop to Windows' image mastering service (IMAPI2), which can't be had
// here. It hands on to DiscUtils.Iso9660 and writes a real ISO 9660 image (with Joliet names) of
// the folder.
using System.IO;
using DiscUtils.Iso9660;

namespace IMAPI2.Interop
{
    public class ISOHelper
    {
        public void CreateISOImage(string volumeName, string sourceFolder, string isoPath)
        {
            var builder = new CDBuilder { UseJoliet = true, VolumeIdentifier = volumeName };
            var root = new DirectoryInfo(sourceFolder).FullName;
            foreach (var dir in Directory.GetDirectories(root, "*", SearchOption.AllDirectories))
                builder.AddDirectory(dir.Substring(root.Length).Trim('/', '\\').Replace('/', '\\'));
            foreach (var file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                builder.AddFile(file.Substring(root.Length).Trim('/', '\\').Replace('/', '\\'), file);
            builder.Build(isoPath);
        }
    }
}
