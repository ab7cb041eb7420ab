namespace miviRio
{
	internal sealed partial class __slhTimer_EventProvider
	{
		event __slhTimer_ThatTimeEventHandler __slhTimer_Event.ThatTime
		{
			add
			{
				this.add_ThatTime(value);
			}
			remove
			{
				this.remove_ThatTime(value);
			}
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point, as remove_ThatTime
		/// does for the last one; Dispose calls it.
		/// </summary>
		public void ReleaseConnectionPoint()
		{
			bool lockTaken = default(bool);
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint != null)
				{
					foreach (__slhTimer_SinkHelper helper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
	}
}
