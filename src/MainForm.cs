/*
 * Lists the audio tracks of a chosen optical drive, plays them, and rips checked tracks to files
 * in a chosen folder. A CDDrive reads the disc and a CDDevice plays it. The drive list and track
 * list are rebuilt the same way at start, on disc insert, on Load or Refresh, and on drive change;
 * each path takes the drive letter from the first character of the selected combo entry. A rip
 * reads each track through ReadTrack callbacks into the shared m_Writer as a wave file, then
 * converts it to MP3 with ID3v1 tags, or to AAC, WMA or AC3 through a Media Foundation encoder.
 * All work runs on the UI thread, and Application.DoEvents keeps the window painting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using Yeti.MMedia;
using Yeti.MMedia.Mp3;
using WaveLib;
using DeviceController;
using NAudio.MediaFoundationEncode;
using HundredMilesSoftware.UltraID3Lib;
using System.Xml;
using System.Threading;

namespace FreeCDRipper
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the disc. It is opened on the letter taken from comboBoxDrives, supplies track
        /// counts, sizes and raw track data, and raises the insert and remove events.
        /// </summary>
        private CDDrive m_Drive;
        /// <summary>
        /// Plays tracks. The drive is chosen by list position through ChangeDrive and the track by
        /// CD track number through CurrentTrack; m_Drive_CDInserted replaces this object.
        /// </summary>
        private CDDevice CDAudioObject = new CDDevice();
        /// <summary>
        /// Set true for the span of each track's read in btnRip_Click and cleared in its finally
        /// block.
        /// </summary>
        private bool m_Ripping = false;
        /// <summary>
        /// Folded into every progress callback's CancelRead, so once true it asks ReadTrack to
        /// stop, and btnRip_Click then closes the form.
        /// </summary>
        private bool m_CancelRipping = false;
        /// <summary>
        /// loaded stays false until the first drive selection, which MainForm_Load causes;
        /// comboBoxDrives_SelectedIndexChanged uses it to skip loading on that first call.
        /// </summary>
        bool loaded = false; int currentTrack = 0;
        /// <summary>
        /// Output folder, set from Config.xml at start and from the folder dialog later.
        /// btnRip_Click builds .wav paths from it, while the other formats use txtOutDir.Text,
        /// which is kept equal to it.
        /// </summary>
        static string outputDir;
        /// <summary>
        /// Open only while a track is read. btnRip_Click creates it over the output file before
        /// ReadTrack and closes and nulls it afterward; WriteWaveData writes into it in between.
        /// </summary>
        private WaveWriter m_Writer = null;
        /// <summary>
        /// Built by WAVtoMP3 from the wave file's format and used for the Mp3Writer it creates
        /// next.
        /// </summary>
        private Mp3WriterConfig m_Config = null;
        /// <summary>
        /// Used only when the pointer hovers over the rip button; MainForm_Load sets its tips on a
        /// separate ToolTip.
        /// </summary>
        private ToolTip ripTip = new ToolTip();

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each toolbar button's hover handlers give its panel and icon the highlight colour; the
        /// label keeps its own colour. Leaving restores Window, the colour the designer gives these
        /// panels.
        /// </summary>
        private void paEject_MouseEnter(object sender, EventArgs e)
        {
            paEject.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            pbEject.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        private void paEject_MouseLeave(object sender, EventArgs e)
        {
            paEject.BackColor = System.Drawing.SystemColors.Window;
            pbEject.BackColor = System.Drawing.SystemColors.Window;
        }     

        /// <summary>
        /// Same highlight pair as the eject button, for the Load panel and icon.
        /// </summary>
        private void paLoad_MouseEnter(object sender, EventArgs e)
        {
            paLoad.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            pbLoad.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        private void paLoad_MouseLeave(object sender, EventArgs e)
        {
            paLoad.BackColor = System.Drawing.SystemColors.Window;
            pbLoad.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Same highlight pair, for the Refresh panel and icon.
        /// </summary>
        private void paRefresh_MouseEnter(object sender, EventArgs e)
        {
            paRefresh.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            pbRefresh.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        private void paRefresh_MouseLeave(object sender, EventArgs e)
        {
            paRefresh.BackColor = System.Drawing.SystemColors.Window;
            pbRefresh.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Runs once when the form first loads. It sets defaults, reads the output folder, fills
        /// the drive list, loads the first drive's tracks and sets the tool tips.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Index 11 of the designer's genre list is "Rock", and index 2 of the format list is
            // ".mp3".
            cmbGenre.SelectedIndex = 11;
            cmbFormat.SelectedIndex = 2;
            txtYear.Text = DateTime.Now.Year.ToString();

            XmlDocument doc = new XmlDocument();
            // The file is read from the current working directory and must exist and be
            // well-formed, since XmlDocument.Load throws otherwise and nothing here catches it.
            doc.Load("Config.xml");
            // All text under the root element is taken as the folder, which matches the single
            // element that btnChange_Click writes.
            outputDir = doc.DocumentElement.InnerText;
            // An empty root text falls back to the Music folder under the USERPROFILE path.
            if (string.IsNullOrEmpty(outputDir))
                outputDir = Environment.GetEnvironmentVariable("USERPROFILE") + "\\Music";

            txtOutDir.Text = outputDir;
            
            // The insert and remove handlers are hooked here, once for the life of the form.
            m_Drive = new CDDrive();
            m_Drive.CDInserted += new EventHandler(m_Drive_CDInserted);
            m_Drive.CDRemoved += new EventHandler(m_Drive_CDRemoved);

            // Get Drive letters
            char[] driveLetters = CDDrive.GetCDDriveLetters();
            // Each entry is the letter, a colon, " - " and a label, for example "E: - AUDIOCD".
            // Every later step takes the letter back from the first character of the combo text.
            foreach (char driveLetter in driveLetters)
            {
                string volumeLabel = string.Empty;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    // DriveInfo.Name is a root such as "E:\", so its first character is compared
                    // with the letter. A letter with no match keeps an empty label.
                    if (di.Name[0] == driveLetter)
                    {
                        // Reading VolumeLabel on a drive that is not ready throws, so a drive with
                        // no disc gets the fixed "CD Drive" label instead.
                        if (di.IsReady)
                            volumeLabel = di.VolumeLabel;
                        else
                            volumeLabel = "CD Drive";
                        break;
                    }
                }
                comboBoxDrives.Items.Add(driveLetter.ToString() + ": - " + volumeLabel);
            }
            if (comboBoxDrives.Items.Count > 0)
            {
                // Here this selection raises comboBoxDrives_SelectedIndexChanged while loaded is
                // still false, so that handler only sets loaded, and the tracks are loaded below.
                comboBoxDrives.SelectedIndex = 0;
            }

            // This opens the drive whose letter leads the selected entry. With no entry, as on a
            // machine with no CD drive, nothing is opened and the message below is shown.
            if (comboBoxDrives.Items.Count > 0 && m_Drive.Open(comboBoxDrives.Text[0]))
            {
                // Only a ready disc fills the list. With no disc the list stays empty and no
                // message is shown here, unlike the Load and Refresh buttons.
                if (m_Drive.IsCDReady())
                {
                    listViewTracks.Items.Clear();
                    if (m_Drive.Refresh())
                    {
                        int numTracks = m_Drive.GetNumTracks();
                        // Tracks are numbered from 1, and only audio tracks get a row. A data
                        // track therefore leaves a gap in the numbers shown in column 0.
                        for (int i = 1; i <= numTracks; ++i)
                        {
                            if (m_Drive.IsAudioTrack(i))
                            {
                                // For 52,920,000 bytes the row shows 50.47 MB (52,920,000 /
                                // 1,048,576 = 50.468...) and 5:00. Minutes are not padded and
                                // seconds always have two digits, so 245 s shows as 4:05.
                                uint trackSize = m_Drive.TrackSize(i);
                                // Bytes divided by 176,400, the bytes per second of 44.1 kHz
                                // 16-bit stereo, give whole seconds; for example, 52,920,000 bytes
                                // give 300 s. The remainder is dropped.
                                uint trackDuration = trackSize / (44100 * 2 * 2);
                                string trackName = "Audio Track " + i.ToString();
                                // The drive is looked up again for every track, and its root
                                // folder is listed again each time.
                                foreach (DriveInfo di in DriveInfo.GetDrives())
                                {
                                    if (di.Name[0] == comboBoxDrives.Text[0])
                                    {
                                        if (di.IsReady)
                                        {
                                            // The track name is the name of the (i-1)th track
                                            // (.cda) file in the disc root, cut at its first dot.
                                            // This relies on the root listing order matching the
                                            // track order. A root without that many track files,
                                            // as on a mixed-mode disc, keeps "Audio Track i".
                                            trackName = di.RootDirectory.GetFiles("*.cda").ElementAtOrDefault(i - 1)?.Name.Split('.')[0] ?? "Audio Track " + i.ToString();
                                        }
                                        else
                                            trackName = "Audio Track " + i.ToString();

                                        break;
                                    }
                                }

                                // Columns are number, name, size, duration and status.
                                // btnRip_Click reads the number at 0 and the name at 1 and writes
                                // the status at 4, so this order must match the designer's
                                // columns.
                                ListViewItem item = new ListViewItem
                                    (
                                    new string[]
                                    {
                                        i.ToString(),
                                        trackName,
                                        Math.Round((float)trackSize / 1024 / 1024, 2).ToString("0.00") + " MB",
                                        (trackDuration / 60).ToString() + ":" + (trackDuration % 60).ToString("00"),
                                        "Waiting"
                                    }
                                    );

                                listViewTracks.Items.Add(item);
                            }
                        }
                    }
                }
            }
            else
            {
                // Shown when there is no drive entry or Open fails; the form still finishes
                // loading below.
                MessageBox.Show("CD drive could not be opened");
            }

            // A local ToolTip holds the tips. Every toolbar button gets the same tip on its panel,
            // icon and label, so the tip appears over whichever part the pointer is on.
            ToolTip tip = new ToolTip();
                tip.SetToolTip(this.btnRip, "Convert Selected Tracks to desired Audio format");
                tip.SetToolTip(this.paEject, "Eject CD/DVD");
                tip.SetToolTip(this.pbEject, "Eject CD/DVD");
                tip.SetToolTip(this.laEject, "Eject CD/DVD");
                tip.SetToolTip(this.paLoad, "Load Tracks from CD/DVD");
                tip.SetToolTip(this.pbLoad, "Load Tracks from CD/DVD");
                tip.SetToolTip(this.laLoad, "Load Tracks from CD/DVD");
                tip.SetToolTip(this.paRefresh, "Refresh Track List");
                tip.SetToolTip(this.pbRefresh, "Refresh Track List");
                tip.SetToolTip(this.laRefresh, "Refresh Track List");
                tip.SetToolTip(this.cbChkAll, "Select/Unselect All Tracks");
                tip.SetToolTip(this.comboBoxDrives, "Select Drive to load Audio Tracks");
                tip.SetToolTip(this.btnChange, "Change the Output Directory");
                tip.SetToolTip(this.progressBar1, "Progress Bar");
                tip.SetToolTip(this.cmbFormat, "Select Output Format");
                tip.SetToolTip(this.paPlay, "Play/Pause the selected Audio");
                tip.SetToolTip(this.pbPlay, "Play/Pause the selected Audio");
                tip.SetToolTip(this.laPlay, "Play/Pause the selected Audio");
                tip.SetToolTip(this.paStop, "Stop playing Audio");
                tip.SetToolTip(this.pbStop, "Stop playing Audio");
                tip.SetToolTip(this.laStop, "Stop playing Audio");
                tip.SetToolTip(this.paHome, "Visit our Website for more similar free softwares");
                tip.SetToolTip(this.pbHome, "Visit our Website for more similar free softwares");
                tip.SetToolTip(this.laHome, "Visit our Website for more similar free softwares");                
                tip.SetToolTip(this.listViewTracks, "Tracks from loaded Audio CD");
                // The player is pointed at drive position 0, the same position selected in the
                // combo above.
                CDAudioObject.ChangeDrive(0); 
        }

        /// <summary>
        /// Raised by m_Drive when a disc is inserted. It rebuilds the drive and track lists as
        /// MainForm_Load does, then replaces the player for the selected drive.
        /// </summary>
        private void m_Drive_CDInserted(object sender, EventArgs e)
        {
            listViewTracks.Items.Clear();
            comboBoxDrives.Items.Clear();
            char[] driveLetters = CDDrive.GetCDDriveLetters();
            foreach (char driveLetter in driveLetters)
            {
                string volumeLabel = string.Empty;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (di.Name[0] == driveLetter)
                    {
                        if (di.IsReady)
                            volumeLabel = di.VolumeLabel;
                        else
                            volumeLabel = "CD Drive";
                        break;
                    }
                }
                comboBoxDrives.Items.Add(driveLetter.ToString() + ": - " + volumeLabel);
            }
            if (comboBoxDrives.Items.Count > 0)
            {
                comboBoxDrives.SelectedIndex = 0;
            }

            if (m_Drive.Open(comboBoxDrives.Text[0]))
            {
                if (m_Drive.IsCDReady())
                {
                    if (m_Drive.Refresh())
                    {
                        listViewTracks.Items.Clear();
                        int numTracks = m_Drive.GetNumTracks();
                        for (int i = 1; i <= numTracks; ++i)
                        {
                            if (m_Drive.IsAudioTrack(i))
                            {
                                uint trackSize = m_Drive.TrackSize(i);
                                uint trackDuration = trackSize / (44100 * 2 * 2);
                                string trackName = "Audio Track " + i.ToString();
                                foreach (DriveInfo di in DriveInfo.GetDrives())
                                {
                                    if (di.Name[0] == comboBoxDrives.Text[0])
                                    {
                                        if (di.IsReady)
                                        {
                                            trackName = di.RootDirectory.GetFiles("*.cda").ElementAtOrDefault(i - 1)?.Name.Split('.')[0] ?? "Audio Track " + i.ToString();
                                        }
                                        else
                                            trackName = "Audio Track " + i.ToString();

                                        break;
                                    }
                                }

                                ListViewItem item = new ListViewItem
                                    (
                                    new string[]
                                    {
                                        i.ToString(),                                        
                                        trackName,
                                        Math.Round((float)trackSize / 1024 / 1024, 2).ToString("0.00") + " MB",
                                        (trackDuration / 60).ToString() + ":" + (trackDuration % 60).ToString("00"),
                                        "Waiting"
                                    }
                                    );

                                listViewTracks.Items.Add(item);
                            }
                        }
                        // DoEvents paints the new rows before Sleep blocks the UI thread for seven
                        // seconds; the new player is created only after that wait.
                        Application.DoEvents();
                        Thread.Sleep(7000);
                        CDAudioObject = new CDDevice();
                        // ChangeDrive receives the combo position, not the letter, so the combo
                        // order and the player's drive order must agree.
                        CDAudioObject.ChangeDrive(comboBoxDrives.SelectedIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Only the track list is cleared; the drive list and the player stay as they were.
        /// </summary>
        private void m_Drive_CDRemoved(object sender, EventArgs e)
        {
            listViewTracks.Items.Clear();
        }

        /// <summary>
        /// Playback is stopped and the player closed before the eject. The list is cleared even if
        /// the eject then fails.
        /// </summary>
        private void paEject_Click(object sender, EventArgs e)
        {
            stop();
            CDAudioObject.Closing();
            listViewTracks.Items.Clear();
            if (!m_Drive.EjectCD())
            {
                MessageBox.Show("CD/DVD could not be ejected. It is already in Use");                
            }
        }

        /// <summary>
        /// Rebuilds the drive list, selects the first entry and reloads that drive's tracks. It
        /// shows one message for a missing or busy disc and another for a drive that cannot be
        /// opened.
        /// </summary>
        private void pbLoad_Click(object sender, EventArgs e)
        {
            comboBoxDrives.Items.Clear();
            char[] driveLetters = CDDrive.GetCDDriveLetters();
            foreach (char driveLetter in driveLetters)
            {
                string volumeLabel = string.Empty;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (di.Name[0] == driveLetter)
                    {
                        if (di.IsReady)
                            volumeLabel = di.VolumeLabel;
                        else
                            volumeLabel = "CD Drive";
                        break;
                    }
                }
                comboBoxDrives.Items.Add(driveLetter.ToString() + ": - " + volumeLabel);
            }
            if (comboBoxDrives.Items.Count > 0)
            {
                comboBoxDrives.SelectedIndex = 0;
            }

            if (comboBoxDrives.Items.Count > 0 && m_Drive.Open(comboBoxDrives.Text[0]))
            {
                if (m_Drive.IsCDReady())
                {
                    listViewTracks.Items.Clear();
                    if (m_Drive.Refresh())
                    {
                        int numTracks = m_Drive.GetNumTracks();
                        for (int i = 1; i <= numTracks; ++i)
                        {
                            if (m_Drive.IsAudioTrack(i))
                            {
                                uint trackSize = m_Drive.TrackSize(i);
                                uint trackDuration = trackSize / (44100 * 2 * 2);
                                string trackName = "Audio Track " + i.ToString();
                                foreach (DriveInfo di in DriveInfo.GetDrives())
                                {
                                    if (di.Name[0] == comboBoxDrives.Text[0])
                                    {
                                        if (di.IsReady)
                                        {
                                            trackName = di.RootDirectory.GetFiles("*.cda").ElementAtOrDefault(i - 1)?.Name.Split('.')[0] ?? "Audio Track " + i.ToString();
                                        }
                                        else
                                            trackName = "Audio Track " + i.ToString();

                                        break;
                                    }
                                }

                                ListViewItem item = new ListViewItem
                                    (
                                    new string[]
                                    {
                                        i.ToString(),
                                        trackName,
                                        Math.Round((float)trackSize / 1024 / 1024, 2).ToString("0.00") + " MB",
                                        (trackDuration / 60).ToString() + ":" + (trackDuration % 60).ToString("00"),
                                        "Waiting"
                                    }
                                    );

                                listViewTracks.Items.Add(item);
                            }
                        }
                    }
                }
                else
                {
                    // The list is cleared before the message, so no rows from a previous disc
                    // remain.
                    listViewTracks.Items.Clear();                    
                    MessageBox.Show("No Disk or Disk already in Use. Please close other program using CD/DVD");
                }
            }
            else
            {
                MessageBox.Show("CD drive could not be opened");
            }
        }

        /// <summary>
        /// Runs the same steps as pbLoad_Click.
        /// </summary>
        private void paRefresh_Click(object sender, EventArgs e)
        {
            comboBoxDrives.Items.Clear();
            char[] driveLetters = CDDrive.GetCDDriveLetters();
            foreach (char driveLetter in driveLetters)
            {
                string volumeLabel = string.Empty;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (di.Name[0] == driveLetter)
                    {
                        if (di.IsReady)
                            volumeLabel = di.VolumeLabel;
                        else
                            volumeLabel = "CD Drive";
                        break;
                    }
                }
                comboBoxDrives.Items.Add(driveLetter.ToString() + ": - " + volumeLabel);
            }
            if (comboBoxDrives.Items.Count > 0)
            {
                comboBoxDrives.SelectedIndex = 0;
            }

            if (comboBoxDrives.Items.Count > 0 && m_Drive.Open(comboBoxDrives.Text[0]))
            {
                if (m_Drive.IsCDReady())
                {
                    listViewTracks.Items.Clear();
                    if (m_Drive.Refresh())
                    {
                        int numTracks = m_Drive.GetNumTracks();
                        for (int i = 1; i <= numTracks; ++i)
                        {
                            if (m_Drive.IsAudioTrack(i))
                            {
                                uint trackSize = m_Drive.TrackSize(i);
                                uint trackDuration = trackSize / (44100 * 2 * 2);
                                string trackName = "Audio Track " + i.ToString();
                                foreach (DriveInfo di in DriveInfo.GetDrives())
                                {
                                    if (di.Name[0] == comboBoxDrives.Text[0])
                                    {
                                        if (di.IsReady)
                                        {
                                            trackName = di.RootDirectory.GetFiles("*.cda").ElementAtOrDefault(i - 1)?.Name.Split('.')[0] ?? "Audio Track " + i.ToString();
                                        }
                                        else
                                            trackName = "Audio Track " + i.ToString();

                                        break;
                                    }
                                }

                                ListViewItem item = new ListViewItem
                                    (
                                    new string[]
                                    {
                                        i.ToString(),                                        
                                        trackName,
                                        Math.Round((float)trackSize / 1024 / 1024, 2).ToString("0.00") + " MB",
                                        (trackDuration / 60).ToString() + ":" + (trackDuration % 60).ToString("00"),
                                        "Waiting"
                                    }
                                    );

                                listViewTracks.Items.Add(item);
                            }
                        }
                    }
                }
                else
                {
                    listViewTracks.Items.Clear();
                    MessageBox.Show("No Disk or Disk already in Use. Please close other program using CD/DVD");
                }
            }
            else
            {
                MessageBox.Show("CD drive could not be opened");
            }
        }


        /// <summary>
        /// The chosen folder applies at once to later rips and is saved for the next start. A
        /// cancelled dialog changes nothing.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                outputDir = dialog.SelectedPath;
                txtOutDir.Text = outputDir;
                // This writes the same single-element layout that MainForm_Load reads through
                // DocumentElement.InnerText, with the folder's XML characters escaped.
                File.WriteAllText("Config.xml", "<Directory>" + System.Security.SecurityElement.Escape(outputDir) + "</Directory>");
            }
        }

        /// <summary>
        /// Called by ReadTrack while a track is read. The percentage is bytes read × 100 / bytes to
        /// read in integer math; for example, 26,460,000 of 52,920,000 gives 50. DoEvents lets the
        /// window repaint and take clicks during the read, which runs on the UI thread.
        /// </summary>
        private void CdReadProgress(object sender, ReadProgressEventArgs ea)
        {
            ulong progress = ea.BytesRead * 100 / ea.Bytes2Read;
            progressBar1.Value = (int)progress;
            laProgress.Text = progress.ToString() + "%";
            Application.DoEvents();
            // The OR keeps a cancel request once it is raised and never clears one that ReadTrack
            // already has.
            ea.CancelRead |= this.m_CancelRipping;
        }

        /// <summary>
        /// Rips every checked row in list order. Each track is read to a wave file; for any format
        /// but .wav, that file is then converted and deleted. The button stays disabled for the
        /// whole run.
        /// </summary>
        private void btnRip_Click(object sender, EventArgs e)
        {
            // count becomes 1 once any row is processed; it only chooses the closing message.
            int count = 0;
            btnRip.Enabled = false;
            ListView.CheckedListViewItemCollection trackColl = listViewTracks.CheckedItems;
            foreach (ListViewItem item in trackColl)
            {
                // Column 4 is the status column, and DoEvents shows the new text before the
                // blocking read starts.
                item.SubItems[4].Text = "Converting...";
                Application.DoEvents();
                count = 1;
                // Column 0 holds the CD track number that ReadTrack needs. It can differ from the
                // row position when data tracks were skipped.
                int selectedTrack = Convert.ToInt32(item.SubItems[0].Text);
                string filename = string.Empty;
                this.m_Ripping = true;
                try
                {
                    // The disc is locked for the read. The matching unlock is in the finally block
                    // below, so it runs even if the read throws.
                    m_Drive.LockCD();
                    try
                    {
                        // 44.1 kHz, 16-bit, 2 channels: the raw CD audio layout, and the same
                        // 176,400 bytes per second used for the durations.
                        WaveFormat fmt = new WaveFormat(44100, 16, 2);
                        if (cmbFormat.Text == ".wav")
                        {
                            // The .wav name is built from txtOutDir.Text and the track name, then
                            // cut to its last path part up to the first dot and joined to
                            // outputDir. For "Track 1" in C:\Music the result is C:\Music\Track 1,
                            // while a name such as "Intro.Live" becomes "Intro".
                            filename = txtOutDir.Text + "\\\\" + item.SubItems[1].Text + ".wav";
                            string strResult = outputDir + "\\" + filename.Split('\\')[filename.Split('\\').Length - 1].Split('.')[0];
                            string final = strResult + ".wav";
                            bool blnFound = true;
                            int count1 = 1;
                            // Picks the first unused name: Track 1.wav, then Track 1(1).wav, Track
                            // 1(2).wav and so on.
                            while (blnFound)
                            {
                                if (File.Exists(final))
                                {
                                    final = strResult + "(" + count1++ + ").wav";
                                }
                                else
                                {
                                    blnFound = false;
                                }
                            }
                            filename = final;
                        }
                        else
                        {
                            // Other formats are read into a file with the bare track name and no
                            // extension. FileMode.Create overwrites any file of that name, and the
                            // converters below derive their output names from it.
                            filename = txtOutDir.Text + "\\\\" + item.SubItems[1].Text;
                        }
                        // The stream belongs to this using block and is closed at its end, after
                        // the writer has been closed in the inner finally.
                        using (FileStream xOut = new FileStream(filename, System.IO.FileMode.Create,
                            System.IO.FileAccess.Write))
                        {
                            // m_Writer is set before ReadTrack because WriteWaveData, called for
                            // each block read, writes through it.
                            m_Writer = new WaveWriter(xOut, fmt);
                            try
                            {
                                DateTime start = DateTime.Now;
                                // A result above zero means the track was read. speedup is the
                                // read rate relative to playing time; for example, 300 s of audio
                                // (52,920,000 bytes) read in 30 s gives 52,920,000 / 30 / 176,400
                                // = 10.
                                if (m_Drive.ReadTrack(selectedTrack, new CdDataReadEventHandler(WriteWaveData),
                                    new CdReadProgressEventHandler(CdReadProgress)) > 0)
                                {
                                    TimeSpan ts = DateTime.Now - start;
                                    double speedup = m_Drive.TrackSize(selectedTrack) / ts.TotalSeconds / fmt.nAvgBytesPerSec;
                                }
                                else
                                {
                                    // On a failed read the writer and stream are closed here,
                                    // before the finally block runs.
                                    m_Writer.Close();
                                    xOut.Close();
                                }

                                // A cancel requested during the read closes the form, and
                                // MainForm_FormClosing then ends the process.
                                if (m_CancelRipping)
                                {
                                    m_Ripping = false;
                                    Close();
                                }
                            }
                            finally
                            {
                                m_Writer.Close();
                                // Nulling the writer makes WriteWaveData drop any later data call.
                                m_Writer = null;
                            }
                        }
                    }
                    finally
                    {
                        m_Drive.UnLockCD();
                    }
                }
                finally
                {
                    m_Ripping = false;
                }

                // The conversion step follows the format selected at this moment, checked per
                // track. .wav needs none, since its file is already final.
                if (cmbFormat.Text == ".mp3")
                {
                    // WAVtoMP3 writes the file name plus .mp3 and tags it; the extensionless wave
                    // file is then deleted.
                    WAVtoMP3(filename);
                    File.Delete(filename);
                }
                else if (cmbFormat.Text == ".wma")
                {
                    // Code 1 is passed for .wma, 0 for .aac and 2 for .ac3. convert hands the code
                    // to the encoder, and code 2 also gets the .ac3 renaming.
                    convert(filename, 1);
                    File.Delete(filename);
                    progressBar1.Value = 0;
                    lblPro.Text = "Compression Progress";
                    Application.DoEvents();
                    // After File.Delete, the loop runs only while the wave file still shows as
                    // existing. Each 200 ms pass moves the bar one step, up to 100, so the bar
                    // follows elapsed time, not encoder output.
                    while (File.Exists(filename))
                    {
                        Thread.Sleep(200);
                        if (progressBar1.Value < 100)
                            progressBar1.Value = progressBar1.Value + 1;
                        laProgress.Text = progressBar1.Value.ToString() + " %";                        
                        Application.DoEvents();
                    }
                }
                else if (cmbFormat.Text == ".aac")
                {
                    // Same steps as .wma, with code 0.
                    convert(filename, 0);
                    File.Delete(filename);
                    progressBar1.Value = 0;
                    lblPro.Text = "Compression Progress";
                    Application.DoEvents();
                    while (File.Exists(filename))
                    {
                        Thread.Sleep(200);
                        if (progressBar1.Value < 100)
                            progressBar1.Value = progressBar1.Value + 1;
                        laProgress.Text = progressBar1.Value.ToString() + " %";
                        Application.DoEvents();
                    }
                }
                else if (cmbFormat.Text == ".ac3")
                {
                    // Same steps, with code 2, which makes convert rename its .mp4 output to .ac3.
                    convert(filename, 2);
                    File.Delete(filename);
                    progressBar1.Value = 0;
                    lblPro.Text = "Compression Progress";
                    Application.DoEvents();
                    while (File.Exists(filename))
                    {
                        Thread.Sleep(200);
                        if (progressBar1.Value < 100)
                            progressBar1.Value = progressBar1.Value + 1;
                        laProgress.Text = progressBar1.Value.ToString() + " %";                        
                        Application.DoEvents();
                    }
                }
                // Set once the conversion step returns. The bar and labels are reset so the next
                // track starts again at 0.
                item.SubItems[4].Text = "Converted";
                progressBar1.Value = 0;
                lblPro.Text = "Conversion Progress";
                laProgress.Text = "0%";
                Application.DoEvents();                
            }
            Application.DoEvents();
            // count 1 means at least one row was checked; 0 means none was, and nothing was
            // ripped.
            if (count == 1)
                MessageBox.Show("Selected file(s) are successfully converted");
            else if (count == 0)
                MessageBox.Show("Please select file(s) to convert");
            btnRip.Enabled = true;
        }

        /// <summary>
        /// Stops playback and clears all checks before switching drives. The first call, raised by
        /// MainForm_Load's selection, only sets loaded; later calls open the chosen drive and
        /// reload its tracks.
        /// </summary>
        private void comboBoxDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            stop();
            // Setting Checked to false raises cbChkAll_CheckedChanged only if it was true; that
            // handler then unchecks every row.
            cbChkAll.Checked = false;
            if (loaded == true)
            {
                if (m_Drive.Open(comboBoxDrives.Text[0]))
                {
                    if (m_Drive.IsCDReady())
                    {
                        listViewTracks.Items.Clear();
                        if (m_Drive.Refresh())
                        {
                            int numTracks = m_Drive.GetNumTracks();
                            for (int i = 1; i <= numTracks; ++i)
                            {
                                if (m_Drive.IsAudioTrack(i))
                                {
                                    uint trackSize = m_Drive.TrackSize(i);
                                    uint trackDuration = trackSize / (44100 * 2 * 2);
                                    string trackName = "Audio Track " + i.ToString();
                                    foreach (DriveInfo di in DriveInfo.GetDrives())
                                    {
                                        if (di.Name[0] == comboBoxDrives.Text[0])
                                        {
                                            if (di.IsReady)
                                            {
                                                trackName = di.RootDirectory.GetFiles("*.cda").ElementAtOrDefault(i - 1)?.Name.Split('.')[0] ?? "Audio Track " + i.ToString();
                                            }
                                            else
                                                trackName = "Audio Track " + i.ToString();

                                            break;
                                        }
                                    }


                                    ListViewItem item = new ListViewItem
                                        (
                                        new string[]
                                        {
                                        i.ToString(),
                                        trackName,
                                        Math.Round((float)trackSize / 1024 / 1024, 2).ToString("0.00") + " MB",
                                        (trackDuration / 60).ToString() + ":" + (trackDuration % 60).ToString("00"),
                                        "Waiting"
                                        }
                                        );

                                    listViewTracks.Items.Add(item);
                                    
                                }
                            }
                            // The player follows the new selection by combo position, and only
                            // after the tracks have loaded.
                            CDAudioObject.ChangeDrive(comboBoxDrives.SelectedIndex);
                        }
                    }
                    else
                    {
                        listViewTracks.Items.Clear();                        
                        MessageBox.Show("No Disk or Disk already in Use. Please close other program using CD/DVD");
                    }
                }
                else
                {
                    MessageBox.Show("CD drive could not be opened");
                }
            }
            else
            {
                loaded = true;
            }
        }

        /// <summary>
        /// Sets every row's check mark to match the box. Rows added later start unchecked.
        /// </summary>
        private void cbChkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbChkAll.Checked)
            {
                foreach (ListViewItem item in listViewTracks.Items)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (ListViewItem item in listViewTracks.Items)
                {
                    item.Checked = false;
                }
            }
        }

        private void btnRip_MouseHover(object sender, EventArgs e)
        {
            // Each hover sets again the text that MainForm_Load already set, on the one ToolTip that
            // the form keeps.
            ripTip.SetToolTip(this.btnRip, "Convert Selected Tracks to desired Audio format");
        }

        /// <summary>
        /// Converts a wave file to MP3 in two passes. The first only reads the format into
        /// m_Config; the second streams the samples through Mp3Writer into a new file and then
        /// writes ID3v1 tags.
        /// </summary>
        private void WAVtoMP3(string fileName)
        {
            try
            {
                WaveStream reader = new WaveStream(fileName);
                try
                {
                    // The MP3 settings are derived from the wave file's own format, which is 44.1
                    // kHz 16-bit stereo for a ripped track.
                    m_Config = new Mp3WriterConfig(reader.Format);
                }
                finally
                {
                    reader.Close();
                }
            }
            catch
            {
                MessageBox.Show(this, "Invalid wave file or format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                progressBar1.Value = 0;
                lblPro.Text = "Compression Progress";
                Application.DoEvents();

                try
                {
                    WaveStream reader = new WaveStream(fileName);
                    try
                    {
                        // For the extensionless rip file C:\Music\\Track 1 this gives Track 1.mp3,
                        // or Track 1(1).mp3 and so on if that name is taken.
                        string mp3FileName = fileName + ".mp3";
                        bool blnFound = true;
                        int count = 1;
                        while (blnFound)
                        {
                            if (File.Exists(mp3FileName))
                            {
                                mp3FileName = fileName + "(" + count++ + ").mp3";
                            }
                            else
                            {
                                blnFound = false;
                            }
                        }
                        Mp3Writer writer = new Mp3Writer(new FileStream(mp3FileName, FileMode.Create), m_Config);

                        try
                        {
                            // Blocks of the writer's preferred size are read and written in turn,
                            // and the bar is set to total × 100 / bytesIn; for example, 13,230,000
                            // of 52,920,000 bytes gives 25.
                            byte[] buff = new byte[writer.OptimalBufferSize];
                            int read = 0;
                            long total = 0, bytesIn = reader.Length;
                            // The wait cursor shows during the encode loop and is restored in
                            // finally, even if a write throws.
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                    
                                while ((read = reader.Read(buff, 0, buff.Length)) > 0)
                                {
                                    Application.DoEvents();
                                    writer.Write(buff, 0, read);
                                    total = total + read;
                                    progressBar1.Value = (int)(total * 100 / bytesIn);
                                    laProgress.Text = progressBar1.Value.ToString() + " %";                                
                                    Application.DoEvents();
                                }
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        finally
                        {
                            // The writer is closed before tagging, so it has finished writing the
                            // MP3 file before setTags reads it.
                            writer.Close();
                        }
                        // The title is the last part of the wave path split on / and \, so for the
                        // extensionless rip file it is the track name.
                        string[] arr = fileName.Split('/','\\');
                        setTags(mp3FileName, arr[arr.Length - 1]);                    
                    }
                    finally
                    {
                        reader.Close();                    
                    }
                }
                finally { Application.DoEvents();  }
            }
            catch (Exception ex)
            {
                // Errors from reading, writing or tagging end here as one message, including a
                // non-numeric year rejected in setTags.
                MessageBox.Show("An exception has ocurred with the following message - " + ex.Message);
            }
        }

        private void paPlay_Click(object sender, EventArgs e)
        {
            play();
        }

        /// <summary>
        /// Stop acts only while the player reports the status text "Playing".
        /// </summary>
        private void paStop_Click(object sender, EventArgs e)
        {
            if (CDAudioObject.Status.ToString() == "Playing")
            {
                stop();
                Application.DoEvents();
            }
        }

        private void listViewTracks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving to another row first raises this with no row selected; that call does nothing.
            if (listViewTracks.SelectedIndices.Count == 0)
                return;
            // stop() resets the button to Play, so the play() that follows always flips it to
            // Pause and starts the selected row.
            stop();
            play();
        }

        /// <summary>
        /// Needs a selected row. It sets the player's track, flips the button between Play and
        /// Pause, and calls Play whichever way the button flips.
        /// </summary>
        private void play()
        {
            if (listViewTracks.SelectedIndices.Count == 0)
                MessageBox.Show("Please select Audio track to play");
            else
            {
                // The player uses the CD track number, which column 0 of the selected row holds.
                CDAudioObject.CurrentTrack = Convert.ToInt32(listViewTracks.SelectedItems[0].SubItems[0].Text);
                if (laPlay.Text == "Play")
                {
                    pbPlay.Image = global::FreeCDRipper.Properties.Resources.Pause;
                    laPlay.Text = "Pause";
                    Application.DoEvents();
                }
                else
                {
                    pbPlay.Image = global::FreeCDRipper.Properties.Resources.Play;
                    laPlay.Text = "Play";
                    Application.DoEvents();
                }
                CDAudioObject.Play();
            }
        }

        /// <summary>
        /// Stops the player whatever its state, and shows the Play button again if it showed Pause.
        /// </summary>
        private void stop()
        {
            CDAudioObject.Stop();
            if (laPlay.Text == "Pause")
            {
                pbPlay.Image = global::FreeCDRipper.Properties.Resources.Play;
                laPlay.Text = "Play";
            }
        }

        /// <summary>
        /// A double-click restarts the clicked row from a stopped state, through the same
        /// stop-then-play pair.
        /// </summary>
        private void listViewTracks_DoubleClick(object sender, EventArgs e)
        {
            stop();
            play();
        }

        private void paPlay_MouseEnter(object sender, EventArgs e)
        {
            paPlay.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            pbPlay.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        private void paPlay_MouseLeave(object sender, EventArgs e)
        {
            paPlay.BackColor = System.Drawing.SystemColors.Window;
            pbPlay.BackColor = System.Drawing.SystemColors.Window;
        }

        private void paStop_MouseEnter(object sender, EventArgs e)
        {
            paStop.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            pbStop.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        private void paStop_MouseLeave(object sender, EventArgs e)
        {
            paStop.BackColor = System.Drawing.SystemColors.Window;
            pbStop.BackColor = System.Drawing.SystemColors.Window;
        }

        private void paHome_MouseEnter(object sender, EventArgs e)
        {
            paHome.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            pbHome.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        private void paHome_MouseLeave(object sender, EventArgs e)
        {
            paHome.BackColor = System.Drawing.SystemColors.Window;
            pbHome.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Process.Start passes the site address to the system's default handler.
        /// </summary>
        private void paHome_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.ripper-home.example");
        }

        /// <summary>
        /// Data callback for ReadTrack. It writes each block's DataSize bytes to the open wave
        /// writer; with no writer open, the block is dropped.
        /// </summary>
        public void WriteWaveData(object sender, DataReadEventArgs ea)
        {
            if (m_Writer != null)
                m_Writer.Write(ea.Data, 0, (int)ea.DataSize);
        }

        /// <summary>
        /// Encodes a wave file with the Media Foundation encoder, using the format code from
        /// btnRip_Click. For code 2 it first picks unused .mp4 and .ac3 names, and after encoding
        /// it renames the .mp4 file to .ac3.
        /// </summary>
        private void convert(string fileName, int format)
        {
            try
            {
                string AC3fileName = string.Empty;
                string MP4fileName = string.Empty;
                if (format == 2)
                {
                    // For C:\Music\\Track 1 the names are Track 1.mp4 and Track 1.ac3, or Track
                    // 1(1).mp4 and so on if a name is taken. Each name is chosen separately.
                    MP4fileName = fileName + ".mp4";
                    bool blnFound = true;
                    int count = 1;
                    while (blnFound)
                    {
                        if (File.Exists(MP4fileName))
                        {
                            MP4fileName = fileName + "(" + count++ + ").mp4";
                        }
                        else
                        {
                            blnFound = false;
                        }
                    }
                    AC3fileName = fileName + ".ac3";
                    blnFound = true;
                    count = 1;
                    while (blnFound)
                    {
                        if (File.Exists(AC3fileName))
                        {
                            AC3fileName = fileName + "(" + count++ + ").ac3";
                        }
                        else
                        {
                            blnFound = false;
                        }
                    }
                }
                MediaFoundationEncodeViewModel encoder = new MediaFoundationEncodeViewModel(format);
                try
                {
                    encoder.SelectInputFile(fileName);
                    encoder.Encode();
                }
                finally
                {
                    // Dispose runs even when Encode throws, before the catch below shows its
                    // message.
                    encoder.Dispose();
                }
                // File.Move needs a file at MP4fileName and an unused AC3fileName. A missing
                // source throws, and the catch below reports it.
                if(format == 2)
                    File.Move(MP4fileName, AC3fileName);
            }
            catch
            {
                // Any failure in naming, encoding or renaming ends here. btnRip_Click still
                // deletes the wave file and marks the row converted.
                MessageBox.Show("Some problem has occured during conversion");
            }
        }

        /// <summary>
        /// Writes an ID3v1 tag to the MP3 from the form's album, artist, genre and year fields,
        /// plus the given title.
        /// </summary>
        private void setTags(string fileName, string title)
        {
            UltraID3 id3 = new UltraID3();
            id3.Read(fileName);
            id3.ID3v1Tag.Album = txtAlbum.Text;
            id3.ID3v1Tag.Artist = txtArtist.Text;
            id3.ID3v1Tag.Title = title;
            id3.ID3v1Tag.SetGenre(cmbGenre.Text);
            // Convert.ToInt16 throws on empty or non-numeric text and on years above 32767;
            // WAVtoMP3 catches that.
            id3.ID3v1Tag.Year = Convert.ToInt16(txtYear.Text);
            id3.ID3v1Tag.WriteFlag = true;
            id3.Write();            
        }

        /// <summary>
        /// Environment.Exit ends the process with the current exit code as soon as the form starts
        /// closing, so none of the form's later closing steps run.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {            
            Environment.Exit(Environment.ExitCode);            
        }

        /// <summary>
        /// Opens the same address as paHome_Click.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.ripper-home.example");
        }
    }
}
