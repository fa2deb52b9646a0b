/*
 * Helps the tests run FormMain as the program does. It shows the form, pumps messages while
 * waiting on a condition, reads and writes FormMain fields by name, and invokes any member,
 * private ones included, through reflection. Parallel tests are turned off for the whole assembly,
 * because tests share the static FormMain fields, the working directory and the open forms of one
 * UI thread.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iTube;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace iTube.Tests
{
	// FormMain をプログラムと同じように表示し、そのメンバーを呼ぶための補助
	static class Ui
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		// 起動 (Load で設定を読み、最初のページを開く)
		public static FormMain Start()
		{
			// プログラムと同じく、作業フォルダに transcoder/ffmpeg.exe と import.exe があり、
			// iTube.exe.config (テストでは読まれない) と同じ接続数の上限にする
			Environment.CurrentDirectory = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
			// This is the same connection limit as the application config, which is not loaded
			// under the test runner.
			System.Net.ServicePointManager.DefaultConnectionLimit = 100;
			// デバッガの下の .NET と同じく、作ったスレッド以外からのコントロールの操作を例外にする
			Control.CheckForIllegalCrossThreadCalls = true;
			FormMain form = new FormMain();
			form.Show();
			// Start returns only when the first page has finished loading.
			WaitFor(() => Browser(form).ReadyState == SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE);
			return form;
		}

		public static AxSHDocVw.AxWebBrowser Browser(FormMain form)
		{
			return Get<AxSHDocVw.AxWebBrowser>(form, "axWebBrowser1");
		}

		public static void Navigate(FormMain form, string url)
		{
			Browser(form).Navigate(url);
			WaitFor(() => Browser(form).ReadyState == SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE);
		}

		public static void WaitFor(Func<bool> done, int seconds = 20)
		{
			// Messages are pumped every 10 ms so browser events and timers run on this thread; the
			// wait gives up with TimeoutException after the given seconds, 20 by default.
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				if (DateTime.Now > end) throw new TimeoutException();
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static T Get<T>(object target, string name)
		{
			// Fields are always looked up on FormMain whatever the target's type, and a static
			// field is read with a null target. An unknown name leaves field null.
			FieldInfo field = typeof(FormMain).GetField(name, All);
			return (T)field.GetValue(field.IsStatic ? null : target);
		}

		public static void Set(object target, string name, object value)
		{
			// FieldInfo.SetValue ignores the target for static fields, so this works for both
			// static and instance fields.
			typeof(FormMain).GetField(name, All).SetValue(target, value);
		}

		public static object Call(object target, string name, params object[] args)
		{
			try
			{
				// The method is found by name on the target's runtime type; no arguments means an
				// empty array, as for StartDownload.
				return target.GetType().GetMethod(name, All).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				// The wrapper is removed so an assertion sees the invoked method's own exception
				// type.
				throw e.InnerException;
			}
		}

		// 開いたダイアログ (MessageBox、設定画面) を次のメッセージ処理で act に渡す
		public static void OnDialog(Action<Form> act)
		{
			// A Windows Forms timer ticks on the UI thread, also inside a modal dialog's loop.
			// Every 100 ms it looks for the first open form that is not a FormMain, and stops
			// before calling act, so act runs once.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!(f is FormMain))
					{
						timer.Stop();
						act(f);
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
