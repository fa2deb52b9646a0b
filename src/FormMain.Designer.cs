namespace iTube
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.btnGetMovie = new System.Windows.Forms.Button();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.process = new System.Diagnostics.Process();
            this.import = new System.Diagnostics.Process();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGetMusic = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnTabChange = new System.Windows.Forms.Button();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnHome = new System.Windows.Forms.Button();
            this.BtnStop = new System.Windows.Forms.Button();
            this.BtnPrev = new System.Windows.Forms.Button();
            this.BtnNext = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.BtnNavigate = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnDelItem = new System.Windows.Forms.Button();
            this.BtnDownItem = new System.Windows.Forms.Button();
            this.BtnUpItem = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel5 = new System.Windows.Forms.Panel();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listViewList = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.imageListListIcon = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripHome = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.youTubeのTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.googleVideoのTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ニコニコ動画のTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dailymotionのTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSTREAMのTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fC2動画のTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMovieGet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ForIPodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPodHighQualitySizeNomalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPodHighQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPodStandardSizeNomalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPodStandardSizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPhoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPhoneStandardSizeNomalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPhoneStandardSizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPadHighQualitySizeNomalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPadHighQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPadStandardSizeNomalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ForIPadStandardSizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileiPhoneiPodTouchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileiPadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileNoChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileNoChangeHighQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileNoChangeStandardQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStripEditList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.UpItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DownItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DelItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMusicGet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iTunesへインポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToiTunesHighQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToiTunesStandardQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイルに保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileHighQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToFileStandardQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripHome.SuspendLayout();
            this.contextMenuStripMovieGet.SuspendLayout();
            this.contextMenuStripEditList.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripMusicGet.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetMovie
            // 
            this.btnGetMovie.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGetMovie.Image = ((System.Drawing.Image)(resources.GetObject("btnGetMovie.Image")));
            this.btnGetMovie.Location = new System.Drawing.Point(12, 38);
            this.btnGetMovie.Name = "btnGetMovie";
            this.btnGetMovie.Size = new System.Drawing.Size(57, 43);
            this.btnGetMovie.TabIndex = 1;
            this.btnGetMovie.TabStop = false;
            this.btnGetMovie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetMovie.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnGetMovie, "現在のページの動画を取得します。");
            this.btnGetMovie.Click += new System.EventHandler(this.btnGetMovie_Click);
            // 
            // txtURL
            // 
            this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtURL.Location = new System.Drawing.Point(285, 8);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(649, 19);
            this.txtURL.TabIndex = 0;
            this.txtURL.Text = "http://www.youtube.com/";
            this.txtURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtURL_KeyPress);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(258, MOV_CONVERT_TYPE_MP3_TO_FILE);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "URL:";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(138, 41);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(848, MOV_CONVERT_TYPE_MP3_TO_ITUNES);
            this.progressBar.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(233, 61);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(464, 15);
            this.lblStatus.TabIndex = 4;
            // 
            // process
            // 
            this.process.EnableRaisingEvents = true;
            this.process.StartInfo.Arguments = "-y  -maxfr 30 -i \"tmp.flv\" -title \"test\" -timestamp \"2006-08-30 08:53:59\" -bitexact -vol 256 -vcodec xvid -s 320x240 -b 768 -acodec aac -ac 2 -ab 64 -f mp4 \"tmp.mp4\"";
            this.process.StartInfo.CreateNoWindow = true;
            this.process.StartInfo.Domain = MyResource.LabelUrl;
            this.process.StartInfo.FileName = "transcoder/ffmpeg.exe";
            this.process.StartInfo.LoadUserProfile = false;
            this.process.StartInfo.Password = null;
            this.process.StartInfo.RedirectStandardError = true;
            this.process.StartInfo.RedirectStandardInput = true;
            this.process.StartInfo.RedirectStandardOutput = true;
            this.process.StartInfo.StandardErrorEncoding = null;
            this.process.StartInfo.StandardOutputEncoding = null;
            this.process.StartInfo.UserName = MyResource.LabelUrl;
            this.process.StartInfo.UseShellExecute = false;
            this.process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.process.SynchronizingObject = this;
            // 
            // import
            // 
            this.import.EnableRaisingEvents = true;
            this.import.StartInfo.CreateNoWindow = true;
            this.import.StartInfo.Domain = MyResource_ja_JP.LabelUrl;
            this.import.StartInfo.FileName = "import.exe";
            this.import.StartInfo.LoadUserProfile = false;
            this.import.StartInfo.Password = null;
            this.import.StartInfo.RedirectStandardError = true;
            this.import.StartInfo.RedirectStandardInput = true;
            this.import.StartInfo.RedirectStandardOutput = true;
            this.import.StartInfo.StandardErrorEncoding = null;
            this.import.StartInfo.StandardOutputEncoding = null;
            this.import.StartInfo.UserName = MyResource_ja_JP.LabelUrl;
            this.import.StartInfo.UseShellExecute = false;
            this.import.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.import.SynchronizingObject = this;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnGetMusic);
            this.panel2.Controls.Add(this.BtnCancel);
            this.panel2.Controls.Add(this.BtnTabChange);
            this.panel2.Controls.Add(this.webBrowser2);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.BtnHome);
            this.panel2.Controls.Add(this.BtnStop);
            this.panel2.Controls.Add(this.BtnPrev);
            this.panel2.Controls.Add(this.BtnNext);
            this.panel2.Controls.Add(this.BtnReload);
            this.panel2.Controls.Add(this.BtnNavigate);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnGetMovie);
            this.panel2.Controls.Add(this.txtURL);
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Controls.Add(this.progressBar);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(992, 110);
            this.panel2.TabIndex = 6;
            // 
            // btnGetMusic
            // 
            this.btnGetMusic.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGetMusic.Image = ((System.Drawing.Image)(resources.GetObject("btnGetMusic.Image")));
            this.btnGetMusic.Location = new System.Drawing.Point(75, 38);
            this.btnGetMusic.Name = "btnGetMusic";
            this.btnGetMusic.Size = new System.Drawing.Size(57, 43);
            this.btnGetMusic.TabIndex = 19;
            this.btnGetMusic.TabStop = false;
            this.btnGetMusic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnGetMusic, "現在のページの音楽・音声を取得します。");
            this.btnGetMusic.Click += new System.EventHandler(this.btnGetMusic_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.Location = new System.Drawing.Point(138, 56);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(86, 23);
            this.BtnCancel.TabIndex = 18;
            this.BtnCancel.TabStop = false;
            this.BtnCancel.Text = " キャンセル";
            this.BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.BtnCancel, "現在実行中のダウンロード・変換を中止します");
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnTabChange
            // 
            this.BtnTabChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTabChange.Location = new System.Drawing.Point(880, 56);
            this.BtnTabChange.Name = "BtnTabChange";
            this.BtnTabChange.Size = new System.Drawing.Size(106, 23);
            this.BtnTabChange.TabIndex = 17;
            this.BtnTabChange.TabStop = false;
            this.BtnTabChange.Text = "リストを表示";
            this.toolTip1.SetToolTip(this.BtnTabChange, "ブラウザとリストの画面表示を切り替えます");
            this.BtnTabChange.UseVisualStyleBackColor = true;
            this.BtnTabChange.Click += new System.EventHandler(this.BtnTabChange_Click);
            // 
            // webBrowser2
            // 
            this.webBrowser2.AllowNavigation = false;
            this.webBrowser2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.Location = new System.Drawing.Point(9, 90);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, MOV_CONVERT_TYPE_MP3_TO_ITUNES);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(974, 17);
            this.webBrowser2.TabIndex = 14;
            this.webBrowser2.TabStop = false;
            this.webBrowser2.Url = new System.Uri("http://www.vendor.example/liveupdate/uPod/mv_dl3/info_trial100.html", System.UriKind.Absolute);
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.DarkGray;
            this.panel4.Location = new System.Drawing.Point(0, 87);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(992, 1);
            this.panel4.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 1);
            this.panel1.TabIndex = 15;
            // 
            // BtnHome
            // 
            this.BtnHome.Image = ((System.Drawing.Image)(resources.GetObject("BtnHome.Image")));
            this.BtnHome.Location = new System.Drawing.Point(210, 4);
            this.BtnHome.Name = "BtnHome";
            this.BtnHome.Size = new System.Drawing.Size(30, 26);
            this.BtnHome.TabIndex = 14;
            this.BtnHome.TabStop = false;
            this.toolTip1.SetToolTip(this.BtnHome, "トップページに戻ります。");
            this.BtnHome.UseVisualStyleBackColor = true;
            this.BtnHome.Click += new System.EventHandler(this.BtnHome_Click);
            // 
            // BtnStop
            // 
            this.BtnStop.Image = ((System.Drawing.Image)(resources.GetObject("BtnStop.Image")));
            this.BtnStop.Location = new System.Drawing.Point(138, 4);
            this.BtnStop.Name = "BtnStop";
            this.BtnStop.Size = new System.Drawing.Size(30, 26);
            this.BtnStop.TabIndex = 13;
            this.BtnStop.TabStop = false;
            this.toolTip1.SetToolTip(this.BtnStop, "ページの読み込みを中止します。");
            this.BtnStop.UseVisualStyleBackColor = true;
            this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // BtnPrev
            // 
            this.BtnPrev.AccessibleDescription = MyResource_ja_JP.LabelUrl;
            this.BtnPrev.Enabled = false;
            this.BtnPrev.Image = ((System.Drawing.Image)(resources.GetObject("BtnPrev.Image")));
            this.BtnPrev.Location = new System.Drawing.Point(12, 4);
            this.BtnPrev.Name = "BtnPrev";
            this.BtnPrev.Size = new System.Drawing.Size(57, 26);
            this.BtnPrev.TabIndex = 12;
            this.BtnPrev.TabStop = false;
            this.BtnPrev.Text = " 戻る";
            this.BtnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.BtnPrev, "ひとつ前のページに戻ります。");
            this.BtnPrev.UseVisualStyleBackColor = true;
            this.BtnPrev.Click += new System.EventHandler(this.BtnPrev_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.Enabled = false;
            this.BtnNext.Image = ((System.Drawing.Image)(resources.GetObject("BtnNext.Image")));
            this.BtnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNext.Location = new System.Drawing.Point(75, 4);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(57, 26);
            this.BtnNext.TabIndex = MOV_CONVERT_TYPE_MP3_TO_ITUNES;
            this.BtnNext.TabStop = false;
            this.BtnNext.Text = "進む";
            this.BtnNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.BtnNext, "ひとつ先のページに進みます。");
            this.BtnNext.UseVisualStyleBackColor = true;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnReload
            // 
            this.BtnReload.Image = ((System.Drawing.Image)(resources.GetObject("BtnReload.Image")));
            this.BtnReload.Location = new System.Drawing.Point(174, 4);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(30, 26);
            this.BtnReload.TabIndex = 9;
            this.BtnReload.TabStop = false;
            this.toolTip1.SetToolTip(this.BtnReload, "現在のページを読み込みなおします。");
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // BtnNavigate
            // 
            this.BtnNavigate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnNavigate.Image = ((System.Drawing.Image)(resources.GetObject("BtnNavigate.Image")));
            this.BtnNavigate.Location = new System.Drawing.Point(937, 7);
            this.BtnNavigate.Name = "BtnNavigate";
            this.BtnNavigate.Size = new System.Drawing.Size(49, 20);
            this.BtnNavigate.TabIndex = 6;
            this.BtnNavigate.TabStop = false;
            this.BtnNavigate.Text = "移動";
            this.BtnNavigate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.BtnNavigate, "入力されているURLへ移動します。");
            this.BtnNavigate.UseVisualStyleBackColor = true;
            this.BtnNavigate.Click += new System.EventHandler(this.BtnNavigate_Click);
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.DarkGray;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(992, 1);
            this.panel7.TabIndex = 16;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(114, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // BtnDelItem
            // 
            this.BtnDelItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnDelItem.Location = new System.Drawing.Point(181, 280);
            this.BtnDelItem.Name = "BtnDelItem";
            this.BtnDelItem.Size = new System.Drawing.Size(75, 23);
            this.BtnDelItem.TabIndex = 3;
            this.BtnDelItem.Text = "削除";
            this.toolTip1.SetToolTip(this.BtnDelItem, "選択されているダウンロード待ちアイテムを削除します");
            this.BtnDelItem.UseVisualStyleBackColor = true;
            this.BtnDelItem.Click += new System.EventHandler(this.BtnDelItem_Click);
            // 
            // BtnDownItem
            // 
            this.BtnDownItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnDownItem.Location = new System.Drawing.Point(89, 280);
            this.BtnDownItem.Name = "BtnDownItem";
            this.BtnDownItem.Size = new System.Drawing.Size(75, 23);
            this.BtnDownItem.TabIndex = 2;
            this.BtnDownItem.Text = "↓";
            this.toolTip1.SetToolTip(this.BtnDownItem, "選択されているダウンロード待ちアイテムの順番を繰り下げます");
            this.BtnDownItem.UseVisualStyleBackColor = true;
            this.BtnDownItem.Click += new System.EventHandler(this.BtnDownItem_Click);
            // 
            // BtnUpItem
            // 
            this.BtnUpItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnUpItem.Location = new System.Drawing.Point(8, 280);
            this.BtnUpItem.Name = "BtnUpItem";
            this.BtnUpItem.Size = new System.Drawing.Size(75, 23);
            this.BtnUpItem.TabIndex = 1;
            this.BtnUpItem.Text = "↑";
            this.toolTip1.SetToolTip(this.BtnUpItem, "選択されているダウンロード待ちアイテムの順番を繰り上げます");
            this.BtnUpItem.UseVisualStyleBackColor = true;
            this.BtnUpItem.Click += new System.EventHandler(this.BtnUpItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 644);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = MOV_CONVERT_TYPE_MP3_TO_FILE;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(680, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.axWebBrowser1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(984, 501);
            this.panel5.TabIndex = 12;
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.axWebBrowser1.Margin = new System.Windows.Forms.Padding(0);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(984, 501);
            this.axWebBrowser1.TabIndex = MOV_CONVERT_TYPE_MP3_TO_FILE;
            this.axWebBrowser1.TabStop = false;
            this.axWebBrowser1.CommandStateChange += new AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEventHandler(this.axWebBrowser1_CommandStateChange);
            this.axWebBrowser1.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWebBrowser1_BeforeNavigate2);
            this.axWebBrowser1.ProgressChange += new AxSHDocVw.DWebBrowserEvents2_ProgressChangeEventHandler(this.axWebBrowser1_ProgressChange);
            this.axWebBrowser1.StatusTextChange += new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(this.axWebBrowser1_StatusTextChange);
            this.axWebBrowser1.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axWebBrowser1_DocumentComplete);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 134);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 510);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 13;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(984, 501);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ブラウザ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel6);
            this.tabPage2.Controls.Add(this.splitter1);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(984, 501);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "リスト";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.BtnDelItem);
            this.panel6.Controls.Add(this.BtnDownItem);
            this.panel6.Controls.Add(this.BtnUpItem);
            this.panel6.Controls.Add(this.listViewList);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.MinimumSize = new System.Drawing.Size(0, 200);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(984, 316);
            this.panel6.TabIndex = 2;
            // 
            // listViewList
            // 
            this.listViewList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.listViewList.FullRowSelect = true;
            this.listViewList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewList.HideSelection = false;
            this.listViewList.Location = new System.Drawing.Point(0, 0);
            this.listViewList.MultiSelect = false;
            this.listViewList.Name = "listViewList";
            this.listViewList.Size = new System.Drawing.Size(984, 277);
            this.listViewList.SmallImageList = this.imageListListIcon;
            this.listViewList.TabIndex = 0;
            this.listViewList.UseCompatibleStateImageBehavior = false;
            this.listViewList.View = System.Windows.Forms.View.Details;
            this.listViewList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewList_MouseDoubleClick);
            this.listViewList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewList_MouseClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "URL";
            this.columnHeader5.Width = 400;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "保存先";
            this.columnHeader6.Width = 150;
            // 
            // imageListListIcon
            // 
            this.imageListListIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListListIcon.ImageStream")));
            this.imageListListIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListListIcon.Images.SetKeyName(0, "youtube16x32.png");
            this.imageListListIcon.Images.SetKeyName(1, "google16x32-2.png");
            this.imageListListIcon.Images.SetKeyName(2, "ニコニコ16ｘ32.png");
            this.imageListListIcon.Images.SetKeyName(3, "取得中32.png");
            this.imageListListIcon.Images.SetKeyName(4, "dailymotion32-16.png");
            this.imageListListIcon.Images.SetKeyName(5, "USTREAM16x32.png");
            this.imageListListIcon.Images.SetKeyName(6, "FC2.png");
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.DarkGray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 316);
            this.splitter1.Margin = new System.Windows.Forms.Padding(0);
            this.splitter1.MinExtra = 200;
            this.splitter1.MinimumSize = new System.Drawing.Size(0, 5);
            this.splitter1.MinSize = 180;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(984, 5);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listViewLog);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 321);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 180);
            this.panel3.TabIndex = 0;
            // 
            // listViewLog
            // 
            this.listViewLog.AllowColumnReorder = true;
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2});
            this.listViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.GridLines = true;
            this.listViewLog.Location = new System.Drawing.Point(0, 0);
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.Size = new System.Drawing.Size(984, 180);
            this.listViewLog.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewLog.TabIndex = 0;
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            this.listViewLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewLog_MouseDoubleClick);
            this.listViewLog.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewLog_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "DataTime";
            this.columnHeader1.Width = 115;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "タイトル";
            this.columnHeader3.Width = 282;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "URL";
            this.columnHeader2.Width = 363;
            // 
            // contextMenuStripHome
            // 
            this.contextMenuStripHome.ImageScalingSize = new System.Drawing.Size(32, 16);
            this.contextMenuStripHome.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.youTubeのTOPToolStripMenuItem,
            this.googleVideoのTOPToolStripMenuItem,
            this.ニコニコ動画のTOPToolStripMenuItem,
            this.dailymotionのTOPToolStripMenuItem,
            this.uSTREAMのTOPToolStripMenuItem,
            this.fC2動画のTOPToolStripMenuItem});
            this.contextMenuStripHome.Name = "contextMenuStrip1";
            this.contextMenuStripHome.Size = new System.Drawing.Size(195, 136);
            // 
            // youTubeのTOPToolStripMenuItem
            // 
            this.youTubeのTOPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("youTubeのTOPToolStripMenuItem.Image")));
            this.youTubeのTOPToolStripMenuItem.Name = "youTubeのTOPToolStripMenuItem";
            this.youTubeのTOPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.youTubeのTOPToolStripMenuItem.Text = "YouTube の TOP";
            this.youTubeのTOPToolStripMenuItem.Click += new System.EventHandler(this.youTubeのTOPToolStripMenuItem_Click);
            // 
            // googleVideoのTOPToolStripMenuItem
            // 
            this.googleVideoのTOPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("googleVideoのTOPToolStripMenuItem.Image")));
            this.googleVideoのTOPToolStripMenuItem.Name = "googleVideoのTOPToolStripMenuItem";
            this.googleVideoのTOPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.googleVideoのTOPToolStripMenuItem.Text = "Google Video の TOP";
            this.googleVideoのTOPToolStripMenuItem.Click += new System.EventHandler(this.googleVideoのTOPToolStripMenuItem_Click);
            // 
            // ニコニコ動画のTOPToolStripMenuItem
            // 
            this.ニコニコ動画のTOPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ニコニコ動画のTOPToolStripMenuItem.Image")));
            this.ニコニコ動画のTOPToolStripMenuItem.Name = "ニコニコ動画のTOPToolStripMenuItem";
            this.ニコニコ動画のTOPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.ニコニコ動画のTOPToolStripMenuItem.Text = "ニコニコ動画 の TOP";
            this.ニコニコ動画のTOPToolStripMenuItem.Click += new System.EventHandler(this.ニコニコ動画のTOPToolStripMenuItem_Click);
            // 
            // dailymotionのTOPToolStripMenuItem
            // 
            this.dailymotionのTOPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dailymotionのTOPToolStripMenuItem.Image")));
            this.dailymotionのTOPToolStripMenuItem.Name = "dailymotionのTOPToolStripMenuItem";
            this.dailymotionのTOPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.dailymotionのTOPToolStripMenuItem.Text = "Dailymotion の TOP";
            this.dailymotionのTOPToolStripMenuItem.Click += new System.EventHandler(this.dailymotionのTOPToolStripMenuItem_Click);
            // 
            // uSTREAMのTOPToolStripMenuItem
            // 
            this.uSTREAMのTOPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uSTREAMのTOPToolStripMenuItem.Image")));
            this.uSTREAMのTOPToolStripMenuItem.Name = "uSTREAMのTOPToolStripMenuItem";
            this.uSTREAMのTOPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.uSTREAMのTOPToolStripMenuItem.Text = "USTREAM の TOP";
            this.uSTREAMのTOPToolStripMenuItem.Click += new System.EventHandler(this.uSTREAMのTOPToolStripMenuItem_Click);
            // 
            // fC2動画のTOPToolStripMenuItem
            // 
            this.fC2動画のTOPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fC2動画のTOPToolStripMenuItem.Image")));
            this.fC2動画のTOPToolStripMenuItem.Name = "fC2動画のTOPToolStripMenuItem";
            this.fC2動画のTOPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.fC2動画のTOPToolStripMenuItem.Text = "FC2動画 の TOP";
            this.fC2動画のTOPToolStripMenuItem.Click += new System.EventHandler(this.fC2動画のTOPToolStripMenuItem_Click);
            // 
            // contextMenuStripMovieGet
            // 
            this.contextMenuStripMovieGet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ForIPodToolStripMenuItem,
            this.ForIPhoneToolStripMenuItem,
            this.ForIPadToolStripMenuItem,
            this.ToFileToolStripMenuItem});
            this.contextMenuStripMovieGet.Name = "contextMenuStripGet";
            this.contextMenuStripMovieGet.Size = new System.Drawing.Size(177, 92);
            // 
            // ForIPodToolStripMenuItem
            // 
            this.ForIPodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ForIPodHighQualitySizeNomalToolStripMenuItem,
            this.ForIPodHighQualitySizeWideToolStripMenuItem,
            this.ForIPodStandardSizeNomalToolStripMenuItem,
            this.ForIPodStandardSizeWideToolStripMenuItem});
            this.ForIPodToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPodToolStripMenuItem.Image")));
            this.ForIPodToolStripMenuItem.Name = "ForIPodToolStripMenuItem";
            this.ForIPodToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.ForIPodToolStripMenuItem.Text = "iPod用";
            // 
            // ForIPodHighQualitySizeNomalToolStripMenuItem
            // 
            this.ForIPodHighQualitySizeNomalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPodHighQualitySizeNomalToolStripMenuItem.Image")));
            this.ForIPodHighQualitySizeNomalToolStripMenuItem.Name = "ForIPodHighQualitySizeNomalToolStripMenuItem";
            this.ForIPodHighQualitySizeNomalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPodHighQualitySizeNomalToolStripMenuItem.Tag = "20";
            this.ForIPodHighQualitySizeNomalToolStripMenuItem.Text = "高画質";
            this.ForIPodHighQualitySizeNomalToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPodHighQualitySizeWideToolStripMenuItem
            // 
            this.ForIPodHighQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPodHighQualitySizeWideToolStripMenuItem.Image")));
            this.ForIPodHighQualitySizeWideToolStripMenuItem.Name = "ForIPodHighQualitySizeWideToolStripMenuItem";
            this.ForIPodHighQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPodHighQualitySizeWideToolStripMenuItem.Tag = "21";
            this.ForIPodHighQualitySizeWideToolStripMenuItem.Text = "高画質ワイド";
            this.ForIPodHighQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPodStandardSizeNomalToolStripMenuItem
            // 
            this.ForIPodStandardSizeNomalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPodStandardSizeNomalToolStripMenuItem.Image")));
            this.ForIPodStandardSizeNomalToolStripMenuItem.Name = "ForIPodStandardSizeNomalToolStripMenuItem";
            this.ForIPodStandardSizeNomalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPodStandardSizeNomalToolStripMenuItem.Tag = "10";
            this.ForIPodStandardSizeNomalToolStripMenuItem.Text = "標準画質";
            this.ForIPodStandardSizeNomalToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPodStandardSizeWideToolStripMenuItem
            // 
            this.ForIPodStandardSizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPodStandardSizeWideToolStripMenuItem.Image")));
            this.ForIPodStandardSizeWideToolStripMenuItem.Name = "ForIPodStandardSizeWideToolStripMenuItem";
            this.ForIPodStandardSizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPodStandardSizeWideToolStripMenuItem.Tag = "11";
            this.ForIPodStandardSizeWideToolStripMenuItem.Text = "標準画質ワイド";
            this.ForIPodStandardSizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPhoneToolStripMenuItem
            // 
            this.ForIPhoneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem,
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem,
            this.ForIPhoneStandardSizeNomalToolStripMenuItem,
            this.ForIPhoneStandardSizeWideToolStripMenuItem});
            this.ForIPhoneToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPhoneToolStripMenuItem.Image")));
            this.ForIPhoneToolStripMenuItem.Name = "ForIPhoneToolStripMenuItem";
            this.ForIPhoneToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.ForIPhoneToolStripMenuItem.Text = "iPhone/iPod touch用";
            // 
            // ForIPhoneHighQualitySizeNomalToolStripMenuItem
            // 
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPhoneHighQualitySizeNomalToolStripMenuItem.Image")));
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem.Name = "ForIPhoneHighQualitySizeNomalToolStripMenuItem";
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem.Tag = "40";
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem.Text = "高画質";
            this.ForIPhoneHighQualitySizeNomalToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPhoneHighQualitySizeWideToolStripMenuItem
            // 
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPhoneHighQualitySizeWideToolStripMenuItem.Image")));
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem.Name = "ForIPhoneHighQualitySizeWideToolStripMenuItem";
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem.Tag = "41";
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem.Text = "高画質ワイド";
            this.ForIPhoneHighQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPhoneStandardSizeNomalToolStripMenuItem
            // 
            this.ForIPhoneStandardSizeNomalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPhoneStandardSizeNomalToolStripMenuItem.Image")));
            this.ForIPhoneStandardSizeNomalToolStripMenuItem.Name = "ForIPhoneStandardSizeNomalToolStripMenuItem";
            this.ForIPhoneStandardSizeNomalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPhoneStandardSizeNomalToolStripMenuItem.Tag = "30";
            this.ForIPhoneStandardSizeNomalToolStripMenuItem.Text = "標準画質";
            this.ForIPhoneStandardSizeNomalToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPhoneStandardSizeWideToolStripMenuItem
            // 
            this.ForIPhoneStandardSizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPhoneStandardSizeWideToolStripMenuItem.Image")));
            this.ForIPhoneStandardSizeWideToolStripMenuItem.Name = "ForIPhoneStandardSizeWideToolStripMenuItem";
            this.ForIPhoneStandardSizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPhoneStandardSizeWideToolStripMenuItem.Tag = "31";
            this.ForIPhoneStandardSizeWideToolStripMenuItem.Text = "標準画質ワイド";
            this.ForIPhoneStandardSizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPadToolStripMenuItem
            // 
            this.ForIPadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ForIPadHighQualitySizeNomalToolStripMenuItem,
            this.ForIPadHighQualitySizeWideToolStripMenuItem,
            this.ForIPadStandardSizeNomalToolStripMenuItem,
            this.ForIPadStandardSizeWideToolStripMenuItem});
            this.ForIPadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPadToolStripMenuItem.Image")));
            this.ForIPadToolStripMenuItem.Name = "ForIPadToolStripMenuItem";
            this.ForIPadToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.ForIPadToolStripMenuItem.Text = "iPad用";
            // 
            // ForIPadHighQualitySizeNomalToolStripMenuItem
            // 
            this.ForIPadHighQualitySizeNomalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPadHighQualitySizeNomalToolStripMenuItem.Image")));
            this.ForIPadHighQualitySizeNomalToolStripMenuItem.Name = "ForIPadHighQualitySizeNomalToolStripMenuItem";
            this.ForIPadHighQualitySizeNomalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPadHighQualitySizeNomalToolStripMenuItem.Tag = "90";
            this.ForIPadHighQualitySizeNomalToolStripMenuItem.Text = "高画質";
            this.ForIPadHighQualitySizeNomalToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPadHighQualitySizeWideToolStripMenuItem
            // 
            this.ForIPadHighQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPadHighQualitySizeWideToolStripMenuItem.Image")));
            this.ForIPadHighQualitySizeWideToolStripMenuItem.Name = "ForIPadHighQualitySizeWideToolStripMenuItem";
            this.ForIPadHighQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPadHighQualitySizeWideToolStripMenuItem.Tag = "91";
            this.ForIPadHighQualitySizeWideToolStripMenuItem.Text = "高画質ワイド";
            this.ForIPadHighQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPadStandardSizeNomalToolStripMenuItem
            // 
            this.ForIPadStandardSizeNomalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPadStandardSizeNomalToolStripMenuItem.Image")));
            this.ForIPadStandardSizeNomalToolStripMenuItem.Name = "ForIPadStandardSizeNomalToolStripMenuItem";
            this.ForIPadStandardSizeNomalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPadStandardSizeNomalToolStripMenuItem.Tag = "100";
            this.ForIPadStandardSizeNomalToolStripMenuItem.Text = "標準画質";
            this.ForIPadStandardSizeNomalToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ForIPadStandardSizeWideToolStripMenuItem
            // 
            this.ForIPadStandardSizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ForIPadStandardSizeWideToolStripMenuItem.Image")));
            this.ForIPadStandardSizeWideToolStripMenuItem.Name = "ForIPadStandardSizeWideToolStripMenuItem";
            this.ForIPadStandardSizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ForIPadStandardSizeWideToolStripMenuItem.Tag = "101";
            this.ForIPadStandardSizeWideToolStripMenuItem.Text = "標準画質ワイド";
            this.ForIPadStandardSizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ToFileToolStripMenuItem
            // 
            this.ToFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToFileSizeiPodToolStripMenuItem,
            this.ToFileiPhoneiPodTouchToolStripMenuItem,
            this.ToFileiPadToolStripMenuItem,
            this.ToFileNoChangeToolStripMenuItem});
            this.ToFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileToolStripMenuItem.Image")));
            this.ToFileToolStripMenuItem.Name = "ToFileToolStripMenuItem";
            this.ToFileToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.ToFileToolStripMenuItem.Tag = "30";
            this.ToFileToolStripMenuItem.Text = "PC用";
            // 
            // ToFileSizeiPodToolStripMenuItem
            // 
            this.ToFileSizeiPodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem,
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem,
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem,
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem});
            this.ToFileSizeiPodToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPodToolStripMenuItem.Image")));
            this.ToFileSizeiPodToolStripMenuItem.Name = "ToFileSizeiPodToolStripMenuItem";
            this.ToFileSizeiPodToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ToFileSizeiPodToolStripMenuItem.Text = "iPodサイズ";
            // 
            // ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem
            // 
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Image")));
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Name = "ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem";
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Tag = "20";
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Text = "高画質";
            this.ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPodHighQualitySizeWideToolStripMenuItem
            // 
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Image")));
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Name = "ToFileSizeiPodHighQualitySizeWideToolStripMenuItem";
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Tag = "21";
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Text = "高画質ワイド";
            this.ToFileSizeiPodHighQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem
            // 
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Image")));
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Name = "ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem";
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Tag = "10";
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Text = "標準画質";
            this.ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem
            // 
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Image")));
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Name = "ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem";
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Tag = "11";
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Text = "標準画質ワイド";
            this.ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileiPhoneiPodTouchToolStripMenuItem
            // 
            this.ToFileiPhoneiPodTouchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem,
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem,
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem,
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem});
            this.ToFileiPhoneiPodTouchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileiPhoneiPodTouchToolStripMenuItem.Image")));
            this.ToFileiPhoneiPodTouchToolStripMenuItem.Name = "ToFileiPhoneiPodTouchToolStripMenuItem";
            this.ToFileiPhoneiPodTouchToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ToFileiPhoneiPodTouchToolStripMenuItem.Text = "iPhone/iPod touchサイズ";
            // 
            // ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem
            // 
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Image")));
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Name = "ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem";
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Tag = "40";
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Text = "高画質";
            this.ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem
            // 
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Image")));
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Name = "ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem";
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Tag = "41";
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Text = "高画質ワイド";
            this.ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem
            // 
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Image")));
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Name = "ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem";
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Tag = "30";
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Text = "標準画質";
            this.ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem
            // 
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Image")));
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Name = "ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem";
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Tag = "31";
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Text = "標準画質ワイド";
            this.ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileiPadToolStripMenuItem
            // 
            this.ToFileiPadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem,
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem,
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem,
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem});
            this.ToFileiPadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileiPadToolStripMenuItem.Image")));
            this.ToFileiPadToolStripMenuItem.Name = "ToFileiPadToolStripMenuItem";
            this.ToFileiPadToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ToFileiPadToolStripMenuItem.Text = "iPadサイズ";
            // 
            // ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem
            // 
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Image")));
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Name = "ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem";
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Tag = "90";
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Text = "高画質";
            this.ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPadHighQualitySizeWideToolStripMenuItem
            // 
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Image")));
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Name = "ToFileSizeiPadHighQualitySizeWideToolStripMenuItem";
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Tag = "91";
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Text = "高画質ワイド";
            this.ToFileSizeiPadHighQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem
            // 
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Image")));
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Name = "ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem";
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Tag = "100";
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Text = "標準画質";
            this.ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem
            // 
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Image")));
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Name = "ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem";
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Tag = "101";
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Text = "標準画質ワイド";
            this.ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileNoChangeToolStripMenuItem
            // 
            this.ToFileNoChangeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToFileNoChangeHighQualityToolStripMenuItem,
            this.ToFileNoChangeStandardQualityToolStripMenuItem});
            this.ToFileNoChangeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileNoChangeToolStripMenuItem.Image")));
            this.ToFileNoChangeToolStripMenuItem.Name = "ToFileNoChangeToolStripMenuItem";
            this.ToFileNoChangeToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ToFileNoChangeToolStripMenuItem.Tag = MyResource_ja_JP.LabelUrl;
            this.ToFileNoChangeToolStripMenuItem.Text = "サイズ変更なし";
            this.ToFileNoChangeToolStripMenuItem.Visible = false;
            // 
            // ToFileNoChangeHighQualityToolStripMenuItem
            // 
            this.ToFileNoChangeHighQualityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileNoChangeHighQualityToolStripMenuItem.Image")));
            this.ToFileNoChangeHighQualityToolStripMenuItem.Name = "ToFileNoChangeHighQualityToolStripMenuItem";
            this.ToFileNoChangeHighQualityToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ToFileNoChangeHighQualityToolStripMenuItem.Tag = "60";
            this.ToFileNoChangeHighQualityToolStripMenuItem.Text = "高画質";
            this.ToFileNoChangeHighQualityToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileNoChangeStandardQualityToolStripMenuItem
            // 
            this.ToFileNoChangeStandardQualityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileNoChangeStandardQualityToolStripMenuItem.Image")));
            this.ToFileNoChangeStandardQualityToolStripMenuItem.Name = "ToFileNoChangeStandardQualityToolStripMenuItem";
            this.ToFileNoChangeStandardQualityToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ToFileNoChangeStandardQualityToolStripMenuItem.Tag = "50";
            this.ToFileNoChangeStandardQualityToolStripMenuItem.Text = "標準画質";
            this.ToFileNoChangeStandardQualityToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "mp4";
            this.saveFileDialog1.Filter = "mp4ファイル(*.mp4)|*.mp4|MPEGファイル(*.mpg)|*.mpg|movファイル(*.mov)|*.mov";
            // 
            // contextMenuStripEditList
            // 
            this.contextMenuStripEditList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UpItemToolStripMenuItem,
            this.DownItemToolStripMenuItem,
            this.DelItemToolStripMenuItem});
            this.contextMenuStripEditList.Name = "contextMenuStripEditList";
            this.contextMenuStripEditList.Size = new System.Drawing.Size(129, 70);
            // 
            // UpItemToolStripMenuItem
            // 
            this.UpItemToolStripMenuItem.Name = "UpItemToolStripMenuItem";
            this.UpItemToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.UpItemToolStripMenuItem.Text = "↑上へ移動";
            this.UpItemToolStripMenuItem.Click += new System.EventHandler(this.BtnUpItem_Click);
            // 
            // DownItemToolStripMenuItem
            // 
            this.DownItemToolStripMenuItem.Name = "DownItemToolStripMenuItem";
            this.DownItemToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.DownItemToolStripMenuItem.Text = "↓下へ移動";
            this.DownItemToolStripMenuItem.Click += new System.EventHandler(this.BtnDownItem_Click);
            // 
            // DelItemToolStripMenuItem
            // 
            this.DelItemToolStripMenuItem.Name = "DelItemToolStripMenuItem";
            this.DelItemToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.DelItemToolStripMenuItem.Text = "削除";
            this.DelItemToolStripMenuItem.Click += new System.EventHandler(this.BtnDelItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(992, 24);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.設定ToolStripMenuItem.Text = "設定(&O)";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // contextMenuStripMusicGet
            // 
            this.contextMenuStripMusicGet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iTunesへインポートToolStripMenuItem,
            this.ファイルに保存ToolStripMenuItem});
            this.contextMenuStripMusicGet.Name = "contextMenuStripMusicGet";
            this.contextMenuStripMusicGet.Size = new System.Drawing.Size(165, 48);
            // 
            // iTunesへインポートToolStripMenuItem
            // 
            this.iTunesへインポートToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToiTunesHighQualityToolStripMenuItem,
            this.ToiTunesStandardQualityToolStripMenuItem});
            this.iTunesへインポートToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("iTunesへインポートToolStripMenuItem.Image")));
            this.iTunesへインポートToolStripMenuItem.Name = "iTunesへインポートToolStripMenuItem";
            this.iTunesへインポートToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.iTunesへインポートToolStripMenuItem.Tag = "70";
            this.iTunesへインポートToolStripMenuItem.Text = "iTunes へインポート";
            // 
            // ToiTunesHighQualityToolStripMenuItem
            // 
            this.ToiTunesHighQualityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToiTunesHighQualityToolStripMenuItem.Image")));
            this.ToiTunesHighQualityToolStripMenuItem.Name = "ToiTunesHighQualityToolStripMenuItem";
            this.ToiTunesHighQualityToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ToiTunesHighQualityToolStripMenuItem.Tag = "71";
            this.ToiTunesHighQualityToolStripMenuItem.Text = "高音質";
            this.ToiTunesHighQualityToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ToiTunesStandardQualityToolStripMenuItem
            // 
            this.ToiTunesStandardQualityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToiTunesStandardQualityToolStripMenuItem.Image")));
            this.ToiTunesStandardQualityToolStripMenuItem.Name = "ToiTunesStandardQualityToolStripMenuItem";
            this.ToiTunesStandardQualityToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ToiTunesStandardQualityToolStripMenuItem.Tag = "70";
            this.ToiTunesStandardQualityToolStripMenuItem.Text = "標準音質";
            this.ToiTunesStandardQualityToolStripMenuItem.Click += new System.EventHandler(this.ToiTunesToolStripMenuItem_Click);
            // 
            // ファイルに保存ToolStripMenuItem
            // 
            this.ファイルに保存ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToFileHighQualityToolStripMenuItem,
            this.ToFileStandardQualityToolStripMenuItem});
            this.ファイルに保存ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ファイルに保存ToolStripMenuItem.Image")));
            this.ファイルに保存ToolStripMenuItem.Name = "ファイルに保存ToolStripMenuItem";
            this.ファイルに保存ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.ファイルに保存ToolStripMenuItem.Tag = "80";
            this.ファイルに保存ToolStripMenuItem.Text = "ファイルに保存";
            // 
            // ToFileHighQualityToolStripMenuItem
            // 
            this.ToFileHighQualityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileHighQualityToolStripMenuItem.Image")));
            this.ToFileHighQualityToolStripMenuItem.Name = "ToFileHighQualityToolStripMenuItem";
            this.ToFileHighQualityToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ToFileHighQualityToolStripMenuItem.Tag = "81";
            this.ToFileHighQualityToolStripMenuItem.Text = "高音質";
            this.ToFileHighQualityToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // ToFileStandardQualityToolStripMenuItem
            // 
            this.ToFileStandardQualityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ToFileStandardQualityToolStripMenuItem.Image")));
            this.ToFileStandardQualityToolStripMenuItem.Name = "ToFileStandardQualityToolStripMenuItem";
            this.ToFileStandardQualityToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ToFileStandardQualityToolStripMenuItem.Tag = "80";
            this.ToFileStandardQualityToolStripMenuItem.Text = "標準音質";
            this.ToFileStandardQualityToolStripMenuItem.Click += new System.EventHandler(this.ToFileToolStripMenuItem_Click);
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.DefaultExt = "mp3";
            this.saveFileDialog2.Filter = "mp3ファイル(*.mp3)|*.mp3";
            // 
            // saveFileDialog3
            // 
            this.saveFileDialog3.Filter = "変換なし（サーバー上のファイルを保存）|*.mp4;*.flv";
            // 
            // FormMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(802, 602);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "動画 ダウンロード 保存3 体験版";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStripHome.ResumeLayout(false);
            this.contextMenuStripMovieGet.ResumeLayout(false);
            this.contextMenuStripEditList.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripMusicGet.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button btnGetMovie;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatus;
        private System.Diagnostics.Process process;
        private System.Diagnostics.Process import;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnGetMusic;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnTabChange;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnHome;
        private System.Windows.Forms.Button BtnStop;
        private System.Windows.Forms.Button BtnPrev;
        private System.Windows.Forms.Button BtnNext;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Button BtnNavigate;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtnDelItem;
        private System.Windows.Forms.Button BtnDownItem;
        private System.Windows.Forms.Button BtnUpItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel5;
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListView listViewList;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ImageList imageListListIcon;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView listViewLog;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHome;
        private System.Windows.Forms.ToolStripMenuItem youTubeのTOPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem googleVideoのTOPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ニコニコ動画のTOPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailymotionのTOPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSTREAMのTOPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fC2動画のTOPToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMovieGet;
        private System.Windows.Forms.ToolStripMenuItem ForIPodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPodHighQualitySizeNomalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPodHighQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPodStandardSizeNomalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPodStandardSizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPhoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPhoneHighQualitySizeNomalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPhoneHighQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPhoneStandardSizeNomalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPhoneStandardSizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPadHighQualitySizeNomalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPadHighQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPadStandardSizeNomalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ForIPadStandardSizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPodHighQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPodNomalQualitySizeStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPodNomalQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileiPhoneiPodTouchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPhoneNomalQualitySizeStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPhoneNomalQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileiPadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPadHighQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPadNomalQualitySizeStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileSizeiPadNomalQualitySizeWideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileNoChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileNoChangeHighQualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileNoChangeStandardQualityToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEditList;
        private System.Windows.Forms.ToolStripMenuItem UpItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DownItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DelItemToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMusicGet;
        private System.Windows.Forms.ToolStripMenuItem iTunesへインポートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToiTunesHighQualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToiTunesStandardQualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ファイルに保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileHighQualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToFileStandardQualityToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog3;
    }
}
