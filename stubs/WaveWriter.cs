// Replacement for Yeti.MMedia.WaveWriter: writes a WAV file to a stream through NAudio.Core.
using System.IO;
using NAudio.Wave;

namespace Yeti.MMedia
{
    public class WaveWriter
    {
        private WaveFileWriter writer;

        public WaveWriter(Stream output, WaveLib.WaveFormat format)
        {
            writer = new WaveFileWriter(output, format.ToNAudio());
        }

        public void Write(byte[] buffer, int index, int count)
        {
            writer.Write(buffer, index, count);
        }

        /// <summary>Finishes the WAV header and closes the stream; a second call does nothing.</summary>
        public void Close()
        {
            if (writer != null)
                writer.Dispose();
            writer = null;
        }
    }
}
