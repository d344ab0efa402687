/*
 * Tests MainForm through its menus, key presses raised on the form and clicks on its status lamps.
 * M_API answers as the engine would, so LastMessage shows what reached it, and a lamp's
 * ImageIndex, 1 for on and 0 for off, shows what came back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ui;
using Xunit;

public unsafe class MainFormTests : Game
{
	private void Press(Keys keys)
	{
		Press(Main, keys);
	}

	private ToolStripMenuItem Menu(string name)
	{
		return Field<ToolStripMenuItem>(name);
	}

	private tagRECT View()
	{
		tagRECT rect;
		Assert.True(Main.GetGameViewRect(&rect));
		return rect;
	}

	private void MenuOpen(bool open)
	{
		// Raising these on the menu strip stands for opening and closing the menu bar.
		Raise(Field<MenuStrip>("MainMenu"), open ? "OnMenuActivate" : "OnMenuDeactivate", EventArgs.Empty);
	}

	private int Lamp(string name)
	{
		return Field<ToolStripStatusLabel>(name).ImageIndex;
	}

	[Fact]
	public void WindowMenusSizeTheGameViewByRatio()
	{
		Menu("WindowSVGAMenuItem").PerformClick();
		Assert.Equal(EGGLIB_UI_MENU_WINDOW_TYPE.EGGLIB_UI_MENU_WINDOW_SVGA, Main.WindowType());
		// Each window size keeps a 5:8 view: 800 × 5/8 = 500 and 1024 × 5/8 = 640, as 640 gives
		// 400.
		Assert.Equal(new Size(800, 500), new Size(View().right - View().left, View().bottom - View().top));

		Menu("WindowXGAMenuItem").PerformClick();
		Assert.Equal(EGGLIB_UI_MENU_WINDOW_TYPE.EGGLIB_UI_MENU_WINDOW_XGA, Main.WindowType());
		Assert.Equal(new Size(1024, 640), new Size(View().right - View().left, View().bottom - View().top));

		Menu("WindowVGAMenuItem").PerformClick();
		Assert.Equal(new Size(640, 400), new Size(View().right - View().left, View().bottom - View().top));
	}

	[Fact]
	public void AltEnterTogglesFullScreenAndBack()
	{
		Main.Show();
		Main.Location = new Point(30, 40);
		Menu("WindowSVGAMenuItem").PerformClick();

		// Full screen covers the primary monitor from the origin with the menu hidden; leaving it
		// goes back to VGA, not SVGA, at the old location.
		Press(Keys.Alt | Keys.Return);
		Assert.True(Main.IsFullScreen());
		Assert.Equal(SystemInformation.PrimaryMonitorSize, Main.Size);
		Assert.Equal(Point.Empty, Main.Location);
		Assert.False(Field<MenuStrip>("MainMenu").Visible);

		Press(Keys.Alt | Keys.Return);
		Assert.False(Main.IsFullScreen());
		Assert.Equal(EGGLIB_UI_MENU_WINDOW_TYPE.EGGLIB_UI_MENU_WINDOW_VGA, Main.WindowType());
		Assert.Equal(new Point(30, 40), Main.Location);
		Assert.Equal(640, View().right - View().left);
		Assert.True(Field<MenuStrip>("MainMenu").Visible);
	}

	[Fact]
	public void GameViewSitsBetweenTheBarsInAWindow()
	{
		tagRECT rect = View();
		// The view starts below the menu and drive toolbar and ends above the status bar.
		Assert.Equal(Field<MenuStrip>("MainMenu").Height + Field<ToolStrip>("DriveTool").Height, rect.top);
		Assert.Equal(Main.ClientSize.Height - Field<StatusStrip>("MainStatus").Height, rect.bottom);
	}

	[Theory]
	[InlineData(640, 400)]
	[InlineData(320, 400)]
	public void GameViewIsLetterboxedInFullScreen(int width, int height)
	{
		Main.SetGameViewSize(width, height);
		Menu("FullScreenMenuItem").PerformClick();

		tagRECT rect = View();
		Size client = Main.ClientSize;
		// The view touches one pair of edges and is centred between the other, keeping its ratio
		// to one decimal.
		Assert.True(rect.left == 0 || rect.top == 0);
		Assert.Equal(client.Width - rect.right, rect.left);
		Assert.Equal(client.Height - rect.bottom, rect.top);
		Assert.Equal((double)width / height, (double)(rect.right - rect.left) / (rect.bottom - rect.top), 1);
	}

	[Fact]
	public void FrameAndSpeedMenusAreWhatTheEngineReads()
	{
		Menu("FrameLowMenuItem").PerformClick();
		Menu("GSpeedX4MenuItem").PerformClick();
		Assert.Equal(EGGLIB_UI_MENU_FRAME_TYPE.EGGLIB_UI_MENU_FRAME_LOW, Main.Frame());
		Assert.Equal(EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X4, Main.GameSpeed());

		Menu("FrameHighMenuItem").PerformClick();
		Menu("GSpeedX_5MenuItem").PerformClick();
		Assert.Equal(EGGLIB_UI_MENU_FRAME_TYPE.EGGLIB_UI_MENU_FRAME_HIGH, Main.Frame());
		Assert.Equal(EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X_5, Main.GameSpeed());
		// Picking one frame item unchecks the others.
		Assert.False(Menu("FrameLowMenuItem").Checked);
	}

	[Fact]
	public void AltRResetsAndPutsBackTheStartDisksWhenAsked()
	{
		var drive1 = Field<ToolStripComboBox>("Drive1List");
		drive1.SelectedIndex = 1;

		Press(Keys.Alt | Keys.R);
		Assert.Equal("reset", M_API.LastMessage);
		// With ResetFDSelect off, reset leaves the picked disk; with it on, M_API puts back the
		// start disk through SelectDrive.
		Assert.Equal(1, drive1.SelectedIndex);

		UI.Config.ResetFDSelect(true);
		Press(Keys.Alt | Keys.R);
		Assert.Equal(0, drive1.SelectedIndex);
	}

	[Fact]
	public void PauseFromMenuKeyAndLampAsksTheEngine()
	{
		Menu("PauseMenuItem").PerformClick();
		Assert.Equal(1, Lamp("PauseStatus"));
		Press(Keys.Alt | Keys.P);
		Assert.Equal(0, Lamp("PauseStatus"));
		Field<ToolStripStatusLabel>("PauseLabel").PerformClick();
		Assert.Equal(1, Lamp("PauseStatus"));
		// Menu, Alt+P and the label each toggle pause; M_API's message drops the enum prefix,
		// giving PAUSE on.
		Assert.Equal("PAUSE on", M_API.LastMessage);
	}

	[Fact]
	public void OpenMenuHoldsTheGameAndResumesOnlyWhatItHeld()
	{
		// Opening the menu pauses, and closing it resumes only a pause the menu made, so a pause
		// chosen before stays.
		MenuOpen(true);
		Assert.Equal(1, Lamp("PauseStatus"));
		MenuOpen(false);
		Assert.Equal(0, Lamp("PauseStatus"));

		Menu("PauseMenuItem").PerformClick();
		MenuOpen(true);
		MenuOpen(false);
		Assert.Equal(1, Lamp("PauseStatus"));
	}

	[Fact]
	public void PauseAskedWhileTheMenuHoldsTheGameStays()
	{
		MenuOpen(true);
		Menu("PauseMenuItem").PerformClick();
		MenuOpen(false);
		// A pause chosen while the menu holds the game outlives the menu's resume.
		Assert.Equal(1, Lamp("PauseStatus"));
	}

	[Fact]
	public void BackgroundHaltsTheGameUnlessBackgroundRun()
	{
		// Losing focus pauses, and closing a menu does not lift that pause; only activation does.
		Raise(Main, "OnDeactivate", EventArgs.Empty);
		Assert.Equal(1, Lamp("PauseStatus"));
		MenuOpen(true);
		MenuOpen(false);
		Assert.Equal(1, Lamp("PauseStatus"));
		Raise(Main, "OnActivated", EventArgs.Empty);
		Assert.Equal(0, Lamp("PauseStatus"));

		// With BackgroundRun on, losing focus does not pause.
		UI.Config.BackgroundRun(true);
		Raise(Main, "OnDeactivate", EventArgs.Empty);
		Assert.Equal(0, Lamp("PauseStatus"));
	}

	[Fact]
	public void CapsAndKanaLampsAskTheEngineForTheOtherState()
	{
		// Clicking a lamp or its label asks the engine for the other state, and M_API answers
		// through SetStatus.
		Field<ToolStripStatusLabel>("CapsStatus").PerformClick();
		Field<ToolStripStatusLabel>("KanaLabel").PerformClick();
		Assert.Equal(1, Lamp("CapsStatus"));
		Assert.Equal(1, Lamp("KanaStatus"));
		Field<ToolStripStatusLabel>("CapsLabel").PerformClick();
		Assert.Equal(0, Lamp("CapsStatus"));
		Assert.Equal("CAPS off", M_API.LastMessage);
	}

	[Fact]
	public void LampsIgnoreValuesPastTheImages()
	{
		Main.SetStatus(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA, EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE);
		// Values with no lamp image, like 2 here, leave the last image: Kana stays 1 and drive 2
		// stays at WRITE's 2.
		Main.SetStatus(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA, (EGGLIB_UI_STATUS)2);
		Assert.Equal(1, Lamp("KanaStatus"));

		Main.SetDriveStatus(1, EGGLIB_UI_DRIVESTATUS.EGGLIB_UI_DRIVESTATUS_WRITE);
		Main.SetDriveStatus(1, (EGGLIB_UI_DRIVESTATUS)3);
		Assert.Equal(2, Field<ToolStripLabel>("Drive2Status").ImageIndex);
		Assert.Equal(0, Field<ToolStripLabel>("Drive1Status").ImageIndex);
	}

	[Fact]
	public void DiskThePlayerPicksGoesToTheEngine()
	{
		var drive2 = Field<ToolStripComboBox>("Drive2List");
		drive2.SelectedIndex = 0;
		Assert.Equal("drive 2: A.d77", M_API.LastMessage);

		// SelectDrive from the engine side moves the list without a new drive call, so the message
		// stays.
		Main.SelectDrive(1, 1);
		Assert.Equal("drive 2: A.d77", M_API.LastMessage);
		Assert.Equal(1, drive2.SelectedIndex);

		// SetDriveLabel takes a NUL-terminated byte string.
		fixed (sbyte* label = new sbyte[] { (sbyte)'F', (sbyte)'D', (sbyte)'0', 0 })
		{
			Main.SetDriveLabel(0, label);
		}
		Assert.Equal("FD0", Field<ToolStripLabel>("Drive1Label").Text);
	}

	[Fact]
	public void SwapDrivePutsDrive2First()
	{
		Main.SwapDrive();
		ToolStripItemCollection items = Field<ToolStrip>("DriveTool").Items;
		// After the swap drive 2's label and list lead; the odd positions hold other items not
		// checked here.
		Assert.Equal(7, items.Count);
		Assert.Same(Field<ToolStripLabel>("Drive2Label"), items[0]);
		Assert.Same(Field<ToolStripComboBox>("Drive2List"), items[2]);
		Assert.Same(Field<ToolStripLabel>("Drive1Label"), items[4]);
		Assert.Same(Field<ToolStripComboBox>("Drive1List"), items[6]);
	}

	[Fact]
	public void AltBackspaceCapturesAndReleasesTheMouse()
	{
		Press(Keys.Alt | Keys.Back);
		Assert.True(Menu("MouseMenuItem").Checked);
		Assert.Equal("mouse captured", M_API.LastMessage);

		Press(Keys.Alt | Keys.Back);
		Assert.False(Menu("MouseMenuItem").Checked);
		Assert.Equal("mouse released", M_API.LastMessage);
	}

	[Fact]
	public void AltEEndsTheLoopAndReleasesTheMouse()
	{
		// The timer fires once inside the loop Application.Run starts: it captures the mouse, then
		// Alt+E ends the loop, releasing the mouse and clearing UI.Main.
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			timer.Stop();
			Press(Keys.Alt | Keys.Back);
			Press(Keys.Alt | Keys.E);
		};
		timer.Start();
		Application.Run(Main);
		Assert.Null(UI.Main);
		Assert.Equal("mouse released", M_API.LastMessage);
	}
}
