using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace AudioLab.Tests
{
	static class Helpers
	{
		/// <summary>The demo's WAV file, found as the form finds it from the test folder.</summary>
		public static string DemoWav
		{
			get { return Path.GetFullPath(Path.Combine(TestFolder, "../../../../../AVIFiles/Demo.wav")); }
		}

		public static string TestFolder
		{
			get { return Path.GetDirectoryName(typeof(Helpers).Assembly.Location); }
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static Vcl.Native.NativeObject Native(Vcl.VclHandle handle)
		{
			return Vcl.Native.Engine.Get(handle);
		}

		/// <summary>Pumps the window's messages until the condition holds or the time is up.</summary>
		public static bool WaitFor(Func<bool> condition, int milliseconds)
		{
			var clock = Stopwatch.StartNew();
			while (!condition())
			{
				if (clock.ElapsedMilliseconds > milliseconds)
					return false;
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return true;
		}
	}
}
