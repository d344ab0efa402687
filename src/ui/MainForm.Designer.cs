using System;
using System.Drawing;
using System.Windows.Forms;

namespace ui
{
unsafe public partial class MainForm : Form
{
		////

		private void DisposeComponents()
		{
				if (components != null)
				{
						components.Dispose();
				}
		}

		private void InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
				this.MainMenu = new System.Windows.Forms.MenuStrip();
				this.DisplayModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FullScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.WindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.WindowVGAMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.WindowSVGAMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.WindowXGAMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.ConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FrameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FrameAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FrameLowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FrameMiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FrameHighMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.GSpeedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.GSpeedX_5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.GSpeedX1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.GSpeedX2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.GSpeedX4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.EnvConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.SaveFileManagerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.QuickSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.QuickLoadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.ControlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.RestartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.PauseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.MouseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.DriveTool = new System.Windows.Forms.ToolStrip();
				this.Drive1Label = new System.Windows.Forms.ToolStripLabel();
				this.Drive1Status = new System.Windows.Forms.ToolStripLabel();
				this.Drive1List = new System.Windows.Forms.ToolStripComboBox();
				this.DriveSeparator = new System.Windows.Forms.ToolStripSeparator();
				this.Drive2Label = new System.Windows.Forms.ToolStripLabel();
				this.Drive2Status = new System.Windows.Forms.ToolStripLabel();
				this.Drive2List = new System.Windows.Forms.ToolStripComboBox();
				this.MainStatus = new System.Windows.Forms.StatusStrip();
				this.MiscStatus = new System.Windows.Forms.ToolStripStatusLabel();
				this.PauseLabel = new System.Windows.Forms.ToolStripStatusLabel();
				this.PauseStatus = new System.Windows.Forms.ToolStripStatusLabel();
				this.CapsLabel = new System.Windows.Forms.ToolStripStatusLabel();
				this.CapsStatus = new System.Windows.Forms.ToolStripStatusLabel();
				this.KanaLabel = new System.Windows.Forms.ToolStripStatusLabel();
				this.KanaStatus = new System.Windows.Forms.ToolStripStatusLabel();
				this.DriveStatusImageList = new System.Windows.Forms.ImageList(this.components);
				this.StatusImageList = new System.Windows.Forms.ImageList(this.components);
				this.MainMenu.SuspendLayout();
				this.DriveTool.SuspendLayout();
				this.MainStatus.SuspendLayout();
				this.SuspendLayout();
				// 
				// MainMenu
				// 
				this.MainMenu.BackColor = System.Drawing.SystemColors.Control;
				this.MainMenu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
				this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DisplayModeMenuItem,
            this.ConfigMenuItem,
            this.QuickSaveMenuItem,
            this.QuickLoadMenuItem,
            this.ControlMenuItem,
            this.PauseMenuItem,
            this.MouseMenuItem});
				this.MainMenu.Location = new System.Drawing.Point(0, 0);
				this.MainMenu.Name = "MainMenu";
				this.MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
				this.MainMenu.Size = new System.Drawing.Size(632, 24);
				this.MainMenu.TabIndex = 0;
				// 
				// DisplayModeMenuItem
				// 
				this.DisplayModeMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.DisplayModeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FullScreenMenuItem,
            this.WindowMenuItem});
				this.DisplayModeMenuItem.Name = "DisplayModeMenuItem";
				this.DisplayModeMenuItem.Size = new System.Drawing.Size(69, 20);
				this.DisplayModeMenuItem.Text = "画面モード";
				// 
				// FullScreenMenuItem
				// 
				this.FullScreenMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.FullScreenMenuItem.Name = "FullScreenMenuItem";
				this.FullScreenMenuItem.Size = new System.Drawing.Size(131, 22);
				this.FullScreenMenuItem.Text = "フルスクリーン";
				this.FullScreenMenuItem.Click += new System.EventHandler(this.FullScreenMenuItem_Click);
				// 
				// WindowMenuItem
				// 
				this.WindowMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.WindowMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WindowVGAMenuItem,
            this.WindowSVGAMenuItem,
            this.WindowXGAMenuItem});
				this.WindowMenuItem.Name = "WindowMenuItem";
				this.WindowMenuItem.Size = new System.Drawing.Size(131, 22);
				this.WindowMenuItem.Text = "ウインドウ";
				// 
				// WindowVGAMenuItem
				// 
				this.WindowVGAMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.WindowVGAMenuItem.Name = "WindowVGAMenuItem";
				this.WindowVGAMenuItem.Size = new System.Drawing.Size(134, 22);
				this.WindowVGAMenuItem.Text = "標準";
				this.WindowVGAMenuItem.Click += new System.EventHandler(this.WindowVGAMenuItem_Click);
				// 
				// WindowSVGAMenuItem
				// 
				this.WindowSVGAMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.WindowSVGAMenuItem.Name = "WindowSVGAMenuItem";
				this.WindowSVGAMenuItem.Size = new System.Drawing.Size(134, 22);
				this.WindowSVGAMenuItem.Text = "拡大(1.25倍)";
				this.WindowSVGAMenuItem.Click += new System.EventHandler(this.WindowSVGAMenuItem_Click);
				// 
				// WindowXGAMenuItem
				// 
				this.WindowXGAMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.WindowXGAMenuItem.Name = "WindowXGAMenuItem";
				this.WindowXGAMenuItem.Size = new System.Drawing.Size(134, 22);
				this.WindowXGAMenuItem.Text = "拡大(1.6倍)";
				this.WindowXGAMenuItem.Click += new System.EventHandler(this.WindowXGAMenuItem_Click);
				// 
				// ConfigMenuItem
				// 
				this.ConfigMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.ConfigMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FrameMenuItem,
            this.GSpeedMenuItem,
            this.EnvConfigMenuItem,
            this.SaveFileManagerMenuItem});
				this.ConfigMenuItem.Name = "ConfigMenuItem";
				this.ConfigMenuItem.Size = new System.Drawing.Size(41, 20);
				this.ConfigMenuItem.Text = "設定";
				// 
				// FrameMenuItem
				// 
				this.FrameMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.FrameMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FrameAutoMenuItem,
            this.FrameLowMenuItem,
            this.FrameMiddleMenuItem,
            this.FrameHighMenuItem});
				this.FrameMenuItem.Name = "FrameMenuItem";
				this.FrameMenuItem.Size = new System.Drawing.Size(180, 22);
				this.FrameMenuItem.Text = "画面描き換え頻度";
				// 
				// FrameAutoMenuItem
				// 
				this.FrameAutoMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.FrameAutoMenuItem.Name = "FrameAutoMenuItem";
				this.FrameAutoMenuItem.Size = new System.Drawing.Size(94, 22);
				this.FrameAutoMenuItem.Text = "自動";
				this.FrameAutoMenuItem.Click += new System.EventHandler(this.FrameAutoMenuItem_Click);
				// 
				// FrameLowMenuItem
				// 
				this.FrameLowMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.FrameLowMenuItem.Name = "FrameLowMenuItem";
				this.FrameLowMenuItem.Size = new System.Drawing.Size(94, 22);
				this.FrameLowMenuItem.Text = "低";
				this.FrameLowMenuItem.Click += new System.EventHandler(this.FrameLowMenuItem_Click);
				// 
				// FrameMiddleMenuItem
				// 
				this.FrameMiddleMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.FrameMiddleMenuItem.Name = "FrameMiddleMenuItem";
				this.FrameMiddleMenuItem.Size = new System.Drawing.Size(94, 22);
				this.FrameMiddleMenuItem.Text = "中";
				this.FrameMiddleMenuItem.Click += new System.EventHandler(this.FrameMiddleMenuItem_Click);
				// 
				// FrameHighMenuItem
				// 
				this.FrameHighMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.FrameHighMenuItem.Name = "FrameHighMenuItem";
				this.FrameHighMenuItem.Size = new System.Drawing.Size(94, 22);
				this.FrameHighMenuItem.Text = "高";
				this.FrameHighMenuItem.Click += new System.EventHandler(this.FrameHighMenuItem_Click);
				// 
				// GSpeedMenuItem
				// 
				this.GSpeedMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.GSpeedMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GSpeedX_5MenuItem,
            this.GSpeedX1MenuItem,
            this.GSpeedX2MenuItem,
            this.GSpeedX4MenuItem});
				this.GSpeedMenuItem.Name = "GSpeedMenuItem";
				this.GSpeedMenuItem.Size = new System.Drawing.Size(180, 22);
				this.GSpeedMenuItem.Text = "ゲームスピード";
				// 
				// GSpeedX_5MenuItem
				// 
				this.GSpeedX_5MenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.GSpeedX_5MenuItem.Name = "GSpeedX_5MenuItem";
				this.GSpeedX_5MenuItem.Size = new System.Drawing.Size(94, 22);
				this.GSpeedX_5MenuItem.Text = "x0.5";
				this.GSpeedX_5MenuItem.Click += new System.EventHandler(this.GSpeedX_5MenuItem_Click);
				// 
				// GSpeedX1MenuItem
				// 
				this.GSpeedX1MenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.GSpeedX1MenuItem.Name = "GSpeedX1MenuItem";
				this.GSpeedX1MenuItem.Size = new System.Drawing.Size(94, 22);
				this.GSpeedX1MenuItem.Text = "x1";
				this.GSpeedX1MenuItem.Click += new System.EventHandler(this.GSpeedX1MenuItem_Click);
				// 
				// GSpeedX2MenuItem
				// 
				this.GSpeedX2MenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.GSpeedX2MenuItem.Name = "GSpeedX2MenuItem";
				this.GSpeedX2MenuItem.Size = new System.Drawing.Size(94, 22);
				this.GSpeedX2MenuItem.Text = "x2";
				this.GSpeedX2MenuItem.Click += new System.EventHandler(this.GSpeedX2MenuItem_Click);
				// 
				// GSpeedX4MenuItem
				// 
				this.GSpeedX4MenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.GSpeedX4MenuItem.Name = "GSpeedX4MenuItem";
				this.GSpeedX4MenuItem.Size = new System.Drawing.Size(94, 22);
				this.GSpeedX4MenuItem.Text = "x4";
				this.GSpeedX4MenuItem.Click += new System.EventHandler(this.GSpeedX4MenuItem_Click);
				// 
				// EnvConfigMenuItem
				// 
				this.EnvConfigMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.EnvConfigMenuItem.Name = "EnvConfigMenuItem";
				this.EnvConfigMenuItem.Size = new System.Drawing.Size(180, 22);
				this.EnvConfigMenuItem.Text = "環境設定";
				this.EnvConfigMenuItem.Click += new System.EventHandler(this.EnvConfigMenuItem_Click);
				// 
				// SaveFileManagerMenuItem
				// 
				this.SaveFileManagerMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.SaveFileManagerMenuItem.Name = "SaveFileManagerMenuItem";
				this.SaveFileManagerMenuItem.Size = new System.Drawing.Size(180, 22);
				this.SaveFileManagerMenuItem.Text = "セーブファイルマネージャ";
				this.SaveFileManagerMenuItem.Click += new System.EventHandler(this.SaveFileManagerMenuItem_Click);
				// 
				// QuickSaveMenuItem
				// 
				this.QuickSaveMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.QuickSaveMenuItem.Name = "QuickSaveMenuItem";
				this.QuickSaveMenuItem.Size = new System.Drawing.Size(78, 20);
				this.QuickSaveMenuItem.Text = "クイックセーブ";
				// 
				// QuickLoadMenuItem
				// 
				this.QuickLoadMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.QuickLoadMenuItem.Name = "QuickLoadMenuItem";
				this.QuickLoadMenuItem.Size = new System.Drawing.Size(77, 20);
				this.QuickLoadMenuItem.Text = "クイックロード";
				// 
				// ControlMenuItem
				// 
				this.ControlMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
				this.ControlMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.ControlMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RestartMenuItem,
            this.ExitMenuItem});
				this.ControlMenuItem.Name = "ControlMenuItem";
				this.ControlMenuItem.Size = new System.Drawing.Size(41, 20);
				this.ControlMenuItem.Text = "終了";
				// 
				// RestartMenuItem
				// 
				this.RestartMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.RestartMenuItem.Name = "RestartMenuItem";
				this.RestartMenuItem.Size = new System.Drawing.Size(135, 22);
				this.RestartMenuItem.Text = "リセットする";
				this.RestartMenuItem.Click += new System.EventHandler(this.RestartMenuItem_Click);
				// 
				// ExitMenuItem
				// 
				this.ExitMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.ExitMenuItem.Name = "ExitMenuItem";
				this.ExitMenuItem.Size = new System.Drawing.Size(135, 22);
				this.ExitMenuItem.Text = "ゲーム終了";
				this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
				// 
				// PauseMenuItem
				// 
				this.PauseMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
				this.PauseMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.PauseMenuItem.Name = "PauseMenuItem";
				this.PauseMenuItem.Size = new System.Drawing.Size(65, 20);
				this.PauseMenuItem.Text = "一時停止";
				this.PauseMenuItem.Click += new System.EventHandler(this.PauseMenuItem_Click);
				// 
				// MouseMenuItem
				// 
				this.MouseMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
				this.MouseMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.MouseMenuItem.Name = "MouseMenuItem";
				this.MouseMenuItem.Size = new System.Drawing.Size(44, 20);
				this.MouseMenuItem.Text = "マウス";
				this.MouseMenuItem.Click += new System.EventHandler(this.MouseMenuItem_Click);
				// 
				// DriveTool
				// 
				this.DriveTool.BackColor = System.Drawing.SystemColors.Control;
				this.DriveTool.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
				this.DriveTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
				this.DriveTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Drive1Label,
            this.Drive1Status,
            this.Drive1List,
            this.DriveSeparator,
            this.Drive2Label,
            this.Drive2Status,
            this.Drive2List});
				this.DriveTool.Location = new System.Drawing.Point(0, 24);
				this.DriveTool.Name = "DriveTool";
				this.DriveTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
				this.DriveTool.Size = new System.Drawing.Size(632, 28);
				this.DriveTool.TabIndex = 1;
				// 
				// Drive1Label
				// 
				this.Drive1Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.Drive1Label.Name = "Drive1Label";
				this.Drive1Label.Size = new System.Drawing.Size(46, 25);
				this.Drive1Label.Text = "ドライブ1";
				// 
				// Drive1Status
				// 
				this.Drive1Status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.Drive1Status.Name = "Drive1Status";
				this.Drive1Status.Size = new System.Drawing.Size(0, 25);
				// 
				// Drive1List
				// 
				this.Drive1List.DropDownHeight = 300;
				this.Drive1List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.Drive1List.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Drive1List.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
				this.Drive1List.IntegralHeight = false;
				this.Drive1List.Margin = new System.Windows.Forms.Padding(5, 2, 3, 3);
				this.Drive1List.MaxDropDownItems = 32;
				this.Drive1List.Name = "Drive1List";
				this.Drive1List.Size = new System.Drawing.Size(180, 23);
				// 
				// DriveSeparator
				// 
				this.DriveSeparator.Margin = new System.Windows.Forms.Padding(0, 1, 0, 4);
				this.DriveSeparator.Name = "DriveSeparator";
				this.DriveSeparator.Size = new System.Drawing.Size(6, 23);
				// 
				// Drive2Label
				// 
				this.Drive2Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.Drive2Label.Name = "Drive2Label";
				this.Drive2Label.Size = new System.Drawing.Size(46, 25);
				this.Drive2Label.Text = "ドライブ2";
				// 
				// Drive2Status
				// 
				this.Drive2Status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.Drive2Status.Name = "Drive2Status";
				this.Drive2Status.Size = new System.Drawing.Size(0, 25);
				// 
				// Drive2List
				// 
				this.Drive2List.DropDownHeight = 300;
				this.Drive2List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.Drive2List.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Drive2List.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Drive2List.IntegralHeight = false;
				this.Drive2List.Margin = new System.Windows.Forms.Padding(5, 2, 1, 3);
				this.Drive2List.MaxDropDownItems = 32;
				this.Drive2List.Name = "Drive2List";
				this.Drive2List.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
				this.Drive2List.Size = new System.Drawing.Size(180, 23);
				// 
				// MainStatus
				// 
				this.MainStatus.BackColor = System.Drawing.SystemColors.Control;
				this.MainStatus.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
				this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MiscStatus,
            this.PauseLabel,
            this.PauseStatus,
            this.CapsLabel,
            this.CapsStatus,
            this.KanaLabel,
            this.KanaStatus});
				this.MainStatus.Location = new System.Drawing.Point(0, 430);
				this.MainStatus.Name = "MainStatus";
				this.MainStatus.Size = new System.Drawing.Size(632, 22);
				this.MainStatus.SizingGrip = false;
				this.MainStatus.TabIndex = 2;
				// 
				// MiscStatus
				// 
				this.MiscStatus.Name = "MiscStatus";
				this.MiscStatus.Size = new System.Drawing.Size(459, 17);
				this.MiscStatus.Spring = true;
				// 
				// PauseLabel
				// 
				this.PauseLabel.BackColor = System.Drawing.SystemColors.ControlDark;
				this.PauseLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.PauseLabel.Name = "PauseLabel";
				this.PauseLabel.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
				this.PauseLabel.Size = new System.Drawing.Size(48, 17);
				this.PauseLabel.Text = "PAUSE";
				this.PauseLabel.Click += new System.EventHandler(this.PauseLabel_Click);
				// 
				// PauseStatus
				// 
				this.PauseStatus.BackColor = System.Drawing.SystemColors.ControlDark;
				this.PauseStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.PauseStatus.Name = "PauseStatus";
				this.PauseStatus.Size = new System.Drawing.Size(0, 17);
				this.PauseStatus.Click += new System.EventHandler(this.PauseStatus_Click);
				// 
				// CapsLabel
				// 
				this.CapsLabel.BackColor = System.Drawing.SystemColors.ControlDark;
				this.CapsLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.CapsLabel.Name = "CapsLabel";
				this.CapsLabel.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
				this.CapsLabel.Size = new System.Drawing.Size(41, 17);
				this.CapsLabel.Text = "CAPS";
				this.CapsLabel.Click += new System.EventHandler(this.CapsLabel_Click);
				// 
				// CapsStatus
				// 
				this.CapsStatus.BackColor = System.Drawing.SystemColors.ControlDark;
				this.CapsStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.CapsStatus.Name = "CapsStatus";
				this.CapsStatus.Size = new System.Drawing.Size(0, 17);
				this.CapsStatus.Click += new System.EventHandler(this.CapsStatus_Click);
				// 
				// KanaLabel
				// 
				this.KanaLabel.BackColor = System.Drawing.SystemColors.ControlDark;
				this.KanaLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
				this.KanaLabel.Name = "KanaLabel";
				this.KanaLabel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
				this.KanaLabel.Size = new System.Drawing.Size(32, 17);
				this.KanaLabel.Text = "カナ";
				this.KanaLabel.Click += new System.EventHandler(this.KanaLabel_Click);
				// 
				// KanaStatus
				// 
				this.KanaStatus.BackColor = System.Drawing.SystemColors.ControlDark;
				this.KanaStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.KanaStatus.Name = "KanaStatus";
				this.KanaStatus.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
				this.KanaStatus.Size = new System.Drawing.Size(6, 17);
				this.KanaStatus.Click += new System.EventHandler(this.KanaStatus_Click);
				// 
				// DriveStatusImageList
				// 
				this.DriveStatusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DriveStatusImageList.ImageStream")));
				this.DriveStatusImageList.TransparentColor = System.Drawing.Color.Transparent;
				this.DriveStatusImageList.Images.SetKeyName(0, "DriveStatusInactive");
				this.DriveStatusImageList.Images.SetKeyName(1, "DriveStatusRead");
				this.DriveStatusImageList.Images.SetKeyName(2, "DriveStatusWrite");
				// 
				// StatusImageList
				// 
				this.StatusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StatusImageList.ImageStream")));
				this.StatusImageList.TransparentColor = System.Drawing.Color.Transparent;
				this.StatusImageList.Images.SetKeyName(0, "StatusInactive");
				this.StatusImageList.Images.SetKeyName(1, "StatusActive");
				// 
				// MainForm
				// 
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
				this.BackColor = System.Drawing.Color.Black;
				this.ClientSize = new System.Drawing.Size(632, 452);
				this.Controls.Add(this.MainStatus);
				this.Controls.Add(this.DriveTool);
				this.Controls.Add(this.MainMenu);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.ImeMode = System.Windows.Forms.ImeMode.Disable;
				this.MainMenuStrip = this.MainMenu;
				this.MaximizeBox = false;
				this.Name = "MainForm";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "EGG";
				this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
				this.Closed += new System.EventHandler(this.MainForm_Closed);
				this.Activated += new System.EventHandler(this.MainForm_Activated);
				this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
				this.MainMenu.ResumeLayout(false);
				this.MainMenu.PerformLayout();
				this.DriveTool.ResumeLayout(false);
				this.DriveTool.PerformLayout();
				this.MainStatus.ResumeLayout(false);
				this.MainStatus.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();

		}
}

}
