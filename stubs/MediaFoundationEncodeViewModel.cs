// Replacement for NAudio.MediaFoundationEncode.MediaFoundationEncodeViewModel: Windows Media
// Foundation is not on this host, so the encoding is handed to the ffmpeg program. Only the members
// that MainForm calls are here.
using System;
using System.Diagnostics;
using System.IO;

namespace NAudio.MediaFoundationEncode
{
    public class MediaFoundationEncodeViewModel : IDisposable
    {
        // Indexed by format: 0 AAC, 1 WMA, 2 AC3 (written to ".mp4", where MainForm expects it).
        private static readonly string[] Extensions = { ".aac", ".wma", ".mp4" };
        private static readonly string[] Arguments = { "-c:a aac -f adts", "-c:a wmav2 -f asf", "-c:a ac3 -f ac3" };
        private readonly int format;
        private string inputFile;

        public MediaFoundationEncodeViewModel(int format)
        {
            this.format = format;
        }

        public void SelectInputFile(string file)
        {
            inputFile = file.Replace('\\', '/');
        }

        /// <summary>Encodes the input to its name plus the format's extension, or the first free "(n)" name.</summary>
        public void Encode()
        {
            string output = inputFile + Extensions[format];
            for (int count = 1; File.Exists(output); count++)
                output = inputFile + "(" + count + ")" + Extensions[format];
            ProcessStartInfo info = new ProcessStartInfo("ffmpeg",
                "-nostdin -loglevel error -i \"" + inputFile + "\" " + Arguments[format] + " \"" + output + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            using (Process ffmpeg = Process.Start(info))
            {
                string error = ffmpeg.StandardError.ReadToEnd();
                ffmpeg.WaitForExit();
                if (ffmpeg.ExitCode != 0)
                    throw new InvalidOperationException("ffmpeg failed: " + error);
            }
        }

        public void Dispose()
        {
        }
    }
}
