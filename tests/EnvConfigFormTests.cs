/*
 * Tests the settings dialog against the program Game starts, whose fresh UI.Config comes from
 * EGG.Start. Each test opens the dialog over that config and reads and sets its controls through
 * private fields by name. It then checks what Apply, OK, Cancel and the per-tab reset buttons
 * write back to UI.Config or to the main form's menus. Modal boxes block the test, so their
 * answers are queued beforehand with WhenModal.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ui;
using Xunit;

public unsafe class EnvConfigFormTests : Game
{
	private EnvConfigForm Dialog;

	private void Open()
	{
		// Shown modelessly so the test keeps running while the dialog is up; a test that opens
		// twice disposes the first dialog itself.
		Dialog = new EnvConfigForm();
		Dialog.Show();
	}

	private T Part<T>(string name)
	{
		return Field<T>(Dialog, name);
	}

	private void Click(string name)
	{
		Button button = Part<Button>(name);
		// Button.PerformClick does nothing on a control that cannot be selected, and controls on
		// an unselected tab page are not visible, so the tab holding the button, as parent or
		// grandparent, is selected first.
		if (button.Parent is TabPage || button.Parent.Parent is TabPage)
		{
			Part<TabControl>("Tab").SelectedTab = (TabPage)(button.Parent as TabPage ?? button.Parent.Parent);
		}
		button.PerformClick();
	}

	private Button[] Tenkeys()
	{
		return Part<Button[]>("_TenkeyButton");
	}

	/// <summary>
	/// The tests read joypad 0's entries at the bare button value and joypad 1's at 10 plus it.
	/// </summary>
	private Button[] Pads()
	{
		return Part<Button[]>("_JoypadButton");
	}

	/// <summary>
	/// Puts a value other than the start value on each tab, so the load checks prove the dialog
	/// read them: codes 0x41 and 0x44 show as A and D, 0x0250 as Ctrl + P, and DIP value 0x81 sets
	/// bits 0 and 7 of the second bank.
	/// </summary>
	private void FillConfig()
	{
		UI.Config.BackgroundRun(true);
		UI.Config.FullScreenMode(2);
		UI.Config.SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode2);
		UI.Config.SoundSourceFM(false);
		UI.Config.SoundSourceMidiDeviceNameList().AddRange(new[] { "MIDI A", "MIDI B" });
		UI.Config.SoundSourceMidiDeviceName(Ansi("MIDI B"));
		UI.Config.SoundFddSeek(true);
		UI.Config.Tenkey(3, 0x41);
		UI.Config.Joypad(true);
		UI.Config.JoypadAssignType(1, EGGLIB_UI_JOYPAD_BUTTON.RIGHT, EGGLIB_UI_ASSIGN_TYPE_VALUE.KEY);
		UI.Config.JoypadAssignOption1(1, EGGLIB_UI_JOYPAD_BUTTON.RIGHT, 0x44);
		UI.Config.DipSet(1, 0x81);
		UI.Config.QuickSave(true);
		UI.Config.ScreenCaptureKeyCode(0x0250);
		UI.Config.ScreenCaptureFileType(EGGLIB_UI_GRP_TYPE.JPEG);
		UI.Config.ScreenCaptureJpegOption(70);
		UI.Config.ScreenCapturePath(Ansi("/tmp/キャプチャ"));
	}

	public new void Dispose()
	{
		if (Dialog != null)
		{
			Dialog.Dispose();
		}
		base.Dispose();
	}

	[Fact]
	public void EveryTabLoadsFromTheConfigAndApplyWritesItBack()
	{
		FillConfig();
		Open();

		Assert.True(Part<CheckBox>("BackgroundRunCheckBox").Checked);
		Assert.Equal(2, Part<ComboBox>("GraphicsFullscreenModeComboBox").SelectedIndex);
		// Mode2 loads as the Low button, and the Middle button writes Mode4.
		Assert.True(Part<RadioButton>("SoundQualityLowRadioButton").Checked);
		Assert.False(Part<CheckBox>("SoundSourceFMCheckBox").Checked);
		Assert.Equal("MIDI B", Part<ComboBox>("SoundSourceMidiDeviceComboBox").SelectedItem);
		Assert.True(Part<CheckBox>("FDDSeekSoundCheckBox").Checked);
		Assert.Equal("A", Tenkeys()[3].Text);
		Assert.Equal("Num7", Tenkeys()[7].Text);
		Assert.True(Part<CheckBox>("EnableJoypadCheckBox").Checked);
		Assert.Equal("D", Pads()[10 + (int)EGGLIB_UI_JOYPAD_BUTTON.RIGHT].Text);
		// Joypad 0 has no assignment, and an unassigned button shows this text.
		Assert.Equal("なし", Pads()[0].Text);
		Assert.True(Part<CheckBox>("Dip2CheckBox0").Checked && Part<CheckBox>("Dip2CheckBox7").Checked);
		Assert.False(Part<CheckBox>("Dip2CheckBox1").Checked);
		Assert.True(Part<CheckBox>("EnableQuickSaveCheckBox").Checked);
		Assert.Equal("Ctrl + P", Part<HotkeyButton>("ScreenCaptureHotkey").Text);
		Assert.Equal(EGGLIB_UI_GRP_TYPE.JPEG, Part<SSConfigForm>("ScreenCaptureOptCfg").GrpType());
		Assert.Equal(70, Part<SSConfigForm>("ScreenCaptureOptCfg").JpegQuality());
		Assert.Equal("/tmp/キャプチャ", Part<TextBox>("ScreenCapturePathTextBox").Text);

		Part<CheckBox>("ResetFDSelectCheckBox").Checked = true;
		Part<ComboBox>("GraphicsFullscreenModeComboBox").SelectedIndex = 1;
		Part<RadioButton>("SoundQualityMiddleRadioButton").Checked = true;
		Part<ComboBox>("SoundSourceMidiDeviceComboBox").SelectedIndex = 0;
		// A click makes the button wait for a key; the KeyDown that follows assigns it, here
		// Keys.Z, read back as 0x5A.
		Raise(Tenkeys()[0], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		Raise(Tenkeys()[0], "OnKeyDown", new KeyEventArgs(Keys.Z));
		Part<CheckBox>("EnableJoypadCheckBox").Checked = false;
		Part<CheckBox>("Dip1CheckBox2").Checked = true;
		Part<TextBox>("ScreenCapturePathTextBox").Text = "/tmp/shots";
		Part<SSConfigForm>("ScreenCaptureOptCfg").GrpType(EGGLIB_UI_GRP_TYPE.BMP);
		Click("ApplyButton");

		Assert.True(UI.Config.ResetFDSelect());
		Assert.Equal(1, UI.Config.FullScreenMode());
		Assert.Equal(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode4, UI.Config.SoundQuality());
		Assert.Equal("MIDI A", UI.Config.SoundSourceMidiDeviceName());
		Assert.Equal(0x5Au, UI.Config.Tenkey(0));
		Assert.False(UI.Config.Joypad());
		// Turning the joypad off keeps its assignments.
		Assert.Equal(0x44u, UI.Config.JoypadAssignOption1(1, EGGLIB_UI_JOYPAD_BUTTON.RIGHT));
		// Checking bit 2 of the first bank gives 0x04; the untouched second bank keeps 0x81.
		Assert.Equal(0x04, UI.Config.DipGet(0));
		Assert.Equal(0x81, UI.Config.DipGet(1));
		Assert.Equal("/tmp/shots", UI.Config.ScreenCapturePath());
		Assert.Equal(EGGLIB_UI_GRP_TYPE.BMP, UI.Config.ScreenCaptureFileType());
		Assert.Equal(0x0250u, UI.Config.ScreenCaptureKeyCode());
	}

	[Fact]
	public void CancelWritesNothing()
	{
		// No FillConfig here, so the asserted values are the ones EGG.Start left in the fresh
		// config.
		Open();
		Part<CheckBox>("BackgroundRunCheckBox").Checked = true;
		Part<RadioButton>("SoundQualityNoneRadioButton").Checked = true;
		Part<CheckBox>("Dip1CheckBox0").Checked = true;
		Click("CancelButton");

		Assert.True(Dialog.IsDisposed);
		Assert.False(UI.Config.BackgroundRun());
		Assert.Equal(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode6, UI.Config.SoundQuality());
		Assert.Equal(0, UI.Config.DipGet(0));
	}

	[Fact]
	public void EachResetButtonRestoresItsTab()
	{
		FillConfig();
		// A PNG level other than the reset value, so reading 6 later shows the reset replaced it.
		UI.Config.ScreenCapturePngOption(2);
		Open();

		// Each reset button sets only its own tab's controls; nothing reaches UI.Config until OK.
		Click("ResetSystemButton");
		Click("ResetGraphicsButton");
		Click("ResetSoundButton");
		Click("ResetTenkeyButton");
		Click("ResetJoypadButton");
		Click("ResetMiscButton");

		// The system reset checks this box even though the config EGG.Start makes holds it false,
		// as MainFormTests shows.
		Assert.True(Part<CheckBox>("ResetFDSelectCheckBox").Checked);
		Assert.Equal(0, Part<ComboBox>("GraphicsFullscreenModeComboBox").SelectedIndex);
		Assert.True(Part<RadioButton>("SoundQualityHighRadioButton").Checked);
		Assert.True(Part<CheckBox>("SoundSourceFMCheckBox").Checked);
		Assert.Equal(0, Part<ComboBox>("SoundSourceMidiDeviceComboBox").SelectedIndex);
		Assert.False(Part<CheckBox>("FDDSeekSoundCheckBox").Checked);
		Assert.Equal("Num3", Tenkeys()[3].Text);
		Assert.False(Part<CheckBox>("EnableJoypadCheckBox").Checked);
		Assert.All(Pads(), pad => Assert.Equal("なし", pad.Text));
		Assert.False(Part<CheckBox>("EnableQuickSaveCheckBox").Checked);
		Assert.Equal("なし", Part<HotkeyButton>("ScreenCaptureHotkey").Text);
		Assert.Equal("", Part<TextBox>("ScreenCapturePathTextBox").Text);
		SSConfigForm format = Part<SSConfigForm>("ScreenCaptureOptCfg");
		Assert.Equal(EGGLIB_UI_GRP_TYPE.PNG, format.GrpType());
		Assert.Equal(6, format.PngCompLevel());
		Assert.Equal(80, format.JpegQuality());

		Click("OKButton");
		// 0x63 is Keys.NumPad3, the code the tenkey reset shows as Num3.
		Assert.Equal(0x63u, UI.Config.Tenkey(3));
		Assert.Equal(EGGLIB_UI_ASSIGN_TYPE_VALUE.UNDEF, UI.Config.JoypadAssignType(1, EGGLIB_UI_JOYPAD_BUTTON.RIGHT));
		Assert.Equal(0u, UI.Config.ScreenCaptureKeyCode());
	}

	[Fact]
	public void KeyButtonsTakeAPressedKeyButNotShiftAlone()
	{
		Open();
		Button tenkey = Tenkeys()[5];
		Button pad = Pads()[(int)EGGLIB_UI_JOYPAD_BUTTON.BUTTON1];

		// Without a click first the button is not waiting, so Q is ignored.
		Raise(tenkey, "OnKeyDown", new KeyEventArgs(Keys.Q));
		Assert.Equal("Num5", tenkey.Text);

		Raise(tenkey, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		// Shift on its own is ignored and the button keeps waiting, so D7 then assigns 0x37; once
		// assigned, it stops waiting and the second Q changes nothing.
		Raise(tenkey, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.ShiftKey));
		Assert.Equal("Num5", tenkey.Text);
		Raise(tenkey, "OnKeyDown", new KeyEventArgs(Keys.D7));
		Assert.Equal("7", tenkey.Text);
		Raise(tenkey, "OnKeyDown", new KeyEventArgs(Keys.Q));
		Assert.Equal("7", tenkey.Text);

		Raise(pad, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		// Joypad buttons take keys through PreviewKeyDown; Control alone is ignored the same way,
		// and Return is stored as 0x0D.
		Raise(pad, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.ControlKey));
		Assert.Equal("なし", pad.Text);
		Raise(pad, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Return));
		Assert.Equal("Enter", pad.Text);

		Click("ApplyButton");
		Assert.Equal(0x37u, UI.Config.Tenkey(5));
		Assert.Equal(EGGLIB_UI_ASSIGN_TYPE_VALUE.KEY, UI.Config.JoypadAssignType(0, EGGLIB_UI_JOYPAD_BUTTON.BUTTON1));
		Assert.Equal(0x0Du, UI.Config.JoypadAssignOption1(0, EGGLIB_UI_JOYPAD_BUTTON.BUTTON1));
	}

	[Fact]
	public void DipMasksEnableAndValuesCheck()
	{
		// Mask 0x0F enables boxes 0 to 3; value 0x12 has bits 1 and 4, so box 4 loads checked
		// though disabled.
		UI.Config.DipMaskSet(0, 0x0F);
		UI.Config.DipSet(0, 0x12);
		Open();

		Assert.True(Part<CheckBox>("Dip1CheckBox3").Enabled);
		Assert.False(Part<CheckBox>("Dip1CheckBox4").Enabled);
		Assert.True(Part<CheckBox>("Dip1CheckBox1").Checked);
		Assert.True(Part<CheckBox>("Dip1CheckBox4").Checked);
		Assert.False(Part<CheckBox>("Dip1CheckBox0").Checked);

		Part<CheckBox>("Dip1CheckBox0").Checked = true;
		Click("ApplyButton");
		// 0x12 plus bit 0 gives 0x13: the bit outside the mask stays as loaded.
		Assert.Equal(0x13, UI.Config.DipGet(0));
	}

	[Fact]
	public void HiddenAndDisabledPartsFollowTheConfig()
	{
		Open();
		// Control.Visible reports false for controls on a tab page that is not shown, so the page
		// holding the group is selected first.
		Part<TabControl>("Tab").SelectedTab = Part<TabPage>("MiscPage");
		Assert.True(Part<GroupBox>("QuickSaveGroup").Visible);
		Assert.True(Part<CheckBox>("ResetFDSelectCheckBox").Enabled);
		Assert.True(Part<CheckBox>("SoundSourceBeepCheckBox").Enabled);
		// Two joypad tabs because EGG.Start sets JoypadNum(2).
		Assert.Equal(2, Part<TabControl>("JoypadTab").TabPages.Count);
		Assert.Equal(7, Part<TabControl>("Tab").TabPages.Count);
		// The changed config below only shows once the dialog is opened again.
		Dialog.Dispose();

		UI.Config.HideQuickSave(true);
		UI.Config.QuickSave(true);
		UI.Config.FDEnable(false);
		UI.Config.SetSoundSourceBeep(false);
		UI.Config.JoypadNum(1);
		UI.Config.JoypadButtons(3);
		// DIP enable 0 removes the DIP switch page from the tab control rather than disabling it.
		UI.Config.DipEnableSet(0);
		Open();
		Part<TabControl>("Tab").SelectedTab = Part<TabPage>("MiscPage");

		Assert.False(Part<GroupBox>("QuickSaveGroup").Visible);
		Assert.False(Part<CheckBox>("ResetFDSelectCheckBox").Enabled);
		Assert.False(Part<CheckBox>("FDDSeekSoundCheckBox").Enabled);
		Assert.False(Part<CheckBox>("SoundSourceBeepCheckBox").Enabled);
		Assert.False(Part<CheckBox>("SoundSourceMidiCheckBox").Enabled);
		Assert.False(Part<ComboBox>("SoundSourceMidiDeviceComboBox").Enabled);
		Assert.Equal(1, Part<TabControl>("JoypadTab").TabPages.Count);
		Assert.DoesNotContain(Part<TabPage>("DipSwitchPage"), Part<TabControl>("Tab").TabPages.Cast<TabPage>());
		Assert.True(Pads()[(int)EGGLIB_UI_JOYPAD_BUTTON.BUTTON3].Enabled);
		Assert.False(Pads()[(int)EGGLIB_UI_JOYPAD_BUTTON.BUTTON4].Enabled);

		Click("ApplyButton");
		// Quick save was set on before opening, yet the quick-save menu stays disabled after Apply
		// while the option is hidden.
		Assert.False(Field<ToolStripMenuItem>("QuickSaveMenuItem").Enabled);
	}

	[Fact]
	public void QuickSaveAsksBeforeItIsEnabled()
	{
		Open();
		CheckBox quickSave = Part<CheckBox>("EnableQuickSaveCheckBox");
		string title = null;

		// Raising OnClick, not setting Checked, goes through the click handling that asks; setting
		// DialogResult closes the box with that answer.
		WhenModal(box => { title = box.Text; box.DialogResult = DialogResult.No; });
		Raise(quickSave, "OnClick", EventArgs.Empty);
		Assert.Equal("確認", title);
		Assert.False(quickSave.Checked);

		WhenModal(box => box.DialogResult = DialogResult.Yes);
		Raise(quickSave, "OnClick", EventArgs.Empty);
		Assert.True(quickSave.Checked);
	}

	[Fact]
	public void QuickSaveSlotsStampLoadAndReset()
	{
		ToolStripMenuItem save = Field<ToolStripMenuItem>("QuickSaveMenuItem");
		ToolStripMenuItem load = Field<ToolStripMenuItem>("QuickLoadMenuItem");
		ToolStripComboBox drive1 = Field<ToolStripComboBox>("Drive1List");
		// The quick-save menus start disabled and are enabled only once quick save is turned on
		// and applied.
		Assert.False(save.Enabled);

		Open();
		Part<CheckBox>("EnableQuickSaveCheckBox").Checked = true;
		Click("ApplyButton");
		Assert.True(save.Enabled && load.Enabled);

		// Item 2 is slot 3 in M_API's messages; saving stamps the same time on that slot's save
		// and load items and enables only that load item.
		save.DropDownItems[2].PerformClick();
		string stamp = ((ToolStripMenuItem)load.DropDownItems[2]).ShortcutKeyDisplayString;
		Assert.Matches(new Regex(@"^\[\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\]$"), stamp);
		Assert.Equal(stamp, ((ToolStripMenuItem)save.DropDownItems[2]).ShortcutKeyDisplayString);
		Assert.True(load.DropDownItems[2].Enabled);
		Assert.False(load.DropDownItems[1].Enabled);

		// Slot 3 was saved with drive 1 on the first disk, so loading it after picking the second
		// disk puts index 0 back through M_API's drive call.
		drive1.SelectedIndex = 1;
		load.DropDownItems[2].PerformClick();
		Assert.Equal(0, drive1.SelectedIndex);
		Assert.Equal("loaded slot 3", M_API.LastMessage);

		// This button acts at once, without Apply: it clears M_API's slots, disables the load item
		// and restores the dashed stamp.
		Click("ResetQuickSaveButton");
		Assert.False(load.DropDownItems[2].Enabled);
		Assert.Equal("[----/--/-- --:--:--]", ((ToolStripMenuItem)save.DropDownItems[2]).ShortcutKeyDisplayString);
		Assert.Equal("quick save slots cleared", M_API.LastMessage);
	}

	[Fact]
	public void AltSOpensTheDialogWhereThePrintScreenKeyIsTaken()
	{
		UI.Config.ScreenCaptureKeyCode(0x0250);
		string key = null;
		// Alt+S opens the dialog modally and Press returns only once it closes, so the steps
		// inside it are queued first.
		WhenModal(dialog =>
		{
			// Tab 6 holds the capture hotkey; DoEvents lets its focus take effect before the key
			// arrives.
			Field<TabControl>(dialog, "Tab").SelectedIndex = 6;
			Field<HotkeyButton>(dialog, "ScreenCaptureHotkey").Focus();
			Application.DoEvents();
			Main.PressPrintScreenKey();
			key = Field<HotkeyButton>(dialog, "ScreenCaptureHotkey").Text;
			Field<Button>(dialog, "OKButton").PerformClick();
		});
		Press(Main, Keys.Alt | Keys.S);

		Assert.Equal("PrintScreen", key);
		// PrintScreen replaced Ctrl + P with no modifier bits, and the main form drops its dialog
		// field once the dialog closes.
		Assert.Equal((uint)Keys.Snapshot, UI.Config.ScreenCaptureKeyCode());
		Assert.Null(Field<EnvConfigForm>("Config"));
	}

	[Fact]
	public void FormatDialogOkKeepsAndCancelRestores()
	{
		Open();
		SSConfigForm format = Part<SSConfigForm>("ScreenCaptureOptCfg");
		int shown = 0;

		WhenModal(dialog =>
		{
			shown++;
			Field<RadioButton>(dialog, "JpegRadioButton").Checked = true;
			Field<TrackBar>(dialog, "JpegQuoTrackBar").Value = 55;
			Field<Button>(dialog, "OKButton").PerformClick();
		});
		Click("ScreenCaptureConfigButton");
		Assert.Equal(EGGLIB_UI_GRP_TYPE.JPEG, format.GrpType());
		Assert.Equal(55, format.JpegQuality());

		WhenModal(dialog =>
		{
			shown++;
			Field<RadioButton>(dialog, "BmpRadioButton").Checked = true;
			Field<TrackBar>(dialog, "JpegQuoTrackBar").Value = 10;
			Field<Button>(dialog, "CancelButton").PerformClick();
		});
		// Cancel restores the format and the controls to what the last OK left, dropping the
		// callback's BMP and 10.
		Click("ScreenCaptureConfigButton");
		Assert.Equal(2, shown);
		Assert.Equal(EGGLIB_UI_GRP_TYPE.JPEG, format.GrpType());
		Assert.True(Field<RadioButton>(format, "JpegRadioButton").Checked);
		Assert.Equal(55, Field<TrackBar>(format, "JpegQuoTrackBar").Value);

		// A PNG level of 12 is cut to 9 and a JPEG quality of -3 raised to 0.
		format.PngCompLevel(12);
		format.JpegQuality(-3);
		Assert.Equal(9, format.PngCompLevel());
		Assert.Equal(0, format.JpegQuality());
	}

	[Fact]
	public void PathButtonPutsTheChosenFolderInTheBox()
	{
		Open();
		// The folder browser shows on another thread, so the test polls OpenForms for a modal form
		// other than the dialog and clicks its OK through Invoke.
		Click("ScreenCapturePathButton");
		Form browser = null;
		Until(() =>
		{
			try
			{
				return (browser = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Dialog && form.Modal)) != null;
			}
			catch (InvalidOperationException)
			{
				return false; // the browser's thread is adding it to OpenForms
			}
		});
		browser.Invoke(new MethodInvoker(() => browser.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick()));
		// OK without picking another folder is expected to give Application.StartupPath.
		Until(() => Part<TextBox>("ScreenCapturePathTextBox").Text == Application.StartupPath);
	}

	/// <summary>
	/// Pumps messages until done holds, failing the test after 10 seconds.
	/// </summary>
	private static void Until(Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(10);
		while (!done())
		{
			Assert.True(DateTime.Now < end);
			Application.DoEvents();
		}
	}

	[Fact]
	public void VolumeButtonSaysWhenNoMixerStarts()
	{
		Open();
		string title = null;
		// An error box is expected when no mixer starts, answered with OK.
		WhenModal(box => { title = box.Text; box.DialogResult = DialogResult.OK; });
		Click("SoundVolumeButton");
		Assert.Equal("エラー", title);
	}
}
