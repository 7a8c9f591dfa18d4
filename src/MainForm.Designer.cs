namespace PlayListCreater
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.PlayList = new System.Windows.Forms.DataGridView();
            this.nameUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextSetSelectedRowAsIDLE = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileNewPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSavePlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileLoadPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.manuPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.manuPlaylistAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.manuPlaylistAddFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.manuPlaylistDeleteSelectedFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.manuPlaylistSelectedUp = new System.Windows.Forms.ToolStripMenuItem();
            this.manuPlaylistSelectedDown = new System.Windows.Forms.ToolStripMenuItem();
            this.manuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.manuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelModify = new System.Windows.Forms.Label();
            this.labelIDLEFileName = new System.Windows.Forms.Label();
            this.labelPlayListFileName = new System.Windows.Forms.Label();
            this.labelIDLE = new System.Windows.Forms.Label();
            this.labelPlayList = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioAndMask = new System.Windows.Forms.RadioButton();
            this.radioOrMask = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioNormal = new System.Windows.Forms.RadioButton();
            this.radioLoop = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textIdleByte = new System.Windows.Forms.TextBox();
            this.buttonNewPlayList = new System.Windows.Forms.Button();
            this.buttonSelectedDown = new System.Windows.Forms.Button();
            this.buttonLoadPlayList = new System.Windows.Forms.Button();
            this.buttonSelectedUp = new System.Windows.Forms.Button();
            this.buttonSavePlayList = new System.Windows.Forms.Button();
            this.buttonAddFile = new System.Windows.Forms.Button();
            this.buttonDeleteSelected = new System.Windows.Forms.Button();
            this.buttonAddFolder = new System.Windows.Forms.Button();
            this.contextDeselect = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.PlayList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PlayList
            // 
            this.PlayList.AllowDrop = true;
            this.PlayList.AllowUserToAddRows = false;
            this.PlayList.AllowUserToDeleteRows = false;
            this.PlayList.AllowUserToResizeRows = false;
            this.PlayList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PlayList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PlayList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PlayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PlayList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameUser});
            this.PlayList.ContextMenuStrip = this.contextMenuStrip1;
            this.PlayList.Location = new System.Drawing.Point(0, 66);
            this.PlayList.Name = "PlayList";
            this.PlayList.ReadOnly = true;
            this.PlayList.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PlayList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.PlayList.RowTemplate.Height = 18;
            this.PlayList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PlayList.ShowCellToolTips = false;
            this.PlayList.Size = new System.Drawing.Size(756, 423);
            this.PlayList.StandardTab = true;
            this.PlayList.TabIndex = 0;
            this.PlayList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.PlayList_CellMouseDown);
            this.PlayList.DragEnter += new System.Windows.Forms.DragEventHandler(this.PlayList_DragEnter);
            this.PlayList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlayList_KeyDown);
            this.PlayList.DragDrop += new System.Windows.Forms.DragEventHandler(this.PlayList_DragDrop);
            // 
            // nameUser
            // 
            this.nameUser.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameUser.HeaderText = "Name";
            this.nameUser.Name = "nameUser";
            this.nameUser.ReadOnly = true;
            this.nameUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextSetSelectedRowAsIDLE,
            this.contextDeselect});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 70);
            // 
            // contextSetSelectedRowAsIDLE
            // 
            this.contextSetSelectedRowAsIDLE.Name = "contextSetSelectedRowAsIDLE";
            this.contextSetSelectedRowAsIDLE.Size = new System.Drawing.Size(212, 22);
            this.contextSetSelectedRowAsIDLE.Text = "Set selected row as \"IDLE\"";
            this.contextSetSelectedRowAsIDLE.Click += new System.EventHandler(this.contextSetSelectedRowAsIDLE_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.manuPlaylist,
            this.manuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(802, 24);
            this.menuStrip1.TabIndex = 38;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNewPlaylist,
            this.menuFileSavePlaylist,
            this.menuFileLoadPlaylist,
            this.toolStripSeparator1,
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "&File";
            // 
            // menuFileNewPlaylist
            // 
            this.menuFileNewPlaylist.Name = "menuFileNewPlaylist";
            this.menuFileNewPlaylist.Size = new System.Drawing.Size(157, 22);
            this.menuFileNewPlaylist.Text = "&New Playlist";
            this.menuFileNewPlaylist.Click += new System.EventHandler(this.buttonNewPlayList_Click);
            // 
            // menuFileSavePlaylist
            // 
            this.menuFileSavePlaylist.Name = "menuFileSavePlaylist";
            this.menuFileSavePlaylist.Size = new System.Drawing.Size(157, 22);
            this.menuFileSavePlaylist.Text = "&Save Playlist...";
            this.menuFileSavePlaylist.Click += new System.EventHandler(this.buttonSavePlayList_Click);
            // 
            // menuFileLoadPlaylist
            // 
            this.menuFileLoadPlaylist.Name = "menuFileLoadPlaylist";
            this.menuFileLoadPlaylist.Size = new System.Drawing.Size(157, 22);
            this.menuFileLoadPlaylist.Text = "&Load Playlist...";
            this.menuFileLoadPlaylist.Click += new System.EventHandler(this.buttonLoadPlayList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Size = new System.Drawing.Size(157, 22);
            this.menuFileExit.Text = "&Exit";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // manuPlaylist
            // 
            this.manuPlaylist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manuPlaylistAddFiles,
            this.manuPlaylistAddFolders,
            this.manuPlaylistDeleteSelectedFiles,
            this.toolStripSeparator2,
            this.manuPlaylistSelectedUp,
            this.manuPlaylistSelectedDown});
            this.manuPlaylist.Name = "manuPlaylist";
            this.manuPlaylist.Size = new System.Drawing.Size(52, 20);
            this.manuPlaylist.Text = "&Playlist";
            // 
            // manuPlaylistAddFiles
            // 
            this.manuPlaylistAddFiles.Name = "manuPlaylistAddFiles";
            this.manuPlaylistAddFiles.Size = new System.Drawing.Size(184, 22);
            this.manuPlaylistAddFiles.Text = "&Add Files...";
            this.manuPlaylistAddFiles.Click += new System.EventHandler(this.buttonAddFile_Click);
            // 
            // manuPlaylistAddFolders
            // 
            this.manuPlaylistAddFolders.Name = "manuPlaylistAddFolders";
            this.manuPlaylistAddFolders.Size = new System.Drawing.Size(184, 22);
            this.manuPlaylistAddFolders.Text = "Add &Folders...";
            this.manuPlaylistAddFolders.Click += new System.EventHandler(this.buttonAddFolder_Click);
            // 
            // manuPlaylistDeleteSelectedFiles
            // 
            this.manuPlaylistDeleteSelectedFiles.Name = "manuPlaylistDeleteSelectedFiles";
            this.manuPlaylistDeleteSelectedFiles.Size = new System.Drawing.Size(184, 22);
            this.manuPlaylistDeleteSelectedFiles.Text = "&Delete Selected Files";
            this.manuPlaylistDeleteSelectedFiles.Click += new System.EventHandler(this.buttonDeleteSelected_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // manuPlaylistSelectedUp
            // 
            this.manuPlaylistSelectedUp.Name = "manuPlaylistSelectedUp";
            this.manuPlaylistSelectedUp.Size = new System.Drawing.Size(184, 22);
            this.manuPlaylistSelectedUp.Text = "Selected &Up";
            this.manuPlaylistSelectedUp.Click += new System.EventHandler(this.buttonSelectedUp_Click);
            // 
            // manuPlaylistSelectedDown
            // 
            this.manuPlaylistSelectedDown.Name = "manuPlaylistSelectedDown";
            this.manuPlaylistSelectedDown.Size = new System.Drawing.Size(184, 22);
            this.manuPlaylistSelectedDown.Text = "Selected &Down";
            this.manuPlaylistSelectedDown.Click += new System.EventHandler(this.buttonSelectedDown_Click);
            // 
            // manuHelp
            // 
            this.manuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manuHelpAbout});
            this.manuHelp.Name = "manuHelp";
            this.manuHelp.Size = new System.Drawing.Size(40, 20);
            this.manuHelp.Text = "&Help";
            // 
            // manuHelpAbout
            // 
            this.manuHelpAbout.Name = "manuHelpAbout";
            this.manuHelpAbout.Size = new System.Drawing.Size(190, 22);
            this.manuHelpAbout.Text = "&About Playlist Creator";
            this.manuHelpAbout.Click += new System.EventHandler(this.manuHelpAbout_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Playlist files (*.xspf)|*.xspf";
            // 
            // panelInfo
            // 
            this.panelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInfo.Controls.Add(this.labelModify);
            this.panelInfo.Controls.Add(this.labelIDLEFileName);
            this.panelInfo.Controls.Add(this.labelPlayListFileName);
            this.panelInfo.Controls.Add(this.labelIDLE);
            this.panelInfo.Controls.Add(this.labelPlayList);
            this.panelInfo.Location = new System.Drawing.Point(0, 27);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(800, 40);
            this.panelInfo.TabIndex = 40;
            // 
            // labelModify
            // 
            this.labelModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelModify.AutoSize = true;
            this.labelModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelModify.Location = new System.Drawing.Point(756, 2);
            this.labelModify.Name = "labelModify";
            this.labelModify.Size = new System.Drawing.Size(43, 13);
            this.labelModify.TabIndex = 4;
            this.labelModify.Text = "modify";
            this.labelModify.Visible = false;
            // 
            // labelIDLEFileName
            // 
            this.labelIDLEFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIDLEFileName.AutoEllipsis = true;
            this.labelIDLEFileName.Location = new System.Drawing.Point(84, 21);
            this.labelIDLEFileName.Name = "labelIDLEFileName";
            this.labelIDLEFileName.Size = new System.Drawing.Size(709, 13);
            this.labelIDLEFileName.TabIndex = 3;
            this.labelIDLEFileName.Text = "no IDLE row";
            // 
            // labelPlayListFileName
            // 
            this.labelPlayListFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPlayListFileName.AutoEllipsis = true;
            this.labelPlayListFileName.Location = new System.Drawing.Point(84, 2);
            this.labelPlayListFileName.Name = "labelPlayListFileName";
            this.labelPlayListFileName.Size = new System.Drawing.Size(666, 13);
            this.labelPlayListFileName.TabIndex = 2;
            this.labelPlayListFileName.Text = "new playlist";
            // 
            // labelIDLE
            // 
            this.labelIDLE.AutoSize = true;
            this.labelIDLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelIDLE.Location = new System.Drawing.Point(6, 21);
            this.labelIDLE.Name = "labelIDLE";
            this.labelIDLE.Size = new System.Drawing.Size(35, 13);
            this.labelIDLE.TabIndex = 1;
            this.labelIDLE.Text = "IDLE";
            // 
            // labelPlayList
            // 
            this.labelPlayList.AutoSize = true;
            this.labelPlayList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPlayList.Location = new System.Drawing.Point(6, 2);
            this.labelPlayList.Name = "labelPlayList";
            this.labelPlayList.Size = new System.Drawing.Size(68, 13);
            this.labelPlayList.TabIndex = 0;
            this.labelPlayList.Text = "Playlist file";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.radioAndMask);
            this.groupBox1.Controls.Add(this.radioOrMask);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(459, 498);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 53);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Merging time-slots";
            // 
            // radioAndMask
            // 
            this.radioAndMask.AutoSize = true;
            this.radioAndMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioAndMask.Location = new System.Drawing.Point(12, 33);
            this.radioAndMask.Name = "radioAndMask";
            this.radioAndMask.Size = new System.Drawing.Size(86, 17);
            this.radioAndMask.TabIndex = 1;
            this.radioAndMask.Text = "mask \"AND\"";
            this.radioAndMask.UseVisualStyleBackColor = true;
            this.radioAndMask.Enter += new System.EventHandler(this.Drop_Focus);
            this.radioAndMask.CheckedChanged += new System.EventHandler(this.radioLoop_CheckedChanged);
            // 
            // radioOrMask
            // 
            this.radioOrMask.AutoSize = true;
            this.radioOrMask.Checked = true;
            this.radioOrMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioOrMask.Location = new System.Drawing.Point(12, 14);
            this.radioOrMask.Name = "radioOrMask";
            this.radioOrMask.Size = new System.Drawing.Size(79, 17);
            this.radioOrMask.TabIndex = 0;
            this.radioOrMask.TabStop = true;
            this.radioOrMask.Text = "mask \"OR\"";
            this.radioOrMask.UseVisualStyleBackColor = true;
            this.radioOrMask.Enter += new System.EventHandler(this.Drop_Focus);
            this.radioOrMask.CheckedChanged += new System.EventHandler(this.radioLoop_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.radioNormal);
            this.groupBox2.Controls.Add(this.radioLoop);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(289, 498);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(130, 53);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Loop in the playlist";
            // 
            // radioNormal
            // 
            this.radioNormal.AutoSize = true;
            this.radioNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioNormal.Location = new System.Drawing.Point(12, 33);
            this.radioNormal.Name = "radioNormal";
            this.radioNormal.Size = new System.Drawing.Size(56, 17);
            this.radioNormal.TabIndex = 1;
            this.radioNormal.Text = "normal";
            this.radioNormal.UseVisualStyleBackColor = true;
            this.radioNormal.Enter += new System.EventHandler(this.Drop_Focus);
            this.radioNormal.CheckedChanged += new System.EventHandler(this.radioLoop_CheckedChanged);
            // 
            // radioLoop
            // 
            this.radioLoop.AutoSize = true;
            this.radioLoop.Checked = true;
            this.radioLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioLoop.Location = new System.Drawing.Point(12, 14);
            this.radioLoop.Name = "radioLoop";
            this.radioLoop.Size = new System.Drawing.Size(45, 17);
            this.radioLoop.TabIndex = 0;
            this.radioLoop.TabStop = true;
            this.radioLoop.Text = "loop";
            this.radioLoop.UseVisualStyleBackColor = true;
            this.radioLoop.Enter += new System.EventHandler(this.Drop_Focus);
            this.radioLoop.CheckedChanged += new System.EventHandler(this.radioLoop_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.textIdleByte);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(626, 498);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(130, 53);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Idle byte";
            // 
            // textIdleByte
            // 
            this.textIdleByte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textIdleByte.Location = new System.Drawing.Point(8, 18);
            this.textIdleByte.Name = "textIdleByte";
            this.textIdleByte.Size = new System.Drawing.Size(116, 20);
            this.textIdleByte.TabIndex = 0;
            this.textIdleByte.TabStop = false;
            this.textIdleByte.Text = "1";
            this.textIdleByte.TextChanged += new System.EventHandler(this.textIdleByte_TextChanged);
            // 
            // buttonNewPlayList
            // 
            this.buttonNewPlayList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewPlayList.BackgroundImage = global::PlayListCreater.Properties.Resources.new_play_list;
            this.buttonNewPlayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNewPlayList.FlatAppearance.BorderSize = 0;
            this.buttonNewPlayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewPlayList.Location = new System.Drawing.Point(760, 357);
            this.buttonNewPlayList.Name = "buttonNewPlayList";
            this.buttonNewPlayList.Size = new System.Drawing.Size(40, 40);
            this.buttonNewPlayList.TabIndex = 30;
            this.buttonNewPlayList.TabStop = false;
            this.buttonNewPlayList.UseVisualStyleBackColor = true;
            this.buttonNewPlayList.MouseLeave += new System.EventHandler(this.buttonNewPlayList_MouseLeave);
            this.buttonNewPlayList.Click += new System.EventHandler(this.buttonNewPlayList_Click);
            this.buttonNewPlayList.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonNewPlayList.MouseEnter += new System.EventHandler(this.buttonNewPlayList_MouseEnter);
            // 
            // buttonSelectedDown
            // 
            this.buttonSelectedDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectedDown.BackgroundImage = global::PlayListCreater.Properties.Resources.down;
            this.buttonSelectedDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelectedDown.FlatAppearance.BorderSize = 0;
            this.buttonSelectedDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectedDown.Location = new System.Drawing.Point(760, 112);
            this.buttonSelectedDown.Name = "buttonSelectedDown";
            this.buttonSelectedDown.Size = new System.Drawing.Size(40, 40);
            this.buttonSelectedDown.TabIndex = 21;
            this.buttonSelectedDown.TabStop = false;
            this.buttonSelectedDown.UseVisualStyleBackColor = true;
            this.buttonSelectedDown.MouseLeave += new System.EventHandler(this.buttonSelectedDown_MouseLeave);
            this.buttonSelectedDown.Click += new System.EventHandler(this.buttonSelectedDown_Click);
            this.buttonSelectedDown.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonSelectedDown.MouseEnter += new System.EventHandler(this.buttonSelectedDown_MouseEnter);
            // 
            // buttonLoadPlayList
            // 
            this.buttonLoadPlayList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLoadPlayList.BackgroundImage = global::PlayListCreater.Properties.Resources.load_play_list;
            this.buttonLoadPlayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLoadPlayList.FlatAppearance.BorderSize = 0;
            this.buttonLoadPlayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoadPlayList.Location = new System.Drawing.Point(760, 449);
            this.buttonLoadPlayList.Name = "buttonLoadPlayList";
            this.buttonLoadPlayList.Size = new System.Drawing.Size(40, 40);
            this.buttonLoadPlayList.TabIndex = 32;
            this.buttonLoadPlayList.TabStop = false;
            this.buttonLoadPlayList.UseVisualStyleBackColor = true;
            this.buttonLoadPlayList.MouseLeave += new System.EventHandler(this.buttonLoadPlayList_MouseLeave);
            this.buttonLoadPlayList.Click += new System.EventHandler(this.buttonLoadPlayList_Click);
            this.buttonLoadPlayList.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonLoadPlayList.MouseEnter += new System.EventHandler(this.buttonLoadPlayList_MouseEnter);
            // 
            // buttonSelectedUp
            // 
            this.buttonSelectedUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectedUp.BackgroundImage = global::PlayListCreater.Properties.Resources.up;
            this.buttonSelectedUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelectedUp.FlatAppearance.BorderSize = 0;
            this.buttonSelectedUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectedUp.Location = new System.Drawing.Point(760, 66);
            this.buttonSelectedUp.Name = "buttonSelectedUp";
            this.buttonSelectedUp.Size = new System.Drawing.Size(40, 40);
            this.buttonSelectedUp.TabIndex = 20;
            this.buttonSelectedUp.TabStop = false;
            this.buttonSelectedUp.UseVisualStyleBackColor = true;
            this.buttonSelectedUp.MouseLeave += new System.EventHandler(this.buttonSelectedUp_MouseLeave);
            this.buttonSelectedUp.Click += new System.EventHandler(this.buttonSelectedUp_Click);
            this.buttonSelectedUp.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonSelectedUp.MouseEnter += new System.EventHandler(this.buttonSelectedUp_MouseEnter);
            // 
            // buttonSavePlayList
            // 
            this.buttonSavePlayList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSavePlayList.BackgroundImage = global::PlayListCreater.Properties.Resources.save_play_list;
            this.buttonSavePlayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSavePlayList.FlatAppearance.BorderSize = 0;
            this.buttonSavePlayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSavePlayList.Location = new System.Drawing.Point(760, 403);
            this.buttonSavePlayList.Name = "buttonSavePlayList";
            this.buttonSavePlayList.Size = new System.Drawing.Size(40, 40);
            this.buttonSavePlayList.TabIndex = 31;
            this.buttonSavePlayList.TabStop = false;
            this.buttonSavePlayList.UseVisualStyleBackColor = true;
            this.buttonSavePlayList.MouseLeave += new System.EventHandler(this.buttonSavePlayList_MouseLeave);
            this.buttonSavePlayList.Click += new System.EventHandler(this.buttonSavePlayList_Click);
            this.buttonSavePlayList.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonSavePlayList.MouseEnter += new System.EventHandler(this.buttonSavePlayList_MouseEnter);
            // 
            // buttonAddFile
            // 
            this.buttonAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddFile.BackgroundImage = global::PlayListCreater.Properties.Resources.add_files;
            this.buttonAddFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddFile.FlatAppearance.BorderSize = 0;
            this.buttonAddFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFile.Location = new System.Drawing.Point(12, 502);
            this.buttonAddFile.Name = "buttonAddFile";
            this.buttonAddFile.Size = new System.Drawing.Size(40, 40);
            this.buttonAddFile.TabIndex = 10;
            this.buttonAddFile.TabStop = false;
            this.buttonAddFile.UseVisualStyleBackColor = true;
            this.buttonAddFile.MouseLeave += new System.EventHandler(this.buttonAddFile_MouseLeave);
            this.buttonAddFile.Click += new System.EventHandler(this.buttonAddFile_Click);
            this.buttonAddFile.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonAddFile.MouseEnter += new System.EventHandler(this.buttonAddFile_MouseEnter);
            // 
            // buttonDeleteSelected
            // 
            this.buttonDeleteSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteSelected.BackgroundImage = global::PlayListCreater.Properties.Resources.delete_files;
            this.buttonDeleteSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDeleteSelected.FlatAppearance.BorderSize = 0;
            this.buttonDeleteSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteSelected.Location = new System.Drawing.Point(144, 502);
            this.buttonDeleteSelected.Name = "buttonDeleteSelected";
            this.buttonDeleteSelected.Size = new System.Drawing.Size(40, 40);
            this.buttonDeleteSelected.TabIndex = 12;
            this.buttonDeleteSelected.TabStop = false;
            this.buttonDeleteSelected.UseVisualStyleBackColor = true;
            this.buttonDeleteSelected.MouseLeave += new System.EventHandler(this.buttonDeleteSelected_MouseLeave);
            this.buttonDeleteSelected.Click += new System.EventHandler(this.buttonDeleteSelected_Click);
            this.buttonDeleteSelected.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonDeleteSelected.MouseEnter += new System.EventHandler(this.buttonDeleteSelected_MouseEnter);
            // 
            // buttonAddFolder
            // 
            this.buttonAddFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddFolder.BackgroundImage = global::PlayListCreater.Properties.Resources.add_folders;
            this.buttonAddFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddFolder.FlatAppearance.BorderSize = 0;
            this.buttonAddFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFolder.Location = new System.Drawing.Point(78, 502);
            this.buttonAddFolder.Name = "buttonAddFolder";
            this.buttonAddFolder.Size = new System.Drawing.Size(40, 40);
            this.buttonAddFolder.TabIndex = 11;
            this.buttonAddFolder.TabStop = false;
            this.buttonAddFolder.UseVisualStyleBackColor = true;
            this.buttonAddFolder.MouseLeave += new System.EventHandler(this.buttonAddFolder_MouseLeave);
            this.buttonAddFolder.Click += new System.EventHandler(this.buttonAddFolder_Click);
            this.buttonAddFolder.Enter += new System.EventHandler(this.Drop_Focus);
            this.buttonAddFolder.MouseEnter += new System.EventHandler(this.buttonAddFolder_MouseEnter);
            // 
            // contextDeselect
            // 
            this.contextDeselect.Name = "contextDeselect";
            this.contextDeselect.Size = new System.Drawing.Size(212, 22);
            this.contextDeselect.Text = "Deselect \"IDLE\" row";
            this.contextDeselect.Click += new System.EventHandler(this.contextDeselect_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 555);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.PlayList);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.buttonNewPlayList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonSelectedUp);
            this.Controls.Add(this.buttonSelectedDown);
            this.Controls.Add(this.buttonLoadPlayList);
            this.Controls.Add(this.buttonAddFile);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.buttonSavePlayList);
            this.Controls.Add(this.buttonDeleteSelected);
            this.Controls.Add(this.buttonAddFolder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(715, 390);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Playlist Creator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PlayList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonAddFile;
        private System.Windows.Forms.Button buttonAddFolder;
        private System.Windows.Forms.Button buttonDeleteSelected;
        private System.Windows.Forms.Button buttonSavePlayList;
        private System.Windows.Forms.Button buttonLoadPlayList;
        private System.Windows.Forms.Button buttonSelectedUp;
        private System.Windows.Forms.Button buttonSelectedDown;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameUser;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contextSetSelectedRowAsIDLE;
        private System.Windows.Forms.DataGridView PlayList;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelIDLE;
        private System.Windows.Forms.Label labelPlayList;
        private System.Windows.Forms.Label labelModify;
        private System.Windows.Forms.Label labelIDLEFileName;
        private System.Windows.Forms.Label labelPlayListFileName;
        private System.Windows.Forms.Button buttonNewPlayList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioAndMask;
        private System.Windows.Forms.RadioButton radioOrMask;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioNormal;
        private System.Windows.Forms.RadioButton radioLoop;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textIdleByte;
        private System.Windows.Forms.ToolStripMenuItem menuFileNewPlaylist;
        private System.Windows.Forms.ToolStripMenuItem menuFileSavePlaylist;
        private System.Windows.Forms.ToolStripMenuItem menuFileLoadPlaylist;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStripMenuItem manuPlaylist;
        private System.Windows.Forms.ToolStripMenuItem manuPlaylistAddFiles;
        private System.Windows.Forms.ToolStripMenuItem manuPlaylistAddFolders;
        private System.Windows.Forms.ToolStripMenuItem manuPlaylistDeleteSelectedFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem manuPlaylistSelectedUp;
        private System.Windows.Forms.ToolStripMenuItem manuPlaylistSelectedDown;
        private System.Windows.Forms.ToolStripMenuItem manuHelp;
        private System.Windows.Forms.ToolStripMenuItem manuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem contextDeselect;
    }
}
