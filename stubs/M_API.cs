// Stand-in, not part of libEGGUI: what the UI calls on the native side on Windows,
// user32 (PostMessageA, GetKeyState) and the EGG engine's EGGLIB_UI_* entry points.
// The engine emulates the game's machine; here it keeps only the state the UI can see
// (drives, lamps, quick-save slots), answers through UI.Main like the real one and
// writes what it did to standard output.
using System;
using System.Windows.Forms;
using ui;

/// <summary>
/// Tests read LastMessage to see the last engine call the UI made.
/// </summary>
unsafe static class M_API
{
	public const uint WM_QUIT = 0x0012;

	public static string LastMessage = "";

	private static string[] Disks = new string[0];
	private static int[] StartDrive = { -1, -1 };
	private static int[] Drive = { -1, -1 };
	private static bool Caps;
	private static bool Kana;
	private static int[][] Slots = new int[10][];

	/// <summary>
	/// Unlike user32's PostMessageA, which queues any message for hWnd, this stub drops all but
	/// WM_QUIT, which ends the current thread's message loop at once.
	/// </summary>
	public static int PostMessageA(HWND__* hWnd, uint Msg, uint wParam, int lParam)
	{
		if (Msg == WM_QUIT)
		{
			Application.ExitThread();
		}
		return 1;
	}

	/// <summary>
	/// Unlike user32, only right Control ever reports down, whenever either Control is held, and no
	/// key reports a toggled state.
	/// </summary>
	public static short GetKeyState(int nVirtKey)
	{
		if ((nVirtKey == (int)Keys.RControlKey) && ((Control.ModifierKeys & Keys.Control) != 0))
		{
			return -128;
		}
		return 0;
	}

	public static void Start(string[] disks, int drive1, int drive2)
	{
		Disks = disks;
		StartDrive = new int[] { drive1, drive2 };
		Drive = new int[] { drive1, drive2 };
		Caps = false;
		Kana = false;
		Slots = new int[10][];
	}

	public static void EGGLIB_UI_Reset()
	{
		if (UI.Config.ResetFDSelect())
		{
			EGGLIB_UI_Drive(0, StartDrive[0]);
			EGGLIB_UI_Drive(1, StartDrive[1]);
		}
		Say("reset");
	}

	public static void EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE type, EGGLIB_UI_STATUS status)
	{
		bool active = status == EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE;
		if (type == EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_CAPS)
		{
			Caps = active;
		}
		if (type == EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA)
		{
			Kana = active;
		}
		if (UI.Main != null)
		{
			UI.Main.SetStatus(type, status);
		}
		Say(type.ToString().Substring("EGGLIB_UI_STATUS_".Length) + (active ? " on" : " off"));
	}

	public static void EGGLIB_UI_Drive(int drive, int index)
	{
		if ((index < 0) || (index >= Disks.Length))
		{
			index = -1;
		}
		Drive[drive] = index;
		if (UI.Main != null)
		{
			UI.Main.SelectDrive(drive, index);
		}
		Say(string.Format("drive {0}: {1}", drive + 1, index < 0 ? "empty" : Disks[index]));
	}

	public static void EGGLIB_UI_QuickSave(int index)
	{
		Slots[index] = new int[] { Drive[0], Drive[1], Caps ? 1 : 0, Kana ? 1 : 0 };
		Say(string.Format("saved slot {0}", index + 1));
	}

	public static void EGGLIB_UI_QuickLoad(int index)
	{
		int[] slot = Slots[index];
		if (slot == null)
		{
			Say(string.Format("slot {0} holds no data", index + 1));
			return;
		}
		EGGLIB_UI_Drive(0, slot[0]);
		EGGLIB_UI_Drive(1, slot[1]);
		EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_CAPS, (EGGLIB_UI_STATUS)slot[2]);
		EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA, (EGGLIB_UI_STATUS)slot[3]);
		Say(string.Format("loaded slot {0}", index + 1));
	}

	public static void EGGLIB_UI_QuickSaveReset()
	{
		Slots = new int[10][];
		Say("quick save slots cleared");
	}

	public static void EGGLIB_UI_Mouse(bool capture)
	{
		Say(capture ? "mouse captured" : "mouse released");
	}

	private static void Say(string message)
	{
		LastMessage = message;
		Console.WriteLine(message);
	}
}
