using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Libraries.Tests
{
	/// <summary>
	/// Runs Windows Forms test code on one thread of its own, which keeps the controls, the timing
	/// timer and the message queue of every test, as a program's UI thread does.
	/// </summary>
	internal static class UiThread
	{
		private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();

		static UiThread()
		{
			Thread thread = new Thread(() =>
			{
				foreach (Action work in s_work.GetConsumingEnumerable())
					work();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		public static void Run(Action test)
		{
			ExceptionDispatchInfo error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				s_work.Add(() =>
				{
					try
					{
						test();
					}
					catch (Exception ex)
					{
						error = ExceptionDispatchInfo.Capture(ex);
					}
					finally
					{
						done.Set();
					}
				});
				done.Wait();
			}
			if (error != null)
				error.Throw();
		}

		/// <summary>
		/// Pumps messages until the condition holds; false when it still fails after five seconds.
		/// </summary>
		public static bool PumpUntil(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition())
			{
				if (watch.ElapsedMilliseconds > 5000)
					return false;
				Application.DoEvents();
				Thread.Sleep(5);
			}
			return true;
		}
	}
}
