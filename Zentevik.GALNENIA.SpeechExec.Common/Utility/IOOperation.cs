using System.IO;
using System.Text;

namespace Zentevik.GALNENIA.SpeechExec.Common.Utility
{
    /// <summary>
    /// File system access of the program.
    /// </summary>
    public class IOOperation
    {
        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public Stream OpenFile(string path, FileMode mode, FileAccess access, FileShare share)
        {
            return new FileStream(path, mode, access, share);
        }

        /// <summary>
        /// Reads the text from the stream's position to its end; the stream stays open.
        /// </summary>
        public string ReadStreamAll(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Writes the text at the stream's position; the stream stays open.
        /// </summary>
        public void WriteStream(Stream stream, string text)
        {
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
            {
                writer.Write(text);
            }
        }
    }
}
