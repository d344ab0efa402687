/*
 * Tests HotkeyButton and EnvConfig on their own, with no started program.
 */
using System.Windows.Forms;
using ui;
using Xunit;

public unsafe class RulesTests
{
	[Fact]
	public void HotkeyButtonKeepsModifiersBothWaysAndBackspaceClears()
	{
		using (HotkeyButton box = new HotkeyButton())
		{
			// The low byte is the key code and the high byte modifiers, Shift 1, Ctrl 2, Alt 4:
			// 0x0541 is 5 = Shift + Alt with 0x41 = A, and 0x0374 is 3 = Ctrl + Shift with 0x74 =
			// F5.
			box.Hotkey = 0x0541;
			Assert.Equal("Shift + Alt + A", box.Text);
			Assert.Equal(0x0541u, box.Hotkey);

			Game.Press(box, Keys.Control | Keys.Shift | Keys.F5);
			Assert.Equal("Ctrl + Shift + F5", box.Text);
			Assert.Equal(0x0374u, box.Hotkey);

			Game.Press(box, Keys.Back);
			Assert.Equal("なし", box.Text);
			Assert.Equal(0u, box.Hotkey);
		}
	}

	[Fact]
	public void EnvConfigClampsAndIgnoresWhatItCannotHold()
	{
		using (EnvConfig config = new EnvConfig())
		{
			// Out-of-range levels are held to 9 and 100; tenkey 10 and the empty path are not
			// stored.
			config.ScreenCapturePngOption(12);
			config.ScreenCaptureJpegOption(150);
			config.SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE.Max);
			config.Tenkey(10, 0x41);
			config.JoypadAssignType(2, EGGLIB_UI_JOYPAD_BUTTON.UP, EGGLIB_UI_ASSIGN_TYPE_VALUE.KEY);
			config.ScreenCapturePath(Game.Ansi("/tmp"));
			config.ScreenCapturePath(Game.Ansi(""));
			config.SoundSourceMidiDeviceName(null);

			Assert.Equal(9u, config.ScreenCapturePngOption());
			Assert.Equal(100u, config.ScreenCaptureJpegOption());
			Assert.Equal(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode6, config.SoundQuality());
			Assert.Equal(0u, config.Tenkey(10));
			Assert.Equal("/tmp", config.ScreenCapturePath());
			Assert.Null(config.SoundSourceMidiDeviceName());
		}
	}
}
