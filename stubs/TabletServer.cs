// Stand-in for the tablet component (a tablet driver's COM server, TabletClass) and for the pen,
// which these machines do not have. It keeps the tablet's settings and contexts; Stroke, called
// by the host on the stand-in itself, moves the pen over the selected context, and the stand-in
// raises ProximityChange and PacketArrival with the values it was fed, as it raises ContextOpened
// and ContextClosed for contexts added and removed, to every advised __Tablet sink and to each
// ITablet added with AddCallback.
using System;
using System.Collections.Generic;
using VBTablet;

namespace Stubs
{
	/// <summary>
	/// One position of the pen and the pressure on its tip.
	/// </summary>
	public struct PenPoint
	{
		public int X;
		public int Y;
		public int Pressure;

		public PenPoint(int x, int y, int pressure)
		{
			X = x;
			Y = y;
			Pressure = pressure;
		}
	}

	public sealed class TabletServer : ConnectionPointServer, _Tablet
	{
		private const int FirstContextHandle = 0x100;
		private const int Cursor = 1;

		private sealed class Context
		{
			public string Name;
			public int Handle;
		}

		private readonly List<Context> m_contexts = new List<Context>();
		private readonly Dictionary<int, _ITablet> m_callbacks = new Dictionary<int, _ITablet>();
		private Context m_selected;
		private int m_nextHandle = FirstContextHandle;
		private int m_nextCallback = 1;
		private int m_packetSerial;
		private bool m_connected;
		private bool m_unavailableIsError;
		private short m_pktGranularity;
		private int m_hWnd;

		public TabletServer()
			: base(typeof(__Tablet))
		{
		}

		/// <summary>
		/// Registers a new stand-in tablet; each <c>new TabletClass()</c> then talks to it.
		/// </summary>
		public static TabletServer Register()
		{
			TabletServer tablet = new TabletServer();
			ComServer.Register(typeof(TabletClass), () => tablet);
			return tablet;
		}

		public bool get_Connected()
		{
			return m_connected;
		}

		public void set_Connected(ref bool p0)
		{
			m_connected = p0;
		}

		public bool get_UnavailableIsError()
		{
			return m_unavailableIsError;
		}

		public void set_UnavailableIsError(ref bool p0)
		{
			m_unavailableIsError = p0;
		}

		public short get_PktGranularity()
		{
			return m_pktGranularity;
		}

		public void set_PktGranularity(ref short p0)
		{
			m_pktGranularity = p0;
		}

		public int get_hWnd()
		{
			return m_hWnd;
		}

		public void set_hWnd(ref int p0)
		{
			m_hWnd = p0;
		}

		/// <summary>
		/// Adds a context under ContextID, or under a name made from its handle when none is
		/// given, and returns its name; the first context is selected until another is.
		/// </summary>
		public string AddContext(string ContextID, ref bool IsDigitizingContext)
		{
			Context context = new Context();
			context.Handle = m_nextHandle++;
			context.Name = string.IsNullOrEmpty(ContextID) ? "Context" + context.Handle.ToString("X") : ContextID;
			if (Find(context.Name) != null)
				throw new ArgumentException("There is a context named " + context.Name + " already.");
			m_contexts.Add(context);
			if (m_selected == null)
				m_selected = context;
			RaiseContextEvent(context, true);
			return context.Name;
		}

		public void RemoveContext(ref string ContextID)
		{
			Context context = Named(ContextID);
			m_contexts.Remove(context);
			if (m_selected == context)
				m_selected = null;
			RaiseContextEvent(context, false);
		}

		public void SelectContext(ref string ContextID)
		{
			m_selected = Named(ContextID);
		}

		public int GetCtxHandleByName(ref string ContextName)
		{
			return Named(ContextName).Handle;
		}

		public string GetCtxNameByHandle(ref int ContextHandle)
		{
			foreach (Context context in m_contexts)
			{
				if (context.Handle == ContextHandle)
					return context.Name;
			}
			throw new ArgumentException("No context has the handle " + ContextHandle + ".");
		}

