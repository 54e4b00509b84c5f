namespace FreeCDRipper
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.paHome = new System.Windows.Forms.Panel();
            this.laHome = new System.Windows.Forms.Label();
            this.pbHome = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.paStop = new System.Windows.Forms.Panel();
            this.laStop = new System.Windows.Forms.Label();
            this.pbStop = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.paPlay = new System.Windows.Forms.Panel();
            this.laPlay = new System.Windows.Forms.Label();
            this.pbPlay = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.paRefresh = new System.Windows.Forms.Panel();
            this.laRefresh = new System.Windows.Forms.Label();
            this.pbRefresh = new System.Windows.Forms.PictureBox();
            this.paLoad = new System.Windows.Forms.Panel();
            this.laLoad = new System.Windows.Forms.Label();
            this.pbLoad = new System.Windows.Forms.PictureBox();
            this.paEject = new System.Windows.Forms.Panel();
            this.laEject = new System.Windows.Forms.Label();
            this.pbEject = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxDrives = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbGenre = new System.Windows.Forms.ComboBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtArtist = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAlbum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listViewTracks = new System.Windows.Forms.ListView();
            this.colTrackNo = new System.Windows.Forms.ColumnHeader();
            this.colTrack = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colDuration = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOutDir = new System.Windows.Forms.TextBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.lblPro = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.laProgress = new System.Windows.Forms.Label();
            this.cbChkAll = new System.Windows.Forms.CheckBox();
            this.btnRip = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.paHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHome)).BeginInit();
            this.paStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStop)).BeginInit();
            this.paPlay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlay)).BeginInit();
            this.paRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefresh)).BeginInit();
            this.paLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoad)).BeginInit();
            this.paEject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEject)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.paHome);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.paStop);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.paPlay);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.paRefresh);
            this.panel1.Controls.Add(this.paLoad);
            this.panel1.Controls.Add(this.paEject);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(874, 74);
            this.panel1.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(646, 45);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(137, 13);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.ripper-home.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // paHome
            // 
            this.paHome.BackColor = System.Drawing.SystemColors.Window;
            this.paHome.Controls.Add(this.laHome);
            this.paHome.Controls.Add(this.pbHome);
            this.paHome.Location = new System.Drawing.Point(429, 6);
            this.paHome.Name = "paHome";
            this.paHome.Size = new System.Drawing.Size(75, 60);
            this.paHome.TabIndex = 6;
            this.paHome.Click += new System.EventHandler(this.paHome_Click);
            this.paHome.MouseEnter += new System.EventHandler(this.paHome_MouseEnter);
            this.paHome.MouseLeave += new System.EventHandler(this.paHome_MouseLeave);
            // 
            // laHome
            // 
            this.laHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laHome.Location = new System.Drawing.Point(13, 40);
            this.laHome.Name = "laHome";
            this.laHome.Size = new System.Drawing.Size(50, 17);
            this.laHome.TabIndex = 1;
            this.laHome.Text = "Home";
            this.laHome.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.laHome.Click += new System.EventHandler(this.paHome_Click);
            this.laHome.MouseEnter += new System.EventHandler(this.paHome_MouseEnter);
            this.laHome.MouseLeave += new System.EventHandler(this.paHome_MouseLeave);
            // 
            // pbHome
            // 
            this.pbHome.Image = global::FreeCDRipper.Properties.Resources.Home;
            this.pbHome.Location = new System.Drawing.Point(22, 11);
            this.pbHome.Name = "pbHome";
            this.pbHome.Size = new System.Drawing.Size(30, 28);
            this.pbHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHome.TabIndex = 0;
            this.pbHome.TabStop = false;
            this.pbHome.Click += new System.EventHandler(this.paHome_Click);
            this.pbHome.MouseEnter += new System.EventHandler(this.paHome_MouseEnter);
            this.pbHome.MouseLeave += new System.EventHandler(this.paHome_MouseLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Location = new System.Drawing.Point(417, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2, 50);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // paStop
            // 
            this.paStop.BackColor = System.Drawing.SystemColors.Window;
            this.paStop.Controls.Add(this.laStop);
            this.paStop.Controls.Add(this.pbStop);
            this.paStop.Location = new System.Drawing.Point(332, 6);
            this.paStop.Name = "paStop";
            this.paStop.Size = new System.Drawing.Size(75, 60);
            this.paStop.TabIndex = 5;
            this.paStop.Click += new System.EventHandler(this.paStop_Click);
            this.paStop.MouseEnter += new System.EventHandler(this.paStop_MouseEnter);
            this.paStop.MouseLeave += new System.EventHandler(this.paStop_MouseLeave);
            // 
            // laStop
            // 
            this.laStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laStop.Location = new System.Drawing.Point(13, 40);
            this.laStop.Name = "laStop";
            this.laStop.Size = new System.Drawing.Size(50, 17);
            this.laStop.TabIndex = 1;
            this.laStop.Text = "Stop";
            this.laStop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.laStop.Click += new System.EventHandler(this.paStop_Click);
            this.laStop.MouseEnter += new System.EventHandler(this.paStop_MouseEnter);
            this.laStop.MouseLeave += new System.EventHandler(this.paStop_MouseLeave);
            // 
            // pbStop
            // 
            this.pbStop.Image = global::FreeCDRipper.Properties.Resources.stop;
            this.pbStop.Location = new System.Drawing.Point(21, 11);
            this.pbStop.Name = "pbStop";
            this.pbStop.Size = new System.Drawing.Size(30, 28);
            this.pbStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStop.TabIndex = 0;
            this.pbStop.TabStop = false;
            this.pbStop.Click += new System.EventHandler(this.paStop_Click);
            this.pbStop.MouseEnter += new System.EventHandler(this.paStop_MouseEnter);
            this.pbStop.MouseLeave += new System.EventHandler(this.paStop_MouseLeave);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(244, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2, 50);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // paPlay
            // 
            this.paPlay.BackColor = System.Drawing.SystemColors.Window;
            this.paPlay.Controls.Add(this.laPlay);
            this.paPlay.Controls.Add(this.pbPlay);
            this.paPlay.Location = new System.Drawing.Point(257, 6);
            this.paPlay.Name = "paPlay";
            this.paPlay.Size = new System.Drawing.Size(75, 60);
            this.paPlay.TabIndex = 4;
            this.paPlay.Click += new System.EventHandler(this.paPlay_Click);
            this.paPlay.MouseEnter += new System.EventHandler(this.paPlay_MouseEnter);
            this.paPlay.MouseLeave += new System.EventHandler(this.paPlay_MouseLeave);
            // 
            // laPlay
            // 
            this.laPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laPlay.Location = new System.Drawing.Point(13, 40);
            this.laPlay.Name = "laPlay";
            this.laPlay.Size = new System.Drawing.Size(50, 17);
            this.laPlay.TabIndex = 1;
            this.laPlay.Text = "Play";
            this.laPlay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.laPlay.Click += new System.EventHandler(this.paPlay_Click);
            this.laPlay.MouseEnter += new System.EventHandler(this.paPlay_MouseEnter);
            this.laPlay.MouseLeave += new System.EventHandler(this.paPlay_MouseLeave);
            // 
            // pbPlay
            // 
            this.pbPlay.Image = global::FreeCDRipper.Properties.Resources.Play;
            this.pbPlay.Location = new System.Drawing.Point(21, 9);
            this.pbPlay.Name = "pbPlay";
            this.pbPlay.Size = new System.Drawing.Size(32, 30);
            this.pbPlay.TabIndex = 0;
            this.pbPlay.TabStop = false;
            this.pbPlay.Click += new System.EventHandler(this.paPlay_Click);
            this.pbPlay.MouseEnter += new System.EventHandler(this.paPlay_MouseEnter);
            this.pbPlay.MouseLeave += new System.EventHandler(this.paPlay_MouseLeave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label7.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label7.Location = new System.Drawing.Point(620, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(195, 31);
            this.label7.TabIndex = 4;
            this.label7.Text = "Free CD Ripper";
            // 
            // paRefresh
            // 
            this.paRefresh.BackColor = System.Drawing.SystemColors.Window;
            this.paRefresh.Controls.Add(this.laRefresh);
            this.paRefresh.Controls.Add(this.pbRefresh);
            this.paRefresh.Location = new System.Drawing.Point(157, 6);
            this.paRefresh.Name = "paRefresh";
            this.paRefresh.Size = new System.Drawing.Size(75, 60);
            this.paRefresh.TabIndex = 3;
            this.paRefresh.Click += new System.EventHandler(this.paRefresh_Click);
            this.paRefresh.MouseEnter += new System.EventHandler(this.paRefresh_MouseEnter);
            this.paRefresh.MouseLeave += new System.EventHandler(this.paRefresh_MouseLeave);
            // 
            // laRefresh
            // 
            this.laRefresh.AutoSize = true;
            this.laRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laRefresh.Location = new System.Drawing.Point(8, 40);
            this.laRefresh.Name = "laRefresh";
            this.laRefresh.Size = new System.Drawing.Size(58, 17);
            this.laRefresh.TabIndex = 1;
            this.laRefresh.Text = "Refresh";
            this.laRefresh.Click += new System.EventHandler(this.paRefresh_Click);
            this.laRefresh.MouseEnter += new System.EventHandler(this.paRefresh_MouseEnter);
            this.laRefresh.MouseLeave += new System.EventHandler(this.paRefresh_MouseLeave);
            // 
            // pbRefresh
            // 
            this.pbRefresh.Image = global::FreeCDRipper.Properties.Resources.Refresh;
            this.pbRefresh.Location = new System.Drawing.Point(21, 7);
            this.pbRefresh.Name = "pbRefresh";
            this.pbRefresh.Size = new System.Drawing.Size(32, 32);
            this.pbRefresh.TabIndex = 0;
            this.pbRefresh.TabStop = false;
            this.pbRefresh.Click += new System.EventHandler(this.paRefresh_Click);
            this.pbRefresh.MouseEnter += new System.EventHandler(this.paRefresh_MouseEnter);
            this.pbRefresh.MouseLeave += new System.EventHandler(this.paRefresh_MouseLeave);
            // 
            // paLoad
            // 
            this.paLoad.BackColor = System.Drawing.SystemColors.Window;
            this.paLoad.Controls.Add(this.laLoad);
            this.paLoad.Controls.Add(this.pbLoad);
            this.paLoad.Location = new System.Drawing.Point(82, 6);
            this.paLoad.Name = "paLoad";
            this.paLoad.Size = new System.Drawing.Size(75, 60);
            this.paLoad.TabIndex = 2;
            this.paLoad.Click += new System.EventHandler(this.pbLoad_Click);
            this.paLoad.MouseEnter += new System.EventHandler(this.paLoad_MouseEnter);
            this.paLoad.MouseLeave += new System.EventHandler(this.paLoad_MouseLeave);
            // 
            // laLoad
            // 
            this.laLoad.AutoSize = true;
            this.laLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laLoad.Location = new System.Drawing.Point(19, 40);
            this.laLoad.Name = "laLoad";
            this.laLoad.Size = new System.Drawing.Size(40, 17);
            this.laLoad.TabIndex = 1;
            this.laLoad.Text = "Load";
            this.laLoad.Click += new System.EventHandler(this.pbLoad_Click);
            this.laLoad.MouseEnter += new System.EventHandler(this.paLoad_MouseEnter);
            this.laLoad.MouseLeave += new System.EventHandler(this.paLoad_MouseLeave);
            // 
            // pbLoad
            // 
            this.pbLoad.Image = global::FreeCDRipper.Properties.Resources.Load;
            this.pbLoad.Location = new System.Drawing.Point(21, 7);
            this.pbLoad.Name = "pbLoad";
            this.pbLoad.Size = new System.Drawing.Size(32, 32);
            this.pbLoad.TabIndex = 0;
            this.pbLoad.TabStop = false;
            this.pbLoad.Click += new System.EventHandler(this.pbLoad_Click);
            this.pbLoad.MouseEnter += new System.EventHandler(this.paLoad_MouseEnter);
            this.pbLoad.MouseLeave += new System.EventHandler(this.paLoad_MouseLeave);
            // 
            // paEject
            // 
            this.paEject.BackColor = System.Drawing.SystemColors.Window;
            this.paEject.Controls.Add(this.laEject);
            this.paEject.Controls.Add(this.pbEject);
            this.paEject.Location = new System.Drawing.Point(7, 6);
            this.paEject.Name = "paEject";
            this.paEject.Size = new System.Drawing.Size(75, 60);
            this.paEject.TabIndex = 0;
            this.paEject.Click += new System.EventHandler(this.paEject_Click);
            this.paEject.MouseEnter += new System.EventHandler(this.paEject_MouseEnter);
            this.paEject.MouseLeave += new System.EventHandler(this.paEject_MouseLeave);
            // 
            // laEject
            // 
            this.laEject.AutoSize = true;
            this.laEject.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laEject.Location = new System.Drawing.Point(19, 40);
            this.laEject.Name = "laEject";
            this.laEject.Size = new System.Drawing.Size(39, 17);
            this.laEject.TabIndex = 1;
            this.laEject.Text = "Eject";
            this.laEject.Click += new System.EventHandler(this.paEject_Click);
            this.laEject.MouseEnter += new System.EventHandler(this.paEject_MouseEnter);
            this.laEject.MouseLeave += new System.EventHandler(this.paEject_MouseLeave);
            // 
            // pbEject
            // 
            this.pbEject.Image = global::FreeCDRipper.Properties.Resources.Eject;
            this.pbEject.Location = new System.Drawing.Point(21, 7);
            this.pbEject.Name = "pbEject";
            this.pbEject.Size = new System.Drawing.Size(32, 32);
            this.pbEject.TabIndex = 0;
            this.pbEject.TabStop = false;
            this.pbEject.Click += new System.EventHandler(this.paEject_Click);
            this.pbEject.MouseEnter += new System.EventHandler(this.paEject_MouseEnter);
            this.pbEject.MouseLeave += new System.EventHandler(this.paEject_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(4, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "CD/DVD Drive:";
            // 
            // comboBoxDrives
            // 
            this.comboBoxDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDrives.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.comboBoxDrives.Location = new System.Drawing.Point(104, 26);
            this.comboBoxDrives.Name = "comboBoxDrives";
            this.comboBoxDrives.Size = new System.Drawing.Size(190, 24);
            this.comboBoxDrives.TabIndex = 3;
            this.comboBoxDrives.SelectedIndexChanged += new System.EventHandler(this.comboBoxDrives_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cmbGenre);
            this.panel2.Controls.Add(this.txtYear);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtArtist);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtAlbum);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBoxDrives);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(874, 75);
            this.panel2.TabIndex = 7;
            // 
            // cmbGenre
            // 
            this.cmbGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmbGenre.FormattingEnabled = true;
            this.cmbGenre.Items.AddRange(new object[] {
            "Bass",
            "Blues",
            "Classic Rock",
            "Country",
            "Dance",
            "Disco",
            "Funk",
            "Hip-Hop",
            "Jazz",
            "Pop",
            "Rap",
            "Rock",
            "Techno",
            "Classical"});
            this.cmbGenre.Location = new System.Drawing.Point(696, 11);
            this.cmbGenre.Name = "cmbGenre";
            this.cmbGenre.Size = new System.Drawing.Size(150, 23);
            this.cmbGenre.TabIndex = 12;
            // 
            // txtYear
            // 
            this.txtYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtYear.Location = new System.Drawing.Point(696, 43);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(150, 21);
            this.txtYear.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(650, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "Year :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label5.Location = new System.Drawing.Point(641, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Genre :";
            // 
            // txtArtist
            // 
            this.txtArtist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtArtist.Location = new System.Drawing.Point(384, 41);
            this.txtArtist.Name = "txtArtist";
            this.txtArtist.Size = new System.Drawing.Size(227, 21);
            this.txtArtist.TabIndex = 7;
            this.txtArtist.Text = "Unknown";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.Location = new System.Drawing.Point(334, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Artist :";
            // 
            // txtAlbum
            // 
            this.txtAlbum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAlbum.Location = new System.Drawing.Point(384, 10);
            this.txtAlbum.Name = "txtAlbum";
            this.txtAlbum.Size = new System.Drawing.Size(227, 21);
            this.txtAlbum.TabIndex = 5;
            this.txtAlbum.Text = "My Album";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(329, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Album :";
            // 
            // listViewTracks
            // 
            this.listViewTracks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewTracks.CheckBoxes = true;
            this.listViewTracks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTrackNo,
            this.colTrack,
            this.colSize,
            this.colDuration,
            this.colStatus});
            this.listViewTracks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.listViewTracks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.listViewTracks.FullRowSelect = true;
            this.listViewTracks.GridLines = true;
            this.listViewTracks.Location = new System.Drawing.Point(0, 148);
            this.listViewTracks.Name = "listViewTracks";
            this.listViewTracks.Size = new System.Drawing.Size(874, 295);
            this.listViewTracks.TabIndex = 9;
            this.listViewTracks.UseCompatibleStateImageBehavior = false;
            this.listViewTracks.View = System.Windows.Forms.View.Details;
            this.listViewTracks.DoubleClick += new System.EventHandler(this.listViewTracks_DoubleClick);
            // 
            // colTrackNo
            // 
            this.colTrackNo.Text = "TrackNo";
            this.colTrackNo.Width = 100;
            // 
            // colTrack
            // 
            this.colTrack.Text = "Track Name";
            this.colTrack.Width = 295;
            // 
            // colSize
            // 
            this.colSize.Text = "Size in Disc";
            this.colSize.Width = 103;
            // 
            // colDuration
            // 
            this.colDuration.Text = "Duration";
            this.colDuration.Width = 140;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 169;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label8.Location = new System.Drawing.Point(74, 457);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "Output Folder :";
            // 
            // txtOutDir
            // 
            this.txtOutDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtOutDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOutDir.Location = new System.Drawing.Point(169, 457);
            this.txtOutDir.Name = "txtOutDir";
            this.txtOutDir.ReadOnly = true;
            this.txtOutDir.Size = new System.Drawing.Size(217, 21);
            this.txtOutDir.TabIndex = 14;
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnChange.Location = new System.Drawing.Point(286, 485);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(98, 28);
            this.btnChange.TabIndex = 15;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label9.Location = new System.Drawing.Point(75, 488);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 15);
            this.label9.TabIndex = 16;
            this.label9.Text = "Output Format :";
            // 
            // cmbFormat
            // 
            this.cmbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmbFormat.Items.AddRange(new object[] {
            ".aac",
            ".ac3",
            ".mp3",
            ".wav",
            ".wma"});
            this.cmbFormat.Location = new System.Drawing.Point(170, 487);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(110, 24);
            this.cmbFormat.TabIndex = 13;
            // 
            // lblPro
            // 
            this.lblPro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblPro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPro.Location = new System.Drawing.Point(577, 460);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(149, 17);
            this.lblPro.TabIndex = 20;
            this.lblPro.Text = "Conversion Progress";
            this.lblPro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.progressBar1.Location = new System.Drawing.Point(574, 483);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(224, 23);
            this.progressBar1.TabIndex = 21;
            // 
            // laProgress
            // 
            this.laProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.laProgress.AutoSize = true;
            this.laProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.laProgress.Location = new System.Drawing.Point(727, 460);
            this.laProgress.Name = "laProgress";
            this.laProgress.Size = new System.Drawing.Size(28, 17);
            this.laProgress.TabIndex = 22;
            this.laProgress.Text = "0%";
            // 
            // cbChkAll
            // 
            this.cbChkAll.AutoSize = true;
            this.cbChkAll.BackColor = System.Drawing.Color.White;
            this.cbChkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cbChkAll.Location = new System.Drawing.Point(6, 150);
            this.cbChkAll.Name = "cbChkAll";
            this.cbChkAll.Size = new System.Drawing.Size(85, 21);
            this.cbChkAll.TabIndex = 13;
            this.cbChkAll.Text = "Track No";
            this.cbChkAll.UseVisualStyleBackColor = false;
            this.cbChkAll.CheckedChanged += new System.EventHandler(this.cbChkAll_CheckedChanged);
            // 
            // btnRip
            // 
            this.btnRip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnRip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnRip.Image = global::FreeCDRipper.Properties.Resources.Rip;
            this.btnRip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRip.Location = new System.Drawing.Point(423, 458);
            this.btnRip.Name = "btnRip";
            this.btnRip.Size = new System.Drawing.Size(117, 60);
            this.btnRip.TabIndex = 18;
            this.btnRip.Tag = "";
            this.btnRip.Text = "Rip CD";
            this.btnRip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRip.UseVisualStyleBackColor = true;
            this.btnRip.Click += new System.EventHandler(this.btnRip_Click);
            this.btnRip.MouseHover += new System.EventHandler(this.btnRip_MouseHover);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 529);
            this.Controls.Add(this.cbChkAll);
            this.Controls.Add(this.laProgress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblPro);
            this.Controls.Add(this.btnRip);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtOutDir);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listViewTracks);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free CD Ripper";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.paHome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHome)).EndInit();
            this.paStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStop)).EndInit();
            this.paPlay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPlay)).EndInit();
            this.paRefresh.ResumeLayout(false);
            this.paRefresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefresh)).EndInit();
            this.paLoad.ResumeLayout(false);
            this.paLoad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoad)).EndInit();
            this.paEject.ResumeLayout(false);
            this.paEject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEject)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel paEject;
        private System.Windows.Forms.PictureBox pbEject;
        private System.Windows.Forms.Label laEject;
        private System.Windows.Forms.Panel paLoad;
        private System.Windows.Forms.Label laLoad;
        private System.Windows.Forms.PictureBox pbLoad;
        private System.Windows.Forms.Panel paRefresh;
        private System.Windows.Forms.Label laRefresh;
        private System.Windows.Forms.PictureBox pbRefresh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxDrives;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAlbum;
        private System.Windows.Forms.TextBox txtArtist;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbGenre;
        private System.Windows.Forms.ListView listViewTracks;
        private System.Windows.Forms.ColumnHeader colTrack;
        private System.Windows.Forms.ColumnHeader colSize;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtOutDir;
        internal System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbFormat;
        private System.Windows.Forms.ColumnHeader colDuration;
        private System.Windows.Forms.ColumnHeader colTrackNo;
        private System.Windows.Forms.Button btnRip;
        private System.Windows.Forms.Label lblPro;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label laProgress;
        private System.Windows.Forms.CheckBox cbChkAll;
        private System.Windows.Forms.Panel paPlay;
        private System.Windows.Forms.Label laPlay;
        private System.Windows.Forms.PictureBox pbPlay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel paStop;
        private System.Windows.Forms.Label laStop;
        private System.Windows.Forms.PictureBox pbStop;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel paHome;
        private System.Windows.Forms.Label laHome;
        private System.Windows.Forms.PictureBox pbHome;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
