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
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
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
