// Replacement for the WaveLib library: a WAV format and a reader of WAV files, through NAudio.Core.
// Only the members that MainForm calls are public.
using NAudio.Wave;

namespace WaveLib
{
    /// <summary>
    /// Describes audio formats and reads WAV files through NAudio's WaveFileReader; WaveFormat
    /// derives average bytes per second: 44100 Hz, 16 bits, stereo gives 176400.
    /// </summary>
    public class WaveFormat
    {
        internal readonly int nSamplesPerSec;
        internal readonly int wBitsPerSample;
        internal readonly int nChannels;
        public int nAvgBytesPerSec;

        public WaveFormat(int rate, int bits, int channels)
        {
            nSamplesPerSec = rate;
            wBitsPerSample = bits;
            nChannels = channels;
            nAvgBytesPerSec = rate * channels * bits / 8;
        }

        internal NAudio.Wave.WaveFormat ToNAudio()
        {
            return new NAudio.Wave.WaveFormat(nSamplesPerSec, wBitsPerSample, nChannels);
        }
    }

    public class WaveStream
    {
        private readonly WaveFileReader reader;

        public WaveStream(string fileName)
        {
            reader = new WaveFileReader(fileName);
            Format = new WaveFormat(reader.WaveFormat.SampleRate, reader.WaveFormat.BitsPerSample, reader.WaveFormat.Channels);
        }

        public WaveFormat Format { get; private set; }

        /// <summary>Bytes of sample data.</summary>
        public long Length
        {
            get { return reader.Length; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            return reader.Read(buffer, offset, count);
        }

        public void Close()
        {
            reader.Dispose();
        }
    }
}
