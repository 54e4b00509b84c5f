/*
 * Rips the one-second track 1 of a fresh disc into each output format and checks the files
 * written, the row's status and the messages shown. xUnit builds a new instance for every test, so
 * each test gets its own disc, output folder and form from the constructor.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace FreeCDRipper.Tests
{
    public class RipTests
    {
        readonly string disc = Ui.TempDir(), outDir = Ui.TempDir();
        readonly MainForm form;

        public RipTests()
        {
            Ui.Track(Path.Combine(disc, "01 first.wav"), 1);
            form = Ui.Start(disc, outDir);
        }

        /// <summary>
        /// Chooses the format, ticks only row 0, starts the rip and returns the texts of the
        /// message boxes it raised.
        /// </summary>
        List<string> Rip(string format)
        {
            form.Get<ComboBox>("cmbFormat").SelectedItem = format;
            form.Get<ListView>("listViewTracks").Items[0].Checked = true;
            return Ui.Dialogs(() => form.Call("btnRip_Click"));
        }

        /// <summary>
        /// Reads only the data chunk, so two files with equal samples compare equal whatever their
        /// headers hold.
        /// </summary>
        static byte[] Samples(string wav)
        {
            using (WaveFileReader reader = new WaveFileReader(wav))
            {
                byte[] data = new byte[reader.Length];
                reader.Read(data, 0, data.Length);
                return data;
            }
        }

        /// <summary>
        /// ffprobe prints one key=value line per entry, such as codec_name=ac3 and then
        /// duration=1.0…, which the tests match with a regular expression.
        /// </summary>
        static string Probe(string file)
        {
            ProcessStartInfo info = new ProcessStartInfo("ffprobe", "-v error -show_entries stream=codec_name:format=duration -of default=nw=1 \"" + file + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process ffprobe = Process.Start(info))
                return ffprobe.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void WavKeepsTheTrackAndTakesAFreeName()
        {
            Assert.Equal(new[] { "Selected file(s) are successfully converted" }, Rip(".wav"));
            Assert.Equal("Converted", form.Rows()[0][4]);
            Assert.Equal(Samples(Path.Combine(disc, "01 first.wav")), Samples(Path.Combine(outDir, "Audio Track 1.wav")));

            // The plain name is taken now, so the second rip must go to the first free "(1)" name.
            Rip(".wav");
            Assert.True(File.Exists(Path.Combine(outDir, "Audio Track 1(1).wav")));
        }

        [Fact]
        public void Mp3IsEncodedAndTaggedAndAYearThatIsNoNumberIsReported()
        {
            form.Get<TextBox>("txtAlbum").Text = "Album A";
            form.Get<TextBox>("txtArtist").Text = "Artist B";
            form.Get<ComboBox>("cmbGenre").SelectedItem = "Jazz";
            form.Get<TextBox>("txtYear").Text = "1999";

            Assert.Equal(new[] { "Selected file(s) are successfully converted" }, Rip(".mp3"));

            // Only the MP3 may remain: no intermediate WAV file is left in the output folder.
            Assert.Equal(new[] { Path.Combine(outDir, "Audio Track 1.mp3") }, Directory.GetFiles(outDir));
            using (TagLib.File mp3 = TagLib.File.Create(Path.Combine(outDir, "Audio Track 1.mp3")))
            {
                Assert.Equal(TagLib.MediaTypes.Audio, mp3.Properties.MediaTypes);
                // The duration is checked as a range rather than an exact value, since the MP3
                // encoding changes the measured length slightly.
                Assert.InRange(mp3.Properties.Duration.TotalSeconds, 0.9, 1.2);
                TagLib.Tag tag = mp3.GetTag(TagLib.TagTypes.Id3v1);
                // The title is the track's list name, and the year is read back as an unsigned
                // number.
                Assert.Equal(new object[] { "Album A", "Artist B", "Audio Track 1", "Jazz", 1999u },
                    new object[] { tag.Album, tag.FirstPerformer, tag.Title, tag.FirstGenre, tag.Year });
            }

            form.Get<TextBox>("txtYear").Text = "next year";
            // A year that is not a number must end in the form's exception message, whose spelling
            // is matched exactly as shown.
            Assert.Contains(Rip(".mp3"), m => m.StartsWith("An exception has ocurred"));
        }

        [Fact]
        public void RipWithNothingCheckedAsksForTracks()
        {
            Assert.Equal(new[] { "Please select file(s) to convert" }, Ui.Dialogs(() => form.Call("btnRip_Click")));
            Assert.Empty(Directory.GetFiles(outDir));
        }

        [Fact]
        public void WmaIsEncodedByTheEncoder()
        {
            Rip(".wma");

            Assert.Equal(new[] { Path.Combine(outDir, "Audio Track 1.wma") }, Directory.GetFiles(outDir));
            Assert.Matches("codec_name=wmav2\\s+duration=1\\.0", Probe(Path.Combine(outDir, "Audio Track 1.wma")));
            Assert.Equal("Converted", form.Rows()[0][4]);
        }

        [Fact]
        public void Ac3IsEncodedAndRenamed()
        {
            // The encoder writes AC3 to a .mp4 name, so the .ac3 files here show that the form
            // renames them. Two rips check the "(1)" name as well.
            Rip(".ac3");
            Rip(".ac3");

            Assert.Equal(new[] { "Audio Track 1(1).ac3", "Audio Track 1.ac3" }, Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Matches("codec_name=ac3\\s+duration=1\\.0", Probe(Path.Combine(outDir, "Audio Track 1(1).ac3")));
        }
    }
}
