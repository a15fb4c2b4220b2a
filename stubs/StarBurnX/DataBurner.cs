// Stand-in for the CD burner (the StarBurnX burning engine and the drive), a device that can't be
// had here. It "burns" by copying the files and folders into a folder standing for the disc:
// $STARBURN_DISC, or /tmp/starburn-disc, emptied first; the volume label goes into a file
// VOLUME.LABEL beside them. Progress is reported per file copied.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RocketDivision.StarBurnX
{
    public class DataBurner
    {
        private readonly List<string> _files = new List<string>();
        private readonly List<string> _folders = new List<string>();

        public event Action<int> ProgressChanged;

        public string DiscFolder
        {
            get { return Environment.GetEnvironmentVariable("STARBURN_DISC") ?? "/tmp/starburn-disc"; }
        }

        public void AddFile(string path)
        {
            _files.Add(path);
        }

        public void AddFolder(string path)
        {
            _folders.Add(path);
        }

        public void Burn(string volumeLabel)
        {
            if (Directory.Exists(DiscFolder)) Directory.Delete(DiscFolder, true);
            Directory.CreateDirectory(DiscFolder);
            var copies = _files.Select(f => Tuple.Create(f, Path.Combine(DiscFolder, Path.GetFileName(f)))).ToList();
            foreach (var folder in _folders)
            {
                var target = Path.Combine(DiscFolder, Path.GetFileName(folder.TrimEnd('/', '\\')));
                copies.AddRange(Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                    .Select(f => Tuple.Create(f, Path.Combine(target, f.Substring(folder.Length).TrimStart('/', '\\')))));
            }
            for (var i = 0; i < copies.Count; i++)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(copies[i].Item2));
                File.Copy(copies[i].Item1, copies[i].Item2);
                if (ProgressChanged != null) ProgressChanged((i + 1) * 100 / copies.Count);
            }
            File.WriteAllText(Path.Combine(DiscFolder, "VOLUME.LABEL"), volumeLabel);
        }
    }
}
