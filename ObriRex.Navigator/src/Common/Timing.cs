/*
 * Holds two plain data carriers: TimingEventArgs reports a timed operation's total, its elapsed
 * amount, the object being timed and whether this report is the last one, while DelayData packs a
 * delegate with an integer uid and its call arguments.
 */
using System;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Event args for timing.
	/// </summary>
	internal class TimingEventArgs : EventArgs
	{
		public readonly int Total;
		public readonly int Elapsed;
		public readonly object TimedObject;
		public readonly bool Final;

		public TimingEventArgs(int total, int elapsed, object timedObject, bool final)
		{
			Total = total;
			Elapsed = elapsed;
			TimedObject = timedObject;
			Final = final;
		}
	}

	/// <summary>
	/// Data for delayed delegate calls.
	/// </summary>
	internal class DelayData
	{
		public Delegate Delegate;
		public int Uid;
		public object[] Params;

		public DelayData(SimpleDelegate target, int uid)
		{
			Delegate = target;
			Uid = uid;
			// Params is never null from this constructor; an empty array means no arguments are
			// stored.
			Params = new object[0];
		}
		public DelayData(Delegate target, int uid, object[] pars)
		{
			Delegate = target;
			Uid = uid;
			Params = pars;
		}
	}
}
