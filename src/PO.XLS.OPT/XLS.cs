using System;
using System.IO;

namespace PO.XLS.OPT
{
    /// <summary>Writes workbook bytes to disk and reads files back for upload.</summary>
    public static class XLS
    {
        /// <summary>Writes the bytes to the file in chunks of bufferSize; false on failure.</summary>
        public static bool CreateXLS(string path, byte[] bytes, int bufferSize)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    for (int offset = 0; offset < bytes.Length; offset += bufferSize)
                        stream.Write(bytes, offset, Math.Min(bufferSize, bytes.Length - offset));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The file's bytes, at most maxBytes of them.</summary>
        public static byte[] GetFileByteAry(string path, long maxBytes)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                byte[] bytes = new byte[Math.Min(stream.Length, maxBytes)];
                int read = 0;
                while (read < bytes.Length)
                {
                    int n = stream.Read(bytes, read, bytes.Length - read);
                    if (n == 0) break;
                    read += n;
                }
                return bytes;
            }
        }
    }
}