		/// <summary>
		/// The tablet's extension data: numBytes bytes; this tablet has no extension, so they are
		/// zero.
		/// </summary>
		public object GetExtensionData(ref short numBytes)
		{
			if (numBytes < 0)
				throw new ArgumentException("Cannot read " + numBytes + " bytes.");
			return new byte[numBytes];
		}

		/// <summary>
		/// Returns the callback's number, which RemoveCallback takes.
		/// </summary>
		public int AddCallback(ref ITablet Callback)
		{
			if (Callback == null)
				throw new ArgumentException("No ITablet arrived to call back.");
			m_callbacks.Add(m_nextCallback, Callback);
			return m_nextCallback++;
		}

		public void RemoveCallback(ref int Callback)
		{
			if (!m_callbacks.Remove(Callback))
				throw new ArgumentException("No callback has the number " + Callback + ".");
		}

		/// <summary>
		/// The pen comes into the selected context, touches each point in turn and leaves.
		/// </summary>
		public void Stroke(params PenPoint[] points)
		{
			if (m_selected == null)
				throw new InvalidOperationException("No context is selected.");
			RaiseProximity(m_selected, true);
			foreach (PenPoint point in points)
			{
				m_packetSerial++;
				foreach (object receiver in Receivers)
				{
					int handle = m_selected.Handle, cursor = Cursor, x = point.X, y = point.Y, z = 0;
					int buttons = point.Pressure > 0 ? 1 : 0, pressure = point.Pressure, tangent = 0;
					int azimuth = 0, altitude = 900, twist = 0, pitch = 0, roll = 0, yaw = 0;
					int serial = m_packetSerial, time = Environment.TickCount;
					if (receiver is __Tablet)
						((__Tablet)receiver).PacketArrival(ref handle, ref cursor, ref x, ref y, ref z, ref buttons, ref pressure, ref tangent, ref azimuth, ref altitude, ref twist, ref pitch, ref roll, ref yaw, ref serial, ref time);
					else
						((_ITablet)receiver).PacketArrival(ref handle, ref cursor, ref x, ref y, ref z, ref buttons, ref pressure, ref tangent, ref azimuth, ref altitude, ref twist, ref pitch, ref roll, ref yaw, ref serial, ref time);
				}
			}
			RaiseProximity(m_selected, false);
		}

		private IEnumerable<object> Receivers
		{
			get
			{
				List<object> receivers = new List<object>(Events.Sinks);
				receivers.AddRange(m_callbacks.Values);
				return receivers;
			}
		}

		private void RaiseProximity(Context context, bool inContext)
		{
			foreach (object receiver in Receivers)
			{
				bool entering = inContext, physical = true;
				int handle = context.Handle;
				string name = context.Name;
				if (receiver is __Tablet)
					((__Tablet)receiver).ProximityChange(ref entering, ref physical, ref handle, ref name);
				else
					((_ITablet)receiver).ProximityChange(ref entering, ref physical, ref handle, ref name);
			}
		}

		private void RaiseContextEvent(Context context, bool opened)
		{
			foreach (object receiver in Receivers)
			{
				int status = 0, handle = context.Handle;
				string name = context.Name;
				if (receiver is __Tablet && opened)
					((__Tablet)receiver).ContextOpened(ref status, ref handle, ref name);
				else if (receiver is __Tablet)
					((__Tablet)receiver).ContextClosed(ref status, ref handle, ref name);
				else if (opened)
					((_ITablet)receiver).ContextOpened(ref status, ref handle, ref name);
				else
					((_ITablet)receiver).ContextClosed(ref status, ref handle, ref name);
			}
		}

		private Context Find(string name)
		{
			return m_contexts.Find(context => context.Name == name);
		}

		private Context Named(string name)
		{
			Context context = Find(name);
			if (context == null)
				throw new ArgumentException("No context is named " + name + ".");
			return context;
		}
	}
}
