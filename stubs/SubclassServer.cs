// Stand-in for the pad-configuration component's window subclassing (slhGSubclassClass): a
// window is subclassed with a Windows Forms NativeWindow, and each message attached for it goes
// to the caller's slhISubclass, whose WindowProc answers it; CallOldWindowProc hands a message
// to the window procedure that was there before.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using miviRio;

namespace Stubs
{
	public sealed class SubclassServer : _slhGSubclass
	{
		private readonly Dictionary<int, SubclassedWindow> m_windows = new Dictionary<int, SubclassedWindow>();

		public void AttachMessage(ref slhISubclass iwp, int hwnd, int iMsg)
		{
			if (iwp == null)
				throw new ArgumentException("No slhISubclass arrived to receive message " + iMsg + ".");
			SubclassedWindow window;
			if (!m_windows.TryGetValue(hwnd, out window))
			{
				window = new SubclassedWindow(hwnd);
				m_windows.Add(hwnd, window);
			}
			window.Handlers[iMsg] = iwp;
		}

		public void DetachMessage(ref slhISubclass iwp, int hwnd, int iMsg)
		{
			SubclassedWindow window;
			slhISubclass attached;
			if (!m_windows.TryGetValue(hwnd, out window) || !window.Handlers.TryGetValue(iMsg, out attached) || attached != iwp)
				throw new ArgumentException("Message " + iMsg + " of window " + hwnd + " is not attached to this handler.");
			window.Handlers.Remove(iMsg);
			if (window.Handlers.Count == 0)
			{
				window.ReleaseHandle();
				m_windows.Remove(hwnd);
			}
		}

		public int CallOldWindowProc(int hwnd, int iMsg, int wParam, int lParam)
		{
			SubclassedWindow window;
			if (!m_windows.TryGetValue(hwnd, out window))
				throw new ArgumentException("Window " + hwnd + " is not subclassed.");
			Message m = Message.Create(new IntPtr(hwnd), iMsg, new IntPtr(wParam), new IntPtr(lParam));
			window.CallOldWindowProc(ref m);
			return m.Result.ToInt32();
		}

		private sealed class SubclassedWindow : NativeWindow
		{
			public readonly Dictionary<int, slhISubclass> Handlers = new Dictionary<int, slhISubclass>();

			public SubclassedWindow(int hwnd)
			{
				AssignHandle(new IntPtr(hwnd));
			}

			public void CallOldWindowProc(ref Message m)
			{
				base.WndProc(ref m);
			}

			protected override void WndProc(ref Message m)
			{
				slhISubclass handler;
				if (Handlers.TryGetValue(m.Msg, out handler))
					m.Result = new IntPtr(handler.WindowProc(m.HWnd.ToInt32(), m.Msg, m.WParam.ToInt32(), m.LParam.ToInt32()));
				else
					base.WndProc(ref m);
			}
		}
	}
}
