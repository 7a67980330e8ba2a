namespace QuavoNia
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._cameraComboBox = new System.Windows.Forms.ComboBox();
            this.playBackwardButton = new System.Windows.Forms.Button();
            this.pauseButton = new System.Windows.Forms.Button();
            this.playForwardButton = new System.Windows.Forms.Button();
            this.playPanel = new System.Windows.Forms.Panel();
            this.stopButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.presetComboBox = new System.Windows.Forms.ComboBox();
            this.southWestButton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.southEastButton = new System.Windows.Forms.Button();
            this.southButton = new System.Windows.Forms.Button();
            this.westButton = new System.Windows.Forms.Button();
            this.eastButton = new System.Windows.Forms.Button();
            this.northWestButton = new System.Windows.Forms.Button();
            this.northEastButton = new System.Windows.Forms.Button();
            this.northButton = new System.Windows.Forms.Button();
            this.playbackGroupBox = new System.Windows.Forms.GroupBox();
            this.playCamComboBox = new System.Windows.Forms.ComboBox();
            this.gotoButton = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.speedTrackBar = new System.Windows.Forms.TrackBar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.focusNButton = new System.Windows.Forms.Button();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.focusFButton = new System.Windows.Forms.Button();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.playPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.playbackGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _cameraComboBox
            // 
            this._cameraComboBox.DropDownWidth = 350;
            this._cameraComboBox.FormattingEnabled = true;
            this._cameraComboBox.Location = new System.Drawing.Point(3, 2);
            this._cameraComboBox.Name = "_cameraComboBox";
            this._cameraComboBox.Size = new System.Drawing.Size(234, 21);
            this._cameraComboBox.TabIndex = 0;
            this._cameraComboBox.Tag = "1500";
            this._cameraComboBox.SelectedIndexChanged += new System.EventHandler(this._cameraComboBox_SelectedIndexChanged);
            // 
            // playBackwardButton
            // 
            this.playBackwardButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playBackwardButton.ForeColor = System.Drawing.Color.Red;
            this.playBackwardButton.Location = new System.Drawing.Point(3, 3);
            this.playBackwardButton.Name = "playBackwardButton";
            this.playBackwardButton.Size = new System.Drawing.Size(35, 23);
            this.playBackwardButton.TabIndex = 0;
            this.playBackwardButton.Tag = "1241";
            this.playBackwardButton.Text = "<|";
            this.playBackwardButton.UseVisualStyleBackColor = true;
            this.playBackwardButton.Click += new System.EventHandler(this.playBackwardButton_Click);
            // 
            // pauseButton
            // 
            this.pauseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pauseButton.ForeColor = System.Drawing.Color.Green;
            this.pauseButton.Location = new System.Drawing.Point(83, 3);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(33, 23);
            this.pauseButton.TabIndex = 2;
            this.pauseButton.Tag = "1238";
            this.pauseButton.Text = "| |";
            this.pauseButton.UseVisualStyleBackColor = true;
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // playForwardButton
            // 
            this.playForwardButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playForwardButton.ForeColor = System.Drawing.Color.Red;
            this.playForwardButton.Location = new System.Drawing.Point(44, 3);
            this.playForwardButton.Name = "playForwardButton";
            this.playForwardButton.Size = new System.Drawing.Size(34, 23);
            this.playForwardButton.TabIndex = 1;
            this.playForwardButton.Tag = "1240";
            this.playForwardButton.Text = "|>";
            this.playForwardButton.UseVisualStyleBackColor = true;
            this.playForwardButton.Click += new System.EventHandler(this.playForwardButton_Click);
            // 
            // playPanel
            // 
            this.playPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.playPanel.Controls.Add(this.playBackwardButton);
            this.playPanel.Controls.Add(this.playForwardButton);
            this.playPanel.Controls.Add(this.stopButton);
            this.playPanel.Controls.Add(this.pauseButton);
            this.playPanel.Location = new System.Drawing.Point(3, 5);
            this.playPanel.Name = "playPanel";
            this.playPanel.Size = new System.Drawing.Size(160, 56);
            this.playPanel.TabIndex = 2;
            // 
            // stopButton
            // 
            this.stopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopButton.ForeColor = System.Drawing.Color.Black;
            this.stopButton.Location = new System.Drawing.Point(122, 3);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(33, 23);
            this.stopButton.TabIndex = 2;
            this.stopButton.Tag = "1239";
            this.stopButton.Text = "■";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.presetComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.southWestButton);
            this.splitContainer1.Panel2.Controls.Add(this.southEastButton);
            this.splitContainer1.Panel2.Controls.Add(this.southButton);
            this.splitContainer1.Panel2.Controls.Add(this.westButton);
            this.splitContainer1.Panel2.Controls.Add(this.eastButton);
            this.splitContainer1.Panel2.Controls.Add(this.northWestButton);
            this.splitContainer1.Panel2.Controls.Add(this.northEastButton);
            this.splitContainer1.Panel2.Controls.Add(this.northButton);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(628, 292);
            this.splitContainer1.SplitterDistance = 471;
            this.splitContainer1.TabIndex = 1;
            // 
            // presetComboBox
            // 
            this.presetComboBox.DropDownWidth = 200;
            this.presetComboBox.FormattingEnabled = true;
            this.presetComboBox.Location = new System.Drawing.Point(13, 133);
            this.presetComboBox.Name = "presetComboBox";
            this.presetComboBox.Size = new System.Drawing.Size(121, 21);
            this.presetComboBox.TabIndex = 14;
            this.presetComboBox.Tag = "1096";
            this.presetComboBox.SelectedIndexChanged += new System.EventHandler(this.presetComboBox_SelectedIndexChanged);
            // 
            // southWestButton
            // 
            this.southWestButton.BackColor = System.Drawing.Color.Silver;
            this.southWestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.southWestButton.ImageKey = "downleft.png";
            this.southWestButton.ImageList = this.imageList1;
            this.southWestButton.Location = new System.Drawing.Point(19, 73);
            this.southWestButton.Name = "southWestButton";
            this.southWestButton.Size = new System.Drawing.Size(34, 23);
            this.southWestButton.TabIndex = 13;
            this.southWestButton.Tag = "1020";
            this.southWestButton.UseVisualStyleBackColor = false;
            this.southWestButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zoom_out_97268.jpg");
            this.imageList1.Images.SetKeyName(1, "Zoom%20In.png");
            this.imageList1.Images.SetKeyName(2, "FN.png");
            this.imageList1.Images.SetKeyName(3, "FF.png");
            this.imageList1.Images.SetKeyName(4, "down.png");
            this.imageList1.Images.SetKeyName(5, "left.png");
            this.imageList1.Images.SetKeyName(6, "right.png");
            this.imageList1.Images.SetKeyName(7, "up.png");
            this.imageList1.Images.SetKeyName(8, "downleft.png");
            this.imageList1.Images.SetKeyName(9, "downright.png");
            this.imageList1.Images.SetKeyName(10, "upleft.png");
            this.imageList1.Images.SetKeyName(11, "upright.png");
            // 
            // southEastButton
            // 
            this.southEastButton.BackColor = System.Drawing.Color.Silver;
            this.southEastButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.southEastButton.ImageKey = "downright.png";
            this.southEastButton.ImageList = this.imageList1;
            this.southEastButton.Location = new System.Drawing.Point(100, 73);
            this.southEastButton.Name = "southEastButton";
            this.southEastButton.Size = new System.Drawing.Size(34, 23);
            this.southEastButton.TabIndex = 12;
            this.southEastButton.Tag = "1022";
            this.southEastButton.UseVisualStyleBackColor = false;
            this.southEastButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // southButton
            // 
            this.southButton.BackColor = System.Drawing.Color.Silver;
            this.southButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.southButton.ImageKey = "down.png";
            this.southButton.ImageList = this.imageList1;
            this.southButton.Location = new System.Drawing.Point(59, 73);
            this.southButton.Name = "southButton";
            this.southButton.Size = new System.Drawing.Size(34, 23);
            this.southButton.TabIndex = 11;
            this.southButton.Tag = "1011";
            this.southButton.UseVisualStyleBackColor = false;
            this.southButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // westButton
            // 
            this.westButton.BackColor = System.Drawing.Color.Silver;
            this.westButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.westButton.ImageKey = "left.png";
            this.westButton.ImageList = this.imageList1;
            this.westButton.Location = new System.Drawing.Point(19, 42);
            this.westButton.Name = "westButton";
            this.westButton.Size = new System.Drawing.Size(34, 23);
            this.westButton.TabIndex = 10;
            this.westButton.Tag = "1010";
            this.westButton.UseVisualStyleBackColor = false;
            this.westButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // eastButton
            // 
            this.eastButton.BackColor = System.Drawing.Color.Silver;
            this.eastButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eastButton.ImageKey = "right.png";
            this.eastButton.ImageList = this.imageList1;
            this.eastButton.Location = new System.Drawing.Point(100, 42);
            this.eastButton.Name = "eastButton";
            this.eastButton.Size = new System.Drawing.Size(34, 23);
            this.eastButton.TabIndex = 9;
            this.eastButton.Tag = "1013";
            this.eastButton.UseVisualStyleBackColor = false;
            this.eastButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // northWestButton
            // 
            this.northWestButton.BackColor = System.Drawing.Color.Silver;
            this.northWestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.northWestButton.ImageKey = "upleft.png";
            this.northWestButton.ImageList = this.imageList1;
            this.northWestButton.Location = new System.Drawing.Point(19, 13);
            this.northWestButton.Name = "northWestButton";
            this.northWestButton.Size = new System.Drawing.Size(34, 23);
            this.northWestButton.TabIndex = 7;
            this.northWestButton.Tag = "1019";
            this.northWestButton.UseVisualStyleBackColor = false;
            this.northWestButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // northEastButton
            // 
            this.northEastButton.BackColor = System.Drawing.Color.Silver;
            this.northEastButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.northEastButton.ImageKey = "upright.png";
            this.northEastButton.ImageList = this.imageList1;
            this.northEastButton.Location = new System.Drawing.Point(100, 13);
            this.northEastButton.Name = "northEastButton";
            this.northEastButton.Size = new System.Drawing.Size(34, 23);
            this.northEastButton.TabIndex = 7;
            this.northEastButton.Tag = "1021";
            this.northEastButton.UseVisualStyleBackColor = false;
            this.northEastButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // northButton
            // 
            this.northButton.BackColor = System.Drawing.Color.Silver;
            this.northButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.northButton.ImageKey = "up.png";
            this.northButton.ImageList = this.imageList1;
            this.northButton.Location = new System.Drawing.Point(59, 13);
            this.northButton.Name = "northButton";
            this.northButton.Size = new System.Drawing.Size(34, 23);
            this.northButton.TabIndex = 7;
            this.northButton.Tag = "1012";
            this.northButton.UseVisualStyleBackColor = false;
            this.northButton.Click += new System.EventHandler(this.PtzButton_Click);
            // 
            // playbackGroupBox
            // 
            this.playbackGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.playbackGroupBox.Controls.Add(this.playCamComboBox);
            this.playbackGroupBox.Controls.Add(this.gotoButton);
            this.playbackGroupBox.Controls.Add(this.dateTimePicker2);
            this.playbackGroupBox.Controls.Add(this.dateTimePicker1);
            this.playbackGroupBox.Location = new System.Drawing.Point(393, -6);
            this.playbackGroupBox.Name = "playbackGroupBox";
            this.playbackGroupBox.Size = new System.Drawing.Size(231, 67);
            this.playbackGroupBox.TabIndex = 4;
            this.playbackGroupBox.TabStop = false;
            // 
            // playCamComboBox
            // 
            this.playCamComboBox.DropDownWidth = 350;
            this.playCamComboBox.FormattingEnabled = true;
            this.playCamComboBox.Location = new System.Drawing.Point(117, 14);
            this.playCamComboBox.Name = "playCamComboBox";
            this.playCamComboBox.Size = new System.Drawing.Size(108, 21);
            this.playCamComboBox.TabIndex = 3;
            this.playCamComboBox.Tag = "1501";
            this.playCamComboBox.SelectedIndexChanged += new System.EventHandler(this.playCamComboBox_SelectedIndexChanged);
            // 
            // gotoButton
            // 
            this.gotoButton.Location = new System.Drawing.Point(117, 38);
            this.gotoButton.Name = "gotoButton";
            this.gotoButton.Size = new System.Drawing.Size(75, 23);
            this.gotoButton.TabIndex = 2;
            this.gotoButton.Tag = "1507";
            this.gotoButton.Text = "Goto";
            this.gotoButton.UseVisualStyleBackColor = true;
            this.gotoButton.Click += new System.EventHandler(this.gotoButton_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker2.Location = new System.Drawing.Point(6, 38);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(105, 20);
            this.dateTimePicker2.TabIndex = 1;
            this.dateTimePicker2.Tag = "1506";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 14);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(105, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.Tag = "1505";
            // 
            // speedTrackBar
            // 
            this.speedTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.speedTrackBar.LargeChange = 1;
            this.speedTrackBar.Location = new System.Drawing.Point(229, 8);
            this.speedTrackBar.Maximum = 8;
            this.speedTrackBar.Name = "speedTrackBar";
            this.speedTrackBar.Size = new System.Drawing.Size(104, 45);
            this.speedTrackBar.TabIndex = 0;
            this.speedTrackBar.Tag = "1504";
            this.speedTrackBar.Value = 4;
            this.speedTrackBar.ValueChanged += new System.EventHandler(this.speedTrackBar_ValueChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this._cameraComboBox);
            this.splitContainer2.Panel1.Controls.Add(this.focusNButton);
            this.splitContainer2.Panel1.Controls.Add(this.zoomInButton);
            this.splitContainer2.Panel1.Controls.Add(this.focusFButton);
            this.splitContainer2.Panel1.Controls.Add(this.zoomOutButton);
            this.splitContainer2.Panel1MinSize = 0;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(628, 324);
            this.splitContainer2.SplitterDistance = 28;
            this.splitContainer2.TabIndex = 7;
            // 
            // focusNButton
            // 
            this.focusNButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.focusNButton.ImageIndex = 2;
            this.focusNButton.ImageList = this.imageList1;
            this.focusNButton.Location = new System.Drawing.Point(594, 2);
            this.focusNButton.Name = "focusNButton";
            this.focusNButton.Size = new System.Drawing.Size(30, 23);
            this.focusNButton.TabIndex = 6;
            this.focusNButton.Tag = "1015";
            this.focusNButton.UseVisualStyleBackColor = true;
            this.focusNButton.Click += new System.EventHandler(this.focusNButton_Click);
            this.focusNButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.focusNButton_MouseDown);
            this.focusNButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.focusNButton_MouseUp);
            // 
            // zoomInButton
            // 
            this.zoomInButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zoomInButton.ImageIndex = 1;
            this.zoomInButton.ImageList = this.imageList1;
            this.zoomInButton.Location = new System.Drawing.Point(462, 2);
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Size = new System.Drawing.Size(30, 23);
            this.zoomInButton.TabIndex = 5;
            this.zoomInButton.Tag = "1014";
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            // 
            // focusFButton
            // 
            this.focusFButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.focusFButton.ImageIndex = 3;
            this.focusFButton.ImageList = this.imageList1;
            this.focusFButton.Location = new System.Drawing.Point(558, 2);
            this.focusFButton.Name = "focusFButton";
            this.focusFButton.Size = new System.Drawing.Size(30, 23);
            this.focusFButton.TabIndex = 6;
            this.focusFButton.Tag = "1018";
            this.focusFButton.UseVisualStyleBackColor = true;
            this.focusFButton.Click += new System.EventHandler(this.focusFButton_Click);
            this.focusFButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.focusFButton_MouseDown);
            this.focusFButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.focusFButton_MouseUp);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zoomOutButton.ImageIndex = 0;
            this.zoomOutButton.ImageList = this.imageList1;
            this.zoomOutButton.Location = new System.Drawing.Point(498, 2);
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Size = new System.Drawing.Size(30, 23);
            this.zoomOutButton.TabIndex = 5;
            this.zoomOutButton.Tag = "1017";
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutButton_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(16, 12);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.pictureBox2);
            this.splitContainer3.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer3.Panel2.Controls.Add(this.playbackGroupBox);
            this.splitContainer3.Panel2.Controls.Add(this.speedTrackBar);
            this.splitContainer3.Panel2.Controls.Add(this.playPanel);
            this.splitContainer3.Panel2MinSize = 0;
            this.splitContainer3.Size = new System.Drawing.Size(628, 392);
            this.splitContainer3.SplitterDistance = 324;
            this.splitContainer3.TabIndex = 8;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.Image = global::QuavoNia.Properties.Resources.Hare;
            this.pictureBox2.Location = new System.Drawing.Point(339, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(43, 32);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "1215";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = global::QuavoNia.Properties.Resources.Tortoise;
            this.pictureBox1.Location = new System.Drawing.Point(182, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 32);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "1214";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(656, 416);
            this.Controls.Add(this.splitContainer3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(672, 454);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.playPanel.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.playbackGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speedTrackBar)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox _cameraComboBox;
        private System.Windows.Forms.Button playBackwardButton;
        private System.Windows.Forms.Button pauseButton;
        private System.Windows.Forms.Button playForwardButton;
        private System.Windows.Forms.Panel playPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox playbackGroupBox;
        private System.Windows.Forms.Button gotoButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TrackBar speedTrackBar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button zoomInButton;
        private System.Windows.Forms.Button zoomOutButton;
        private System.Windows.Forms.Button focusFButton;
        private System.Windows.Forms.Button focusNButton;
        private System.Windows.Forms.Button southWestButton;
        private System.Windows.Forms.Button southEastButton;
        private System.Windows.Forms.Button southButton;
        private System.Windows.Forms.Button westButton;
        private System.Windows.Forms.Button eastButton;
        private System.Windows.Forms.Button northWestButton;
        private System.Windows.Forms.Button northEastButton;
        private System.Windows.Forms.Button northButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.ComboBox presetComboBox;
        private System.Windows.Forms.ComboBox playCamComboBox;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
