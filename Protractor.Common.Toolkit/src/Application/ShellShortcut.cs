/*
 * Builds a shortcut file in one pass. Save derives a flags word from which optional strings are
 * non-empty, then writes a fixed header and a link info block holding Path as a local base path.
 * The optional strings follow in a fixed order. Flags and strings agree because WriteString emits
 * nothing for an empty string, the same case in which that string's flag is left clear. The file
 * is created or overwritten at the path given to the constructor.
 */
using System;
using System.IO;
using System.Text;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Writes a shell link (.lnk) file: the target as a local base path, plus description,
    /// relative path, working directory, arguments and icon location as unicode strings.
    /// </summary>
    public class ShellShortcut : IDisposable
    {
        private const int HasLinkInfo = 0x02, HasName = 0x04, HasRelativePath = 0x08, HasWorkingDir = 0x10,
            HasArguments = 0x20, HasIconLocation = 0x40, IsUnicode = 0x80;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        private readonly string _linkPath;

        public ShellShortcut(string linkPath)
        {
            _linkPath = linkPath;
        }

        public string Path { get; set; } = string.Empty;
        public string Arguments { get; set; } = string.Empty;
        public string WorkingDirectory { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string IconPath { get; set; } = string.Empty;

        public void Save()
        {
            int flags = HasLinkInfo | HasRelativePath | IsUnicode
                | (Description.Length > 0 ? HasName : 0)
                | (WorkingDirectory.Length > 0 ? HasWorkingDir : 0)
                | (Arguments.Length > 0 ? HasArguments : 0)
                | (IconPath.Length > 0 ? HasIconLocation : 0);

            using (BinaryWriter writer = new BinaryWriter(File.Create(_linkPath)))
            {
                // One timestamp, taken once, is written below three times.
                long now = DateTime.Now.ToFileTime();
                writer.Write(0x4C);
                writer.Write(LinkClsid.ToByteArray());
                writer.Write(flags);
                writer.Write(0x80);
                writer.Write(now);
                writer.Write(now);
                writer.Write(now);
                writer.Write(0);
                writer.Write(0);
                writer.Write(1);
                writer.Write((short)0);
                writer.Write((short)0);
                writer.Write(0L);

                byte[] basePath = Encoding.Default.GetBytes(Path + "\0");
                const int headerSize = 0x1C, volumeIdSize = 0x11;
                // The block size counts the seven 4-byte values written here (0x1C bytes), the
                // 17-byte volume part, the base path with its terminator and one trailing zero
                // byte; a 9-byte base path gives 28 + 17 + 9 + 1 = 55.
                writer.Write(headerSize + volumeIdSize + basePath.Length + 1);
                writer.Write(headerSize);
                writer.Write(1);
                writer.Write(headerSize);
                writer.Write(headerSize + volumeIdSize);
                writer.Write(0);
                writer.Write(headerSize + volumeIdSize + basePath.Length);
                // volumeIdSize 0x11 matches the four 4-byte values written here plus the zero byte
                // after them.
                writer.Write(volumeIdSize);
                writer.Write(3);
                writer.Write(0);
                writer.Write(0x10);
                writer.Write((byte)0);
                writer.Write(basePath);
                writer.Write((byte)0);

                WriteString(writer, Description);
                // A Path with a directory part is reduced to .\ plus its file name, so
                // C:\Tools\a.exe becomes .\a.exe; a bare file name is written as is.
                WriteString(writer, System.IO.Path.GetFileName(Path) == Path ? Path : ".\\" + System.IO.Path.GetFileName(Path));
                WriteString(writer, WorkingDirectory);
                WriteString(writer, Arguments);
                WriteString(writer, IconPath);
                writer.Write(0);
            }
        }

        private static void WriteString(BinaryWriter writer, string value)
        {
            if (value.Length == 0) return;
            // The length is in characters, not bytes, and is followed by the UTF-16 bytes without
            // a terminator.
            writer.Write((short)value.Length);
            writer.Write(Encoding.Unicode.GetBytes(value));
        }

        public void Dispose()
        {
        }
    }
}
