using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Writes Windows shell links (.lnk files, the MS-SHLLINK format) to the running program.
    /// </summary>
    public class AppShortcutOperations : AppGeneralOperations {
        private static readonly byte[] LINK_CLSID = new Guid("00021401-0000-0000-C000-000000000046").ToByteArray();
        private const int HAS_LINK_INFO = 0x02;
        private const int HAS_WORKING_DIR = 0x10;
        private const int IS_UNICODE = 0x80;
        /// <summary>
        /// Creates folder\shortcutName, a link to the running program that starts it in the
        /// program's own folder. False, with the error set, when it cannot be written.
        /// </summary>
        public bool CreateShortcut(string folder, string shortcutName, AppPrimaryDefs.APPLICATION_STARTUP_MODE mode) {
            try {
                string tmpTarget = Assembly.GetEntryAssembly() != null ? Assembly.GetEntryAssembly().Location : Assembly.GetExecutingAssembly().Location;
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, shortcutName), BuildLink(tmpTarget, Path.GetDirectoryName(tmpTarget)));
                return true;
            } catch (Exception exc) {
                this.error = new AppError(AppPrimaryDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_SHORTCUT,
                    AppPrimaryDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_SHORTCUT_DETAILS + " " + folder, exc.StackTrace + " " + exc.Message,
                    AppPrimaryDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_SHORTCUT_TEXT);
                return false;
            }
        }
        private static byte[] BuildLink(string target, string workingFolder) {
            MemoryStream tmpStream = new MemoryStream();
            BinaryWriter tmpWriter = new BinaryWriter(tmpStream);
            // ShellLinkHeader
            tmpWriter.Write(0x4C);
            tmpWriter.Write(LINK_CLSID);
            tmpWriter.Write(HAS_LINK_INFO | HAS_WORKING_DIR | IS_UNICODE);
            tmpWriter.Write(0x20); // FILE_ATTRIBUTE_ARCHIVE
            tmpWriter.Write(new byte[24]); // creation, access and write times
            tmpWriter.Write(0); // file size
            tmpWriter.Write(0); // icon index
            tmpWriter.Write(1); // SW_SHOWNORMAL
            tmpWriter.Write(new byte[10]); // hot key and reserved
            // LinkInfo: a volume id and the local base path
            byte[] tmpPath = Encoding.Default.GetBytes(target + "\0");
            int tmpHeaderSize = 0x1C;
            int tmpVolumeIdSize = 0x11;
            int tmpPathOffset = tmpHeaderSize + tmpVolumeIdSize;
            int tmpSuffixOffset = tmpPathOffset + tmpPath.Length;
            tmpWriter.Write(tmpSuffixOffset + 1);
            tmpWriter.Write(tmpHeaderSize);
            tmpWriter.Write(1); // VolumeIDAndLocalBasePath
            tmpWriter.Write(tmpHeaderSize);
            tmpWriter.Write(tmpPathOffset);
            tmpWriter.Write(0); // no network link
            tmpWriter.Write(tmpSuffixOffset);
            tmpWriter.Write(tmpVolumeIdSize);
            tmpWriter.Write(3); // DRIVE_FIXED
            tmpWriter.Write(0); // serial number
            tmpWriter.Write(0x10); // label offset: an empty label follows
            tmpWriter.Write((byte)0);
            tmpWriter.Write(tmpPath);
            tmpWriter.Write((byte)0); // empty common path suffix
            // StringData: the working folder
            tmpWriter.Write((ushort)workingFolder.Length);
            tmpWriter.Write(Encoding.Unicode.GetBytes(workingFolder));
            tmpWriter.Write(0); // terminal block
            tmpWriter.Flush();
            return tmpStream.ToArray();
        }
    }
}
