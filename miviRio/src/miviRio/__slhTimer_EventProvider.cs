/*
 * Connects a COM connection point to .NET event subscription. The constructor casts the given
 * object to a connection point container. The first handler added looks up the connection point
 * and starts a list of sink helpers. Each handler gets its own sink helper advised on that point,
 * and the helper keeps the cookie that removal needs. Removing the last handler releases the
 * connection point, so a later add looks it up again. Adding and removing run under a lock on this
 * instance.
 */
namespace miviRio
{
	internal sealed partial class __slhTimer_EventProvider : __slhTimer_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for a fixed interface id, so m_ConnectionPointContainer
		/// must already be set by the constructor.
		/// </summary>
		private void Init()
		{
			System.Guid riid = new System.Guid(new byte[]
			{
				104, 244, 133, 89, 240, 175, 181, 65, 152, 221,
				187, 240, 174, 139, 188, 55
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_ThatTime(__slhTimer_ThatTimeEventHandler handler)
		{
			bool lockTaken = default(bool);
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__slhTimer_SinkHelper helper = new __slhTimer_SinkHelper();
				// Advise fills the helper's cookie, which remove_ThatTime later passes to
				// Unadvise.
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ThatTimeDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		public void remove_ThatTime(__slhTimer_ThatTimeEventHandler handler)
		{
			bool lockTaken = default(bool);
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							__slhTimer_SinkHelper helper = (__slhTimer_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only the first matching helper is removed, so a handler added twice
							// needs two removals.
							if (helper.m_ThatTimeDelegate != null && helper.m_ThatTimeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was read before RemoveAt, so a value of 1 here means the
								// list is now empty.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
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
		public __slhTimer_EventProvider(object ContainerObject)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject;
		}
		public void Dispose()
		{
			this.ReleaseConnectionPoint();
			System.GC.SuppressFinalize(this);
		}
	}
}
