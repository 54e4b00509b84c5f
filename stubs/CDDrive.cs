// Stand-in for CD drives (DeviceController.CDDrive). The environment variable CD_DISC names one
// folder per drive, separated by Path.PathSeparator; they are drives D, E, F... in that order, and
// each folder is the disc in its drive: the folder's files in name order are the tracks, a .wav
// file an audio track and any other file a data track. No folder, or an empty one, is no disc.
// With CD_DISC unset the machine has no CD drive.
// Only the members that MainForm calls are here.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;

namespace DeviceController
{
    public delegate void CdDataReadEventHandler(object sender, DataReadEventArgs ea);
    public delegate void CdReadProgressEventHandler(object sender, ReadProgressEventArgs ea);

    public class DataReadEventArgs : EventArgs
    {
        public DataReadEventArgs(byte[] data, uint size)
        {
            Data = data;
            DataSize = size;
        }

        public byte[] Data { get; private set; }
        public uint DataSize { get; private set; }
    }

    public class ReadProgressEventArgs : EventArgs
    {
        public ReadProgressEventArgs(ulong bytesRead, ulong bytes2Read)
        {
            BytesRead = bytesRead;
            Bytes2Read = bytes2Read;
        }

        public ulong BytesRead { get; private set; }
        public ulong Bytes2Read { get; private set; }
        public bool CancelRead { get; set; }
    }

    public class CDDrive
    {
        private const int ChunkSize = 2352 * 16;
        private string disc;
        private string[] tracks = new string[0];
        private Timer watcher;
        private bool inserted;
        private bool locked;

        public event EventHandler CDInserted;
        public event EventHandler CDRemoved;

        public static char[] GetCDDriveLetters()
        {
            return Discs().Select((folder, index) => (char)('D' + index)).ToArray();
        }

        private static string[] Discs()
        {
            string discs = Environment.GetEnvironmentVariable("CD_DISC");
            return discs == null ? new string[0] : discs.Split(Path.PathSeparator);
        }

        public bool Open(char drive)
        {
            string[] discs = Discs();
            if (drive < 'D' || drive - 'D' >= discs.Length)
                return false;
            disc = discs[drive - 'D'];
            inserted = IsCDReady();
            if (watcher == null)
            {
                // The opened drive's folder is watched on the UI thread, as a drive's notifications would be.
                watcher = new Timer { Interval = 500 };
                watcher.Tick += delegate
                {
                    if (IsCDReady() == inserted)
                        return;
                    inserted = !inserted;
                    EventHandler handler = inserted ? CDInserted : CDRemoved;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                };
                watcher.Start();
            }
            return true;
        }

        public bool IsCDReady()
        {
            return Directory.Exists(disc ?? "") && Directory.GetFiles(disc).Length > 0;
        }

        public bool Refresh()
        {
            tracks = Directory.Exists(disc ?? "") ? Directory.GetFiles(disc).OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
            return tracks.Length > 0;
        }

        public int GetNumTracks()
        {
            return tracks.Length;
        }

        public bool IsAudioTrack(int track)
        {
            return string.Equals(Path.GetExtension(tracks[track - 1]), ".wav", StringComparison.OrdinalIgnoreCase);
        }

        public uint TrackSize(int track)
        {
            using (WaveFileReader reader = new WaveFileReader(tracks[track - 1]))
                return (uint)reader.Length;
        }

        public int ReadTrack(int track, CdDataReadEventHandler dataRead, CdReadProgressEventHandler progress)
        {
            ulong total = 0;
            using (WaveFileReader reader = new WaveFileReader(tracks[track - 1]))
            {
                byte[] buffer = new byte[ChunkSize];
                int read;
                while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
                {
                    dataRead(this, new DataReadEventArgs(buffer, (uint)read));
                    total += (ulong)read;
                    ReadProgressEventArgs args = new ReadProgressEventArgs(total, (ulong)reader.Length);
                    progress(this, args);
                    if (args.CancelRead)
                        break;
                }
            }
            return (int)total;
        }

        public void LockCD()
        {
            locked = true;
        }

        public void UnLockCD()
        {
            locked = false;
        }

        public bool EjectCD()
        {
            return !locked;
        }
    }
}
