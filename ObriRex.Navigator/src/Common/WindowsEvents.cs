/*
 * Raises notifications when a mouse button is pressed in this application's message loop and when
 * the application is deactivated. A single lazily created instance installs a message filter and a
 * hidden native window, and both call back into it to fire its two events.
 */
using System;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common
{
	internal class WindowsEvents
	{
		private DeactListener m_listener;
		private static WindowsEvents s_instance;

		private class MsgFilter : IMessageFilter
		{
			private const int WM_LBUTTONDOWN = 0x0201;
			private const int WM_RBUTTONDOWN = 0x0204;
			private const int WM_NCLBUTTONDOWN = 0x00A1;
			private const int WM_NCRBUTTONDOWN = 0x00A4;

			private WindowsEvents we;

			public MsgFilter(WindowsEvents we)
			{
				this.we = we; 
			}

			#region IMessageFilter Members

			public bool PreFilterMessage(ref Message m)
			{
				if(m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN
					|| m.Msg == WM_NCLBUTTONDOWN || m.Msg == WM_NCRBUTTONDOWN)
				{
					we.OnMouseButtonMessage(m);
				}

				// Returning false lets every message still reach its window, because the filter
				// only observes presses.
				return false;
			}

			#endregion
		}

		private class DeactListener : NativeWindow
		{
			private const int WM_ACTIVATEAPP = 0x001C;

			private WindowsEvents we;

			public DeactListener(WindowsEvents we)
			{
				this.we = we; 
				// Default CreateParams give an invisible window that exists only to receive
				// WM_ACTIVATEAPP.
				CreateHandle(new CreateParams());
			}

			protected override void WndProc(ref Message m)
			{
				if(m.Msg == WM_ACTIVATEAPP)
				{
					// A WParam of zero marks deactivation, and activation is ignored.
					if(m.WParam.ToInt32() == 0)
						we.OnAppDeactivated();
				}
				base.WndProc (ref m);
			}
		}
	 
		
		#region Private methods

		private WindowsEvents()
		{
			Application.AddMessageFilter(new MsgFilter(this));

			// The field keeps the listener window referenced for the instance's lifetime.
			m_listener = new DeactListener(this);
		}

		#endregion
			 

		#region Event delegators

		protected void OnMouseButtonMessage(Message msg)
		{
			if (MouseButtonMessage != null)
			{
				MouseButtonMessage(msg);
			}
		}

		protected void OnAppDeactivated()
		{
			if( AppDeactivated != null)
                AppDeactivated(this, EventArgs.Empty);
		}

		#endregion

		#region Events

		public event MessageHandler MouseButtonMessage;
		public event EventHandler AppDeactivated;

		#endregion

		#region Properties

		public static WindowsEvents Instance
		{
			get
			{
				// Later calls reuse the cached instance, so the filter and window are installed
				// once.
				if(s_instance == null)
				{
					s_instance = new WindowsEvents();
				}
				return s_instance;
			}
		}
		#endregion
	}
}
