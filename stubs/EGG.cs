// Stand-in, not part of libEGGUI: the EGG engine's own start. It does the host's part
// only: fills UI.Config, creates UI.Main, lists the disk images given as arguments
// in both drives and paints the game view with M_API's last message.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ui;

/// <summary>
/// Start builds and returns the main form without running it, so tests can call it and run their
/// own loop; a 200 ms timer repaints the game view with M_API's message until the form is disposed.
/// </summary>
unsafe static class EGG
{
	[STAThread]
	static void Main(string[] args)
	{
		Application.Run(Start(args));
	}

	public static MainForm Start(string[] args)
	{
		string[] disks = new string[args.Length];
		sbyte*[] titles = new sbyte*[args.Length + 1];
		Timer frame = new Timer();
		int drive2 = args.Length > 1 ? 1 : -1;
		int i;

		for (i = 0; i < args.Length; i++)
		{
			disks[i] = Path.GetFileName(args[i]);
			titles[i] = Ansi(disks[i]);
		}

		UI.Config = new EnvConfig();
		UI.Config.Title(Ansi(args.Length > 0 ? disks[0] : "EGG"));
		UI.Config.FullScreenModeList().AddRange(new string[] { "640x480", "800x600", "1024x768" });
		for (i = 0; i < 10; i++)
		{
			UI.Config.Tenkey(i, (uint)(Keys.NumPad0 + i));
		}
		UI.Config.JoypadNum(2);
		UI.Config.DipEnableSet(1);
		UI.Config.DipMaskSet(0, 0xFF);
		UI.Config.DipMaskSet(1, 0xFF);

		UI.Main = new MainForm();
		UI.Main.CheckWindowVGAMenu();
		UI.Main.CheckFrameAutoMenu();
		UI.Main.CheckGSpeedX1Menu();
		UI.Main.EnableMouseMenu(true);
		fixed (sbyte** list = titles)
		{
			UI.Main.SetDriveList(0, list);
			UI.Main.SetDriveList(1, list);
		}
		M_API.Start(disks, 0, drive2);
		UI.Main.SelectDrive(0, 0);
		UI.Main.SelectDrive(1, drive2);

		UI.Main.Paint += new PaintEventHandler(Paint);
		frame.Interval = 200;
		frame.Tick += new EventHandler(Frame);
		frame.Start();
		UI.Main.Disposed += delegate { frame.Dispose(); };

		return UI.Main;
	}

	private static sbyte* Ansi(string text)
	{
		return (sbyte*)Marshal.StringToHGlobalAnsi(text).ToPointer();
	}

	private static void Frame(object sender, EventArgs e)
	{
		if (UI.Main != null)
		{
			UI.Main.Invalidate();
		}
	}

	private static void Paint(object sender, PaintEventArgs e)
	{
		MainForm form = (MainForm)sender;
		tagRECT rect;

		if (form.GetGameViewRect(&rect))
		{
			Rectangle view = Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom);
			e.Graphics.FillRectangle(Brushes.MidnightBlue, view);
			e.Graphics.DrawString(M_API.LastMessage + "\n" + form.Frame() + "\n" + form.GameSpeed(),
								  form.Font, Brushes.White, view);
		}
	}
}
