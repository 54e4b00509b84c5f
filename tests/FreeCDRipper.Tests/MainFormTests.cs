/*
 * Drives MainForm the way a user would, through the Ui helpers. Each test writes WAV files into
 * temporary disc folders and starts the form with CD_DISC pointing at them. It then calls the
 * form's event handlers or sets its controls, and checks the track list rows, the message box
 * texts, the player's status or Config.xml.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceController;
using Xunit;

namespace FreeCDRipper.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Builds a disc holding one one-second audio track (track 1) and an empty output folder.
        /// Both folders are handed back so a test can add or delete tracks afterwards.
        /// </summary>
        static MainForm StartWithOneTrack(out string disc, out string outDir)
        {
            disc = Ui.TempDir();
            outDir = Ui.TempDir();
            Ui.Track(Path.Combine(disc, "01 first.wav"), 1);
            return Ui.Start(disc, outDir);
        }

        /// <summary>
        /// Rows are list positions, not track numbers: when a data track comes first, row 1 is
        /// track 3.
        /// </summary>
        static void Select(MainForm form, int row)
        {
            form.Get<ListView>("listViewTracks").Items[row].Selected = true;
        }

        [Fact]
        public void StartShowsConfigFolderDefaultsAndAudioTracksOfTheDisc()
        {
            string disc = Ui.TempDir(), outDir = Ui.TempDir();
            // The data file sorts first and is not listed, so the rows start at track 2.
            File.WriteAllText(Path.Combine(disc, "01 data.txt"), "data");
            Ui.Track(Path.Combine(disc, "02 a.wav"), 1);
            Ui.Track(Path.Combine(disc, "03 b.wav"), 2);

            MainForm form = Ui.Start(disc, outDir);

            Assert.Equal(outDir, form.Get<TextBox>("txtOutDir").Text);
            Assert.Equal(".mp3", form.Get<ComboBox>("cmbFormat").Text);
            Assert.Equal("Rock", form.Get<ComboBox>("cmbGenre").Text);
            // A one-second track is 44100 frames of 4 bytes, 176400 bytes, and 176400 / 1048576 =
            // 0.168 shows as 0.17 MB. The two-second one is 352800 / 1048576 = 0.336, which shows
            // as 0.34 MB.
            Assert.Equal(new[] { "2", "Audio Track 2", "0.17 MB", "0:01", "Waiting" }, form.Rows()[0]);
            Assert.Equal(new[] { "3", "Audio Track 3", "0.34 MB", "0:02", "Waiting" }, form.Rows()[1]);
            Assert.Equal(2, form.Rows().Count);
        }

        [Fact]
        public void LoadAndRefreshListTheDiscAgainAndReportAnEmptyDrive()
        {
            string disc, outDir;
            MainForm form = StartWithOneTrack(out disc, out outDir);
            // This track is added after start, so it appears only once Load reads the disc again.
            Ui.Track(Path.Combine(disc, "02 second.wav"), 1);

            Assert.Empty(Ui.Dialogs(() => form.Call("pbLoad_Click")));
            Assert.Equal(new[] { "1", "2" }, form.Rows().Select(r => r[0]));

            // An empty folder counts as no disc, so Refresh must report it and clear the list.
            foreach (string file in Directory.GetFiles(disc))
                File.Delete(file);
            List<string> messages = Ui.Dialogs(() => form.Call("paRefresh_Click"));

            Assert.Contains("No Disk or Disk already in Use. Please close other program using CD/DVD", messages);
            Assert.Empty(form.Rows());
        }

        [Fact]
        public void TrackListFollowsADiscPutInAndTakenOut()
        {
            string disc = Ui.TempDir();
            MainForm form = Ui.Start(disc, Ui.TempDir());
            Assert.Empty(form.Rows());

            // Nothing is clicked here. The drive's timer checks the folder every 500 ms and raises
            // CDInserted, and WaitFor pumps messages so that the tick can run.
            Ui.Track(Path.Combine(disc, "01 first.wav"), 1);
            Assert.True(Ui.WaitFor(() => form.Rows().Count == 1, 20));

            File.Delete(Path.Combine(disc, "01 first.wav"));
            Assert.True(Ui.WaitFor(() => form.Rows().Count == 0, 5));
        }

        [Fact]
        public void ChoosingAnotherDriveListsItsDisc()
        {
            // The two folders become drives D and E. The second disc's first file is a data track,
            // so only its track 2 should be listed.
            string first = Ui.TempDir(), second = Ui.TempDir();
            Ui.Track(Path.Combine(first, "01 a.wav"), 1);
            File.WriteAllText(Path.Combine(second, "01 data.bin"), "data");
            Ui.Track(Path.Combine(second, "02 b.wav"), 2);
            MainForm form = Ui.Start(first + Path.PathSeparator + second, Ui.TempDir());
            ComboBox drives = form.Get<ComboBox>("comboBoxDrives");
            Assert.Equal(2, drives.Items.Count);

            // Changing the selection alone must open drive E and list its disc, without any
            // message.
            Assert.Empty(Ui.Dialogs(() => drives.SelectedIndex = 1));

            Assert.StartsWith("E:", drives.Text);
            Assert.Equal(new[] { new[] { "2", "Audio Track 2", "0.34 MB", "0:02", "Waiting" } }, form.Rows());
        }

        [Fact]
        public void EjectStopsPlaybackAndClearsTheList()
        {
            string disc, outDir;
            MainForm form = StartWithOneTrack(out disc, out outDir);
            Select(form, 0);
            // Playback starts first so the test shows that Eject also stops the player and turns
            // the label back to Play.
            form.Call("paPlay_Click");

            Assert.Empty(Ui.Dialogs(() => form.Call("paEject_Click")));

            Assert.Empty(form.Rows());
            Assert.NotEqual("Playing", form.Get<CDDevice>("CDAudioObject").Status.ToString());
            Assert.Equal("Play", form.Get<Label>("laPlay").Text);
        }

        [Fact]
        public void PlayPlaysTheSelectedRowsTrackPauseAndStopStopIt()
        {
            string disc = Ui.TempDir();
            File.WriteAllText(Path.Combine(disc, "01 data.bin"), "data");
            Ui.Track(Path.Combine(disc, "02 a.wav"), 1);
            Ui.Track(Path.Combine(disc, "03 b.wav"), 1);
            MainForm form = Ui.Start(disc, Ui.TempDir());
            CDDevice player = form.Get<CDDevice>("CDAudioObject");
            // Row 1 is the second listed row, track 3, because data track 01 is not listed.
            Select(form, 1);

            form.Call("paPlay_Click");
            Assert.Equal("Pause", form.Get<Label>("laPlay").Text);
            Assert.Equal(3, player.CurrentTrack);
            Assert.Equal("Playing", player.Status.ToString());

            // A second Play while playing pauses: the player flips its status and the label goes
            // back to Play.
            form.Call("paPlay_Click");
            Assert.Equal("Play", form.Get<Label>("laPlay").Text);
            Assert.Equal("Paused", player.Status.ToString());

            form.Call("paPlay_Click");
            form.Call("paStop_Click");
            Assert.Equal("Play", form.Get<Label>("laPlay").Text);
            Assert.NotEqual("Playing", player.Status.ToString());
        }

        [Fact]
        public void PlayWithNoTrackSelectedAsksForOne()
        {
            string disc, outDir;
            MainForm form = StartWithOneTrack(out disc, out outDir);

            Assert.Equal(new[] { "Please select Audio track to play" }, Ui.Dialogs(() => form.Call("paPlay_Click")));
            Assert.NotEqual("Playing", form.Get<CDDevice>("CDAudioObject").Status.ToString());
        }

        [Fact]
        public void TrackNoChecksAndUnchecksAllTracks()
        {
            string disc, outDir;
            MainForm form = StartWithOneTrack(out disc, out outDir);
            Ui.Track(Path.Combine(disc, "02 second.wav"), 1);
            // Load lists the second track so that both rows exist before the check box is ticked.
            form.Call("pbLoad_Click");
            ListView list = form.Get<ListView>("listViewTracks");

            form.Get<CheckBox>("cbChkAll").Checked = true;
            Assert.Equal(2, list.CheckedItems.Count);
            form.Get<CheckBox>("cbChkAll").Checked = false;
            Assert.Empty(list.CheckedItems);
        }

        [Fact]
        public void ChangeShowsTheChosenFolderAndWritesItToConfig()
        {
            string disc, outDir;
            MainForm form = StartWithOneTrack(out disc, out outDir);
            // The name holds &, < and >, so Config.xml loads and reads back this exact path only
            // if the form writes it escaped.
            string chosen = Path.Combine(Ui.TempDir(), "R&B <mix>");
            Directory.CreateDirectory(chosen);

            // The folder dialog shows up as a modal form. The chosen path is set on the
            // FolderBrowserDialog held in that form's non-public owner field before Dialogs
            // answers it with OK.
            Ui.Dialogs(() => form.Call("btnChange_Click"), dialog =>
                ((FolderBrowserDialog)dialog.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).SelectedPath = chosen);

            Assert.Equal(chosen, form.Get<TextBox>("txtOutDir").Text);
            System.Xml.XmlDocument config = new System.Xml.XmlDocument();
            // This is a relative name: Start made a fresh working folder holding the test's
            // Config.xml.
            config.Load("Config.xml");
            Assert.Equal(chosen, config.DocumentElement.InnerText);
        }

        [Fact]
        public void StartAndRefreshWithNoCdDriveSayNoDriveOpens()
        {
            MainForm form = null;
            // With CD_DISC unset there are no drives, so both the start and Refresh should show
            // the same message, once each.
            List<string> messages = Ui.Dialogs(() => form = Ui.Start(null, Ui.TempDir()));
            messages.AddRange(Ui.Dialogs(() => form.Call("paRefresh_Click")));

            Assert.Equal(new[] { "CD drive could not be opened", "CD drive could not be opened" }, messages);
            Assert.Empty(form.Get<ComboBox>("comboBoxDrives").Items);
        }
    }
}
