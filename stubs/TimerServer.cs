// Stand-in for the pad-configuration component's timer (slhTimerClass): while Interval is above
// zero it raises ThatTime every Interval milliseconds to each sink advised on its __slhTimer
// connection point; PulseTimer raises it once at once.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using miviRio;

namespace Stubs
{
	public sealed class TimerServer : ConnectionPointServer, _slhTimer
	{
		/// <summary>
		/// A component's error, as a Visual Basic component raises it: vbObjectError plus its code.
		/// </summary>
		public static int ErrorCode(EErrorTimer error)
		{
			return unchecked((int)0x80040000) + (int)error;
		}

		private readonly Timer m_timer;
		private object m_item;
		private int m_interval;

		public TimerServer()
			: base(typeof(__slhTimer))
		{
			m_timer = new Timer(state => PulseTimer());
		}

		public object get_Item()
		{
			return m_item;
		}

		public void let_Item(ref object Item)
		{
			throw new NotImplementedException();
		}

		public void set_Item(ref object Item)
		{
			m_item = Item;
		}

		public int get_Interval()
		{
			return m_interval;
		}

		/// <summary>
		/// Zero stops the timer; a negative interval is refused with eeCantCreateTimer.
		/// </summary>
		public void set_Interval(ref int p0)
		{
			if (p0 < 0)
				throw new COMException("The timer cannot run every " + p0 + " ms.", ErrorCode(EErrorTimer.eeCantCreateTimer));
			m_interval = p0;
			m_timer.Change(p0 == 0 ? Timeout.Infinite : p0, p0 == 0 ? Timeout.Infinite : p0);
		}

		public void PulseTimer()
		{
			foreach (object sink in Events.Sinks)
				((__slhTimer)sink).ThatTime();
		}
	}
}
