// Stand-in for the CD extractor's extraction library (extract.dll), outside code that can't be
// had here. It reads a ZIP archive whose entries are protected with the traditional PKWARE
// password encryption (what the wizard's password export writes), stored or deflated, and
// writes its files under a folder. It needs nothing but the framework, since the CD carries
// only this file and the extractor program.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Extract
{
    public static class Extractor
    {
        private static readonly uint[] CrcTable = MakeCrcTable();

        /// <summary>
        /// Extracts every entry of zipPath under destination. A wrong password throws
        /// UnauthorizedAccessException before anything of that entry is written.
        /// </summary>
        public static void ExtractAll(string zipPath, string password, string destination)
        {
            var data = File.ReadAllBytes(zipPath);
            // The end-of-central-directory record is sought backwards from 22 bytes before the end
            // of the file. A ZIP64 end record is not read, so the entry count and directory offset
            // come only from this record's 16- and 32-bit fields.
            var end = data.Length - 22;
            while (end >= 0 && BitConverter.ToUInt32(data, end) != 0x06054b50) end--;
            if (end < 0) throw new InvalidDataException("Not a ZIP archive.");
            int count = BitConverter.ToUInt16(data, end + 10);
            var entry = (int)BitConverter.ToUInt32(data, end + 16);
            for (var n = 0; n < count; n++)
            {
                int flags = BitConverter.ToUInt16(data, entry + 8);
                int method = BitConverter.ToUInt16(data, entry + 10);
                int time = BitConverter.ToUInt16(data, entry + 12);
                var crc = BitConverter.ToUInt32(data, entry + 16);
                long size = BitConverter.ToUInt32(data, entry + 20);
                int nameLength = BitConverter.ToUInt16(data, entry + 28);
                int extraLength = BitConverter.ToUInt16(data, entry + 30);
                int commentLength = BitConverter.ToUInt16(data, entry + 32);
                long local = BitConverter.ToUInt32(data, entry + 42);
                var name = Encoding.UTF8.GetString(data, entry + 46, nameLength);
                ReadZip64(data, entry + 46 + nameLength, extraLength, BitConverter.ToUInt32(data, entry + 24) == uint.MaxValue, ref size, ref local);
                entry += 46 + nameLength + extraLength + commentLength;

                var target = Path.Combine(destination, name.Replace('\\', '/'));
                if (name.EndsWith("/") || name.EndsWith("\\"))
                {
                    Directory.CreateDirectory(target);
                    continue;
                }
                var start = (int)local + 30 + BitConverter.ToUInt16(data, (int)local + 26) + BitConverter.ToUInt16(data, (int)local + 28);
                var content = new byte[size];
                Array.Copy(data, start, content, 0, size);
                if ((flags & 1) != 0) content = Decrypt(content, password, (flags & 8) != 0 ? (byte)(time >> 8) : (byte)(crc >> 24));
                // Only stored (0) and deflated (8) entries are handled. Every other ZIP
                // compression method ends in NotSupportedException here.
                var output = method == 8 ? Inflate(content) : method == 0 ? content : null;
                if (output == null) throw new NotSupportedException("Entry " + name + " uses an unsupported method.");
                // Any CRC mismatch, even on an entry that was not encrypted, throws
                // UnauthorizedAccessException with the wrong-password message.
                if (Crc32(output) != crc) throw new UnauthorizedAccessException("Wrong password.");
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.WriteAllBytes(target, output);
            }
        }

        // A ZIP64 extra field holds, in order, the 64-bit values whose 32-bit fields are full:
        // uncompressed size, compressed size, local header offset.
        private static void ReadZip64(byte[] data, int extra, int length, bool fullUncompressed, ref long size, ref long local)
        {
            for (var at = extra; at + 4 <= extra + length; at += 4 + BitConverter.ToUInt16(data, at + 2))
            {
                if (BitConverter.ToUInt16(data, at) != 1) continue;
                var field = at + 4 + (fullUncompressed ? 8 : 0);
                if (size == uint.MaxValue)
                {
                    size = BitConverter.ToInt64(data, field);
                    field += 8;
                }
                if (local == uint.MaxValue) local = BitConverter.ToInt64(data, field);
            }
        }

        private static byte[] Decrypt(byte[] content, string password, byte check)
        {
            uint key0 = 0x12345678, key1 = 0x23456789, key2 = 0x34567890;
            Action<byte> update = b =>
            {
                key0 = CrcTable[(key0 ^ b) & 0xff] ^ (key0 >> 8);
                key1 = (key1 + (key0 & 0xff)) * 134775813 + 1;
                key2 = CrcTable[(key2 ^ (key1 >> 24)) & 0xff] ^ (key2 >> 8);
            };
            foreach (var b in Encoding.UTF8.GetBytes(password ?? "")) update(b);
            var plain = new byte[content.Length];
            for (var i = 0; i < content.Length; i++)
            {
                var temp = (ushort)(key2 | 2);
                plain[i] = (byte)(content[i] ^ (byte)((temp * (temp ^ 1)) >> 8));
                update(plain[i]);
            }
            if (content.Length < 12 || plain[11] != check) throw new UnauthorizedAccessException("Wrong password.");
            var result = new byte[content.Length - 12];
            Array.Copy(plain, 12, result, 0, result.Length);
            return result;
        }

        private static byte[] Inflate(byte[] content)
        {
            using (var input = new DeflateStream(new MemoryStream(content), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }

        private static uint Crc32(byte[] bytes)
        {
            var crc = uint.MaxValue;
            foreach (var b in bytes) crc = CrcTable[(crc ^ b) & 0xff] ^ (crc >> 8);
            return ~crc;
        }

        private static uint[] MakeCrcTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                var c = n;
                for (var k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }
    }
}
