// Replacement for Yeti.MMedia.Mp3: encodes 16-bit stereo PCM to MP3 with the system's LAME library
// (libmp3lame.so.0, Debian's libmp3lame0). Only the members that MainForm calls are public.
using System;
using System.IO;
using System.Runtime.InteropServices;
using WaveLib;

namespace Yeti.MMedia.Mp3
{
    /// <summary>
    /// Each writer owns one LAME encoder set only to the input's sample rate and channel count,
    /// with all other settings left at LAME's defaults. Write encodes interleaved 16-bit samples to
    /// the stream, and Close, called once at the end, flushes, frees the encoder and closes the
    /// stream.
    /// </summary>
    public class Mp3WriterConfig
    {
        internal readonly WaveFormat Format;

        public Mp3WriterConfig(WaveFormat format)
        {
            Format = format;
        }
    }

    public class Mp3Writer
    {
        private const string Lame = "libmp3lame.so.0";
        private const int SamplesPerWrite = 1152 * 4;
        private readonly Stream output;
        private readonly int blockAlign;
        private readonly IntPtr lame;

        public Mp3Writer(Stream output, Mp3WriterConfig config)
        {
            this.output = output;
            blockAlign = config.Format.nChannels * config.Format.wBitsPerSample / 8;
            lame = lame_init();
            lame_set_in_samplerate(lame, config.Format.nSamplesPerSec);
            lame_set_num_channels(lame, config.Format.nChannels);
            if (lame_init_params(lame) < 0)
            {
                lame_close(lame);
                throw new ArgumentException("The wave format cannot be encoded to MP3");
            }
        }

        public int OptimalBufferSize
        {
            get { return SamplesPerWrite * blockAlign; }
        }

        public void Write(byte[] buffer, int index, int count)
        {
            int samples = count / blockAlign;
            short[] pcm = new short[count / 2];
            Buffer.BlockCopy(buffer, index, pcm, 0, pcm.Length * 2);
            byte[] mp3 = new byte[samples * 5 / 4 + 7200];
            int encoded = lame_encode_buffer_interleaved(lame, pcm, samples, mp3, mp3.Length);
            if (encoded < 0)
                throw new IOException("MP3 encoding failed (" + encoded + ")");
            output.Write(mp3, 0, encoded);
        }

        /// <summary>Flushes the encoder and closes the stream.</summary>
        public void Close()
        {
            byte[] mp3 = new byte[7200];
            int encoded = lame_encode_flush(lame, mp3, mp3.Length);
            lame_close(lame);
            if (encoded > 0)
                output.Write(mp3, 0, encoded);
            output.Close();
        }

        [DllImport(Lame)] private static extern IntPtr lame_init();
        [DllImport(Lame)] private static extern int lame_set_in_samplerate(IntPtr gfp, int rate);
        [DllImport(Lame)] private static extern int lame_set_num_channels(IntPtr gfp, int channels);
        [DllImport(Lame)] private static extern int lame_init_params(IntPtr gfp);
        [DllImport(Lame)] private static extern int lame_encode_buffer_interleaved(IntPtr gfp, short[] pcm, int samples, byte[] mp3buf, int size);
        [DllImport(Lame)] private static extern int lame_encode_flush(IntPtr gfp, byte[] mp3buf, int size);
        [DllImport(Lame)] private static extern int lame_close(IntPtr gfp);
    }
}
