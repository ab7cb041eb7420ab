using System;
using System.Reflection;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Drives every active <see cref="TimingData"/>: a Windows Forms timer, so on the UI thread,
	/// calls DoEvent at each data's estimated tick until its final one.
	/// </summary>
	internal class TimingManager
	{
		private static TimingManager s_instance;

		private TimingDataCollection m_data;
		private Timer m_timer;

		private TimingManager()
		{
			m_data = new TimingDataCollection();
			m_timer = new Timer();
			m_timer.Tick += new EventHandler(this.Timer_Tick);
		}

		public static TimingManager Instance
		{
			get
			{
				if (s_instance == null)
					s_instance = new TimingManager();
				return s_instance;
			}
		}

		public static int TickCount
		{
			get
			{
				return Environment.TickCount;
			}
		}

		/// <summary>
		/// Whether a handler may be marshalled to the object with BeginInvoke: a control whose
		/// handle exists and which is not disposed.
		/// </summary>
		public static bool IsControlThatCanInvoke(object o)
		{
			Control control = o as Control;
			return control != null && control.IsHandleCreated && !control.IsDisposed;
		}

		public TimingDataCollection Data
		{
			get
			{
				return m_data;
			}
		}

		/// <summary>
		/// Called when an animation starts; the timer is set for the soonest estimated tick.
		/// </summary>
		public void OnDataChanged()
		{
			Schedule();
		}

		/// <summary>
		/// Moves an int property of <paramref name="target"/> from <paramref name="from"/> to
		/// <paramref name="to"/> over <paramref name="duration"/> milliseconds, in steps at least
		/// <paramref name="minDelta"/> apart; the last step sets <paramref name="to"/> and then
		/// calls <paramref name="finished"/>.
		/// </summary>
		public void GraduallyChangeIntProperty(PropertyInfo property, object target, int from, int to,
			int duration, int minDelta, EventHandler finished)
		{
			TimingEventHandler handler = delegate(TimingData sender, TimingEventArgs e)
			{
				int value = (e.Final || e.Total <= 0) ? to : from + (int)((long)(to - from) * e.Elapsed / e.Total);
				property.SetValue(target, value, null);
				if (e.Final && finished != null)
					finished(target, EventArgs.Empty);
			};
			m_data[target].InitTiming(handler, duration, minDelta);
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			int now = TickCount;
			foreach (TimingData data in m_data.ToArray())
			{
				if (data.Active && now - data.NextEstimatedTick >= 0)
					data.DoEvent(now);
			}
			Schedule();
		}

		private void Schedule()
		{
			int now = TickCount;
			int wait = int.MaxValue;
			foreach (TimingData data in m_data.ToArray())
			{
				if (data.Active)
					wait = Math.Min(wait, data.NextEstimatedTick - now);
			}

			m_timer.Stop();
			if (wait != int.MaxValue)
			{
				m_timer.Interval = Math.Max(1, wait);
				m_timer.Start();
			}
		}
	}
}
