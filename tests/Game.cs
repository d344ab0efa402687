/*
 * xUnit makes a new instance per test, so each test starts its own MainForm with a new UI.Config;
 * the helpers reach private fields and protected handlers by reflection so tests can act as the
 * user.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ui;

// Starts the program as EGG.cs does, with two disks, and gives the tests its parts.
public class Game : IDisposable
{
	protected MainForm Main;

	public Game()
	{
		Main = EGG.Start(new[] { "A.d77", "B.d77" });
	}

	public void Dispose()
	{
		Main.Dispose();
	}

	protected T Field<T>(string name)
	{
		return Field<T>(Main, name);
	}

	protected static T Field<T>(object owner, string name)
	{
		// A wrong name gives a null FieldInfo and so a NullReferenceException.
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
	}

	protected static void WhenModal(Action<Form> act)
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		// The timer ticks inside modal loops too; it disposes itself before act, so only the first
		// visible modal form found is answered.
		timer.Tick += delegate
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				Form form = Application.OpenForms[i];
				if (form.Modal && form.Visible)
				{
					timer.Dispose();
					act(form);
					return;
				}
			}
		};
		timer.Start();
	}

	public static void Press(Control control, Keys keys)
	{
		Raise(control, "OnKeyDown", new KeyEventArgs(keys));
		Raise(control, "OnKeyUp", new KeyEventArgs(keys));
	}

	public static unsafe sbyte* Ansi(string text)
	{
		return (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text).ToPointer();
	}

	protected static void Raise(object owner, string method, EventArgs e)
	{
		Type type = owner.GetType();
		MethodInfo found;
		while ((found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)) == null)
		{
			type = type.BaseType;
		}
		found.Invoke(owner, new object[] { e });
	}
}
