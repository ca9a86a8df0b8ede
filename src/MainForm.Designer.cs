namespace GPSPlayer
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
            this.myMenu1 = new MyMenu(this.components);
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelWorkArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPlayer = new System.Windows.Forms.TableLayoutPanel();
            this.panelPlayer = new System.Windows.Forms.Panel();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.musicBar1 = new PlayBarEX.MusicBar();
            this.labelCurrentTime = new System.Windows.Forms.Label();
            this.labelTotalTime = new System.Windows.Forms.Label();
            this.tableLayoutPanelList = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxVideos = new System.Windows.Forms.ListBox();
            this.tableLayoutPanelListButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAdd = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxAdd = new System.Windows.Forms.PictureBox();
            this.panelButtonsSpace = new System.Windows.Forms.Panel();
            this.tableLayoutPanelRemove = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxRemove = new System.Windows.Forms.PictureBox();
            this.panelBottom1 = new System.Windows.Forms.Panel();
            this.panelBottom13 = new System.Windows.Forms.Panel();
            this.buttonMap = new System.Windows.Forms.PictureBox();
            this.buttonSetting = new System.Windows.Forms.PictureBox();
            this.buttonPic = new System.Windows.Forms.PictureBox();
            this.buttonCap = new System.Windows.Forms.PictureBox();
            this.panelBottom12 = new System.Windows.Forms.Panel();
            this.buttonVolumn = new System.Windows.Forms.PictureBox();
            this.buttonFull = new System.Windows.Forms.PictureBox();
            this.buttonFast = new System.Windows.Forms.PictureBox();
            this.buttonPlay = new System.Windows.Forms.PictureBox();
            this.buttonSlow = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelBottom2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBottom21 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelBottom212 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLat = new System.Windows.Forms.Label();
            this.labelLon = new System.Windows.Forms.Label();
            this.pictureBoxBottom21 = new System.Windows.Forms.PictureBox();
            this.panelBottom22 = new System.Windows.Forms.Panel();
            this.labelBottom222 = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelBottom221 = new System.Windows.Forms.Label();
            this.tableLayoutPanelBottom23 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBottom231 = new System.Windows.Forms.Label();
            this.tableLayoutPanelBottom232 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCurrentDist = new System.Windows.Forms.Label();
            this.labelBottom2322 = new System.Windows.Forms.Label();
            this.labelBottom233 = new System.Windows.Forms.Label();
            this.tableLayoutPanelBottom234 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTotalDist = new System.Windows.Forms.Label();
            this.labelBottom2342 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myMenu1.SuspendLayout();
            this.tableLayoutPanelWorkArea.SuspendLayout();
            this.tableLayoutPanelTop.SuspendLayout();
            this.tableLayoutPanelPlayer.SuspendLayout();
            this.panelPlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelList.SuspendLayout();
            this.tableLayoutPanelListButtons.SuspendLayout();
            this.tableLayoutPanelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdd)).BeginInit();
            this.tableLayoutPanelRemove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemove)).BeginInit();
            this.panelBottom1.SuspendLayout();
            this.panelBottom13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCap)).BeginInit();
            this.panelBottom12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVolumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSlow)).BeginInit();
            this.tableLayoutPanelBottom2.SuspendLayout();
            this.panelBottom21.SuspendLayout();
            this.tableLayoutPanelBottom212.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom21)).BeginInit();
            this.panelBottom22.SuspendLayout();
            this.tableLayoutPanelBottom23.SuspendLayout();
            this.tableLayoutPanelBottom232.SuspendLayout();
            this.tableLayoutPanelBottom234.SuspendLayout();
            this.SuspendLayout();
            // 
            // myMenu1
            // 
            resources.ApplyResources(this.myMenu1, "myMenu1");
            this.myMenu1.ForeColor = System.Drawing.Color.White;
            this.myMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.myMenu1.Name = "myMenu1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            resources.ApplyResources(this.settingToolStripMenuItem, "settingToolStripMenuItem");
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapToolStripMenuItem,
            this.gSensorToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // mapToolStripMenuItem
            // 
            this.mapToolStripMenuItem.Name = "mapToolStripMenuItem";
            resources.ApplyResources(this.mapToolStripMenuItem, "mapToolStripMenuItem");
            this.mapToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
            // 
            // gSensorToolStripMenuItem
            // 
            this.gSensorToolStripMenuItem.Name = "gSensorToolStripMenuItem";
            resources.ApplyResources(this.gSensorToolStripMenuItem, "gSensorToolStripMenuItem");
            this.gSensorToolStripMenuItem.Click += new System.EventHandler(this.gSensorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tableLayoutPanelWorkArea
            // 
            resources.ApplyResources(this.tableLayoutPanelWorkArea, "tableLayoutPanelWorkArea");
            this.tableLayoutPanelWorkArea.Controls.Add(this.tableLayoutPanelTop, 0, 0);
            this.tableLayoutPanelWorkArea.Controls.Add(this.panelBottom1, 0, 1);
            this.tableLayoutPanelWorkArea.Controls.Add(this.tableLayoutPanelBottom2, 0, 2);
            this.tableLayoutPanelWorkArea.Name = "tableLayoutPanelWorkArea";
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelPlayer, 0, 0);
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelList, 1, 0);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // tableLayoutPanelPlayer
            // 
            this.tableLayoutPanelPlayer.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tableLayoutPanelPlayer, "tableLayoutPanelPlayer");
            this.tableLayoutPanelPlayer.Controls.Add(this.panelPlayer, 0, 0);
            this.tableLayoutPanelPlayer.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanelPlayer.Name = "tableLayoutPanelPlayer";
            // 
            // panelPlayer
            // 
            this.panelPlayer.BackColor = System.Drawing.Color.Transparent;
            this.panelPlayer.Controls.Add(this.axWindowsMediaPlayer1);
            resources.ApplyResources(this.panelPlayer, "panelPlayer");
            this.panelPlayer.Name = "panelPlayer";
            // 
            // axWindowsMediaPlayer1
            // 
            resources.ApplyResources(this.axWindowsMediaPlayer1, "axWindowsMediaPlayer1");
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.musicBar1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelCurrentTime, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTotalTime, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // musicBar1
            // 
            this.musicBar1.BackColor = System.Drawing.Color.Transparent;
            this.musicBar1.BarWidth = 4;
            resources.ApplyResources(this.musicBar1, "musicBar1");
            this.musicBar1.MaxValue = 100D;
            this.musicBar1.Name = "musicBar1";
            this.musicBar1.Value = 0D;
            this.musicBar1.OnValueChanged += new PlayBarEX.MusicBar.ValueChanged(this.musicBar1_OnValueChanged);
            // 
            // labelCurrentTime
            // 
            resources.ApplyResources(this.labelCurrentTime, "labelCurrentTime");
            this.labelCurrentTime.ForeColor = System.Drawing.Color.White;
            this.labelCurrentTime.Name = "labelCurrentTime";
            // 
            // labelTotalTime
            // 
            resources.ApplyResources(this.labelTotalTime, "labelTotalTime");
            this.labelTotalTime.ForeColor = System.Drawing.Color.White;
            this.labelTotalTime.Name = "labelTotalTime";
            // 
            // tableLayoutPanelList
            // 
            this.tableLayoutPanelList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            resources.ApplyResources(this.tableLayoutPanelList, "tableLayoutPanelList");
            this.tableLayoutPanelList.Controls.Add(this.listBoxVideos, 0, 1);
            this.tableLayoutPanelList.Controls.Add(this.tableLayoutPanelListButtons, 0, 2);
            this.tableLayoutPanelList.Name = "tableLayoutPanelList";
            // 
            // listBoxVideos
            // 
            this.listBoxVideos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.listBoxVideos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBoxVideos, "listBoxVideos");
            this.listBoxVideos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBoxVideos.ForeColor = System.Drawing.Color.White;
            this.listBoxVideos.FormattingEnabled = true;
            this.listBoxVideos.Name = "listBoxVideos";
            this.listBoxVideos.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxVideos.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxVideos_DrawItem);
            this.listBoxVideos.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBoxVideos_MeasureItem);
            this.listBoxVideos.DoubleClick += new System.EventHandler(this.listBoxVideos_DoubleClick);
            // 
            // tableLayoutPanelListButtons
            // 
            this.tableLayoutPanelListButtons.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelListButtons, "tableLayoutPanelListButtons");
            this.tableLayoutPanelListButtons.Controls.Add(this.tableLayoutPanelAdd, 0, 0);
            this.tableLayoutPanelListButtons.Controls.Add(this.panelButtonsSpace, 1, 0);
            this.tableLayoutPanelListButtons.Controls.Add(this.tableLayoutPanelRemove, 2, 0);
            this.tableLayoutPanelListButtons.Name = "tableLayoutPanelListButtons";
            // 
            // tableLayoutPanelAdd
            // 
            resources.ApplyResources(this.tableLayoutPanelAdd, "tableLayoutPanelAdd");
            this.tableLayoutPanelAdd.Controls.Add(this.pictureBoxAdd, 1, 1);
            this.tableLayoutPanelAdd.Name = "tableLayoutPanelAdd";
            this.toolTip1.SetToolTip(this.tableLayoutPanelAdd, resources.GetString("tableLayoutPanelAdd.ToolTip"));
            this.tableLayoutPanelAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxAdd_MouseDown);
            this.tableLayoutPanelAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxAdd_MouseUp);
            // 
            // pictureBoxAdd
            // 
            resources.ApplyResources(this.pictureBoxAdd, "pictureBoxAdd");
            this.pictureBoxAdd.Image = global::GPSPlayer.Properties.Resources.AddIcon();
            this.pictureBoxAdd.Name = "pictureBoxAdd";
            this.pictureBoxAdd.TabStop = false;
            // 
            // panelButtonsSpace
            // 
            resources.ApplyResources(this.panelButtonsSpace, "panelButtonsSpace");
            this.panelButtonsSpace.Name = "panelButtonsSpace";
            // 
            // tableLayoutPanelRemove
            // 
            resources.ApplyResources(this.tableLayoutPanelRemove, "tableLayoutPanelRemove");
            this.tableLayoutPanelRemove.Controls.Add(this.pictureBoxRemove, 1, 1);
            this.tableLayoutPanelRemove.Name = "tableLayoutPanelRemove";
            this.toolTip1.SetToolTip(this.tableLayoutPanelRemove, resources.GetString("tableLayoutPanelRemove.ToolTip"));
            this.tableLayoutPanelRemove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRemove_MouseDown);
            this.tableLayoutPanelRemove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRemove_MouseUp);
            // 
            // pictureBoxRemove
            // 
            resources.ApplyResources(this.pictureBoxRemove, "pictureBoxRemove");
            this.pictureBoxRemove.Image = global::GPSPlayer.Properties.Resources.RemoveIcon();
            this.pictureBoxRemove.Name = "pictureBoxRemove";
            this.pictureBoxRemove.TabStop = false;
            // 
            // panelBottom1
            // 
            resources.ApplyResources(this.panelBottom1, "panelBottom1");
            this.panelBottom1.Controls.Add(this.panelBottom13);
            this.panelBottom1.Controls.Add(this.panelBottom12);
            this.panelBottom1.Name = "panelBottom1";
            // 
            // panelBottom13
            // 
            resources.ApplyResources(this.panelBottom13, "panelBottom13");
            this.panelBottom13.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom13.Controls.Add(this.buttonMap);
            this.panelBottom13.Controls.Add(this.buttonSetting);
            this.panelBottom13.Controls.Add(this.buttonPic);
            this.panelBottom13.Controls.Add(this.buttonCap);
            this.panelBottom13.Name = "panelBottom13";
            // 
            // buttonMap
            // 
            this.buttonMap.Image = global::GPSPlayer.Properties.Resources.Map32Image();
            resources.ApplyResources(this.buttonMap, "buttonMap");
            this.buttonMap.Name = "buttonMap";
            this.buttonMap.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonMap, resources.GetString("buttonMap.ToolTip"));
            this.buttonMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMap_MouseDown);
            this.buttonMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonMap_MouseUp);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Image = global::GPSPlayer.Properties.Resources.Setting32Image();
            resources.ApplyResources(this.buttonSetting, "buttonSetting");
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonSetting, resources.GetString("buttonSetting.ToolTip"));
            this.buttonSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSetting_MouseDown);
            this.buttonSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSetting_MouseUp);
            // 
            // buttonPic
            // 
            this.buttonPic.Image = global::GPSPlayer.Properties.Resources.Pic32Image();
            resources.ApplyResources(this.buttonPic, "buttonPic");
            this.buttonPic.Name = "buttonPic";
            this.buttonPic.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonPic, resources.GetString("buttonPic.ToolTip"));
            this.buttonPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPic_MouseDown);
            this.buttonPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonPic_MouseUp);
            // 
            // buttonCap
            // 
            this.buttonCap.Image = global::GPSPlayer.Properties.Resources.Cap32Image();
            resources.ApplyResources(this.buttonCap, "buttonCap");
            this.buttonCap.Name = "buttonCap";
            this.buttonCap.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonCap, resources.GetString("buttonCap.ToolTip"));
            this.buttonCap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCap_MouseDown);
            this.buttonCap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonCap_MouseUp);
            // 
            // panelBottom12
            // 
            resources.ApplyResources(this.panelBottom12, "panelBottom12");
            this.panelBottom12.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom12.Controls.Add(this.buttonVolumn);
            this.panelBottom12.Controls.Add(this.buttonFull);
            this.panelBottom12.Controls.Add(this.buttonFast);
            this.panelBottom12.Controls.Add(this.buttonPlay);
            this.panelBottom12.Controls.Add(this.buttonSlow);
            this.panelBottom12.Name = "panelBottom12";
            // 
            // buttonVolumn
            // 
            this.buttonVolumn.Image = global::GPSPlayer.Properties.Resources.Volume48Image();
            resources.ApplyResources(this.buttonVolumn, "buttonVolumn");
            this.buttonVolumn.Name = "buttonVolumn";
            this.buttonVolumn.TabStop = false;
            this.buttonVolumn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonVolumn_MouseDown);
            this.buttonVolumn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonVolumn_MouseUp);
            // 
            // buttonFull
            // 
            this.buttonFull.Image = global::GPSPlayer.Properties.Resources.Full48Image();
            resources.ApplyResources(this.buttonFull, "buttonFull");
            this.buttonFull.Name = "buttonFull";
            this.buttonFull.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonFull, resources.GetString("buttonFull.ToolTip"));
            this.buttonFull.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFull_MouseDown);
            this.buttonFull.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFull_MouseUp);
            // 
            // buttonFast
            // 
            this.buttonFast.Image = global::GPSPlayer.Properties.Resources.Fast48Image();
            resources.ApplyResources(this.buttonFast, "buttonFast");
            this.buttonFast.Name = "buttonFast";
            this.buttonFast.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonFast, resources.GetString("buttonFast.ToolTip"));
            this.buttonFast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFast_MouseDown);
            this.buttonFast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFast_MouseUp);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Image = global::GPSPlayer.Properties.Resources.Play48Image();
            resources.ApplyResources(this.buttonPlay, "buttonPlay");
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.TabStop = false;
            this.buttonPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPlay_MouseDown);
            this.buttonPlay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonPlay_MouseUp);
            // 
            // buttonSlow
            // 
            this.buttonSlow.Image = global::GPSPlayer.Properties.Resources.Slow48Image();
            resources.ApplyResources(this.buttonSlow, "buttonSlow");
            this.buttonSlow.Name = "buttonSlow";
            this.buttonSlow.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonSlow, resources.GetString("buttonSlow.ToolTip"));
            this.buttonSlow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSlow_MouseDown);
            this.buttonSlow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSlow_MouseUp);
            // 
            // tableLayoutPanelBottom2
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom2, "tableLayoutPanelBottom2");
            this.tableLayoutPanelBottom2.Controls.Add(this.panelBottom21, 0, 0);
            this.tableLayoutPanelBottom2.Controls.Add(this.panelBottom22, 1, 0);
            this.tableLayoutPanelBottom2.Controls.Add(this.tableLayoutPanelBottom23, 2, 0);
            this.tableLayoutPanelBottom2.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanelBottom2.Name = "tableLayoutPanelBottom2";
            this.tableLayoutPanelBottom2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelBottom2_CellPaint);
            // 
            // panelBottom21
            // 
            this.panelBottom21.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom21.Controls.Add(this.tableLayoutPanelBottom212);
            this.panelBottom21.Controls.Add(this.pictureBoxBottom21);
            resources.ApplyResources(this.panelBottom21, "panelBottom21");
            this.panelBottom21.Name = "panelBottom21";
            // 
            // tableLayoutPanelBottom212
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom212, "tableLayoutPanelBottom212");
            this.tableLayoutPanelBottom212.Controls.Add(this.labelLat, 0, 0);
            this.tableLayoutPanelBottom212.Controls.Add(this.labelLon, 0, 1);
            this.tableLayoutPanelBottom212.Name = "tableLayoutPanelBottom212";
            // 
            // labelLat
            // 
            resources.ApplyResources(this.labelLat, "labelLat");
            this.labelLat.Name = "labelLat";
            // 
            // labelLon
            // 
            resources.ApplyResources(this.labelLon, "labelLon");
            this.labelLon.Name = "labelLon";
            // 
            // pictureBoxBottom21
            // 
            resources.ApplyResources(this.pictureBoxBottom21, "pictureBoxBottom21");
            this.pictureBoxBottom21.Name = "pictureBoxBottom21";
            this.pictureBoxBottom21.TabStop = false;
            // 
            // panelBottom22
            // 
            this.panelBottom22.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom22.Controls.Add(this.labelBottom222);
            this.panelBottom22.Controls.Add(this.labelSpeed);
            this.panelBottom22.Controls.Add(this.labelBottom221);
            resources.ApplyResources(this.panelBottom22, "panelBottom22");
            this.panelBottom22.Name = "panelBottom22";
            // 
            // labelBottom222
            // 
            resources.ApplyResources(this.labelBottom222, "labelBottom222");
            this.labelBottom222.Name = "labelBottom222";
            // 
            // labelSpeed
            // 
            resources.ApplyResources(this.labelSpeed, "labelSpeed");
            this.labelSpeed.Name = "labelSpeed";
            // 
            // labelBottom221
            // 
            resources.ApplyResources(this.labelBottom221, "labelBottom221");
            this.labelBottom221.Name = "labelBottom221";
            // 
            // tableLayoutPanelBottom23
            // 
            this.tableLayoutPanelBottom23.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelBottom23, "tableLayoutPanelBottom23");
            this.tableLayoutPanelBottom23.Controls.Add(this.labelBottom231, 0, 0);
            this.tableLayoutPanelBottom23.Controls.Add(this.tableLayoutPanelBottom232, 0, 1);
            this.tableLayoutPanelBottom23.Controls.Add(this.labelBottom233, 0, 2);
            this.tableLayoutPanelBottom23.Controls.Add(this.tableLayoutPanelBottom234, 0, 3);
            this.tableLayoutPanelBottom23.Name = "tableLayoutPanelBottom23";
            // 
            // labelBottom231
            // 
            resources.ApplyResources(this.labelBottom231, "labelBottom231");
            this.labelBottom231.Name = "labelBottom231";
            // 
            // tableLayoutPanelBottom232
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom232, "tableLayoutPanelBottom232");
            this.tableLayoutPanelBottom232.Controls.Add(this.labelCurrentDist, 0, 0);
            this.tableLayoutPanelBottom232.Controls.Add(this.labelBottom2322, 1, 0);
            this.tableLayoutPanelBottom232.Name = "tableLayoutPanelBottom232";
            // 
            // labelCurrentDist
            // 
            resources.ApplyResources(this.labelCurrentDist, "labelCurrentDist");
            this.labelCurrentDist.Name = "labelCurrentDist";
            // 
            // labelBottom2322
            // 
            resources.ApplyResources(this.labelBottom2322, "labelBottom2322");
            this.labelBottom2322.Name = "labelBottom2322";
            // 
            // labelBottom233
            // 
            resources.ApplyResources(this.labelBottom233, "labelBottom233");
            this.labelBottom233.Name = "labelBottom233";
            // 
            // tableLayoutPanelBottom234
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom234, "tableLayoutPanelBottom234");
            this.tableLayoutPanelBottom234.Controls.Add(this.labelTotalDist, 0, 0);
            this.tableLayoutPanelBottom234.Controls.Add(this.labelBottom2342, 1, 0);
            this.tableLayoutPanelBottom234.Name = "tableLayoutPanelBottom234";
            // 
            // labelTotalDist
            // 
            resources.ApplyResources(this.labelTotalDist, "labelTotalDist");
            this.labelTotalDist.Name = "labelTotalDist";
            // 
            // labelBottom2342
            // 
            resources.ApplyResources(this.labelBottom2342, "labelBottom2342");
            this.labelBottom2342.Name = "labelBottom2342";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelWorkArea);
            this.Controls.Add(this.myMenu1);
            this.MainMenuStrip = (System.Windows.Forms.MenuStrip)this.myMenu1;
            this.Name = "MainForm";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxVideos_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBoxVideos_DragEnter);
            this.myMenu1.ResumeLayout(false);
            this.myMenu1.PerformLayout();
            this.tableLayoutPanelWorkArea.ResumeLayout(false);
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelPlayer.ResumeLayout(false);
            this.panelPlayer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanelList.ResumeLayout(false);
            this.tableLayoutPanelListButtons.ResumeLayout(false);
            this.tableLayoutPanelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdd)).EndInit();
            this.tableLayoutPanelRemove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemove)).EndInit();
            this.panelBottom1.ResumeLayout(false);
            this.panelBottom13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCap)).EndInit();
            this.panelBottom12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonVolumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSlow)).EndInit();
            this.tableLayoutPanelBottom2.ResumeLayout(false);
            this.panelBottom21.ResumeLayout(false);
            this.tableLayoutPanelBottom212.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom21)).EndInit();
            this.panelBottom22.ResumeLayout(false);
            this.panelBottom22.PerformLayout();
            this.tableLayoutPanelBottom23.ResumeLayout(false);
            this.tableLayoutPanelBottom232.ResumeLayout(false);
            this.tableLayoutPanelBottom234.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyMenu myMenu1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWorkArea;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPlayer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelList;
        private System.Windows.Forms.ListBox listBoxVideos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelListButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdd;
        private System.Windows.Forms.PictureBox pictureBoxAdd;
        private System.Windows.Forms.Panel panelButtonsSpace;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRemove;
        private System.Windows.Forms.PictureBox pictureBoxRemove;
        private System.Windows.Forms.Panel panelBottom1;
        private System.Windows.Forms.Panel panelBottom12;
        private System.Windows.Forms.PictureBox buttonSlow;
        private System.Windows.Forms.PictureBox buttonPlay;
        private System.Windows.Forms.PictureBox buttonFull;
        private System.Windows.Forms.PictureBox buttonFast;
        private System.Windows.Forms.Panel panelBottom13;
        private System.Windows.Forms.PictureBox buttonCap;
        private System.Windows.Forms.PictureBox buttonMap;
        private System.Windows.Forms.PictureBox buttonSetting;
        private System.Windows.Forms.PictureBox buttonPic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom2;
        private System.Windows.Forms.Panel panelBottom21;
        private System.Windows.Forms.PictureBox pictureBoxBottom21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom212;
        private System.Windows.Forms.Label labelLat;
        private System.Windows.Forms.Label labelLon;
        private System.Windows.Forms.Panel panelBottom22;
        private System.Windows.Forms.Label labelBottom221;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label labelBottom222;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom23;
        private System.Windows.Forms.Label labelBottom231;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom232;
        private System.Windows.Forms.Label labelCurrentDist;
        private System.Windows.Forms.Label labelBottom2322;
        private System.Windows.Forms.Label labelBottom233;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom234;
        private System.Windows.Forms.Label labelTotalDist;
        private System.Windows.Forms.Label labelBottom2342;
        private System.Windows.Forms.Panel panelPlayer;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PlayBarEX.MusicBar musicBar1;
        private System.Windows.Forms.Label labelCurrentTime;
        private System.Windows.Forms.Label labelTotalTime;
        private System.Windows.Forms.PictureBox buttonVolumn;
    }
}
