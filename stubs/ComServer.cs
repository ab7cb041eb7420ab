// Stand-in for the COM runtime's server side, which these machines do not have (see ole32.c):
// registers a managed server's class factory with the stand-in class registry, and gives servers
// a connection point as a plain COM object. Mono would hand a managed connection point back to
// the caller as the object itself, where a caller of a real component holds a runtime-callable
// wrapper that Marshal.ReleaseComObject releases.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs
{
	public static class ComServer
	{
		private const uint CLSCTX_INPROC_SERVER = 1;
		private const uint REGCLS_MULTIPLEUSE = 1;

		[DllImport("ole32.dll")]
		private static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object unknown,
			uint context, uint flags, out uint cookie);

		/// <summary>
		/// Registers <paramref name="create"/> for the coclass (a ComImport class): each
		/// <c>new</c> of it then gets the object <paramref name="create"/> returns.
		/// </summary>
		public static void Register(Type coclass, Func<object> create)
		{
			Guid clsid = coclass.GUID;
			uint cookie;
			Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(create),
				CLSCTX_INPROC_SERVER, REGCLS_MULTIPLEUSE, out cookie));
		}
	}

	[ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IClassFactory
	{
		[PreserveSig]
		int CreateInstance(IntPtr outer, ref Guid riid, out IntPtr ppv);
		[PreserveSig]
		int LockServer(bool fLock);
	}

	internal sealed class ClassFactory : IClassFactory
	{
		private const int CLASS_E_NOAGGREGATION = unchecked((int)0x80040110);
		private readonly Func<object> m_create;

		public ClassFactory(Func<object> create)
		{
			m_create = create;
		}

		public int CreateInstance(IntPtr outer, ref Guid riid, out IntPtr ppv)
		{
			ppv = IntPtr.Zero;
			if (outer != IntPtr.Zero)
				return CLASS_E_NOAGGREGATION;
			IntPtr unknown = Marshal.GetIUnknownForObject(m_create());
			try
			{
				return Marshal.QueryInterface(unknown, ref riid, out ppv);
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		public int LockServer(bool fLock)
		{
			return 0;
		}
	}

	/// <summary>
	/// IConnectionPointContainer in its vtable's order, with the connection point as a pointer, so
	/// that a server can hand out a <see cref="ConnectionPoint"/>'s COM object.
	/// </summary>
	[ComImport, Guid("B196B284-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectionPointContainerServer
	{
		void EnumConnectionPoints(out IntPtr ppEnum);
		void FindConnectionPoint(ref Guid riid, out IntPtr ppCP);
	}

	/// <summary>
	/// A server with one source interface: callers find its connection point and advise sinks on
	/// it, and the server raises events to <see cref="ConnectionPoint.Sinks"/>.
	/// </summary>
	public abstract class ConnectionPointServer : IConnectionPointContainerServer
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private readonly ConnectionPoint m_events;

		protected ConnectionPointServer(Type sourceInterface)
		{
			m_events = new ConnectionPoint(sourceInterface.GUID);
		}

		public ConnectionPoint Events
		{
			get { return m_events; }
		}

		public void EnumConnectionPoints(out IntPtr ppEnum)
		{
			throw new NotImplementedException();
		}

		public void FindConnectionPoint(ref Guid riid, out IntPtr ppCP)
		{
			if (riid != m_events.Iid)
				throw new COMException("The object has no connection point for " + riid + ".", CONNECT_E_NOCONNECTION);
			ppCP = m_events.CreateComObject();
		}
	}

	/// <summary>
	/// The sinks advised on a server's source interface. Each caller that finds it gets a COM
	/// object of its own (IUnknown and IConnectionPoint), counted in <see cref="References"/>
	/// until the caller releases it.
	/// </summary>
	public sealed class ConnectionPoint
	{
		private const int S_OK = 0;
		private const int E_NOINTERFACE = unchecked((int)0x80004002);
		private const int E_NOTIMPL = unchecked((int)0x80004001);
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
		private static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate int QueryInterfaceMethod(IntPtr self, ref Guid riid, out IntPtr ppv);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate uint RefCountMethod(IntPtr self);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate int GetConnectionInterfaceMethod(IntPtr self, out Guid iid);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate int PointerMethod(IntPtr self, IntPtr pointer);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate int UnadviseMethod(IntPtr self, int cookie);

		// IUnknown, then IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer,
		// Advise, Unadvise, EnumConnections. The delegates live as long as the vtable.
		private static readonly Delegate[] s_methods =
		{
			new QueryInterfaceMethod(QueryInterface), new RefCountMethod(AddRef), new RefCountMethod(Release),
			new GetConnectionInterfaceMethod(GetConnectionInterface), new PointerMethod(NotImplemented),
			new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new PointerMethod(NotImplemented)
		};
		private static readonly IntPtr s_vtable = CreateVtable();

		private readonly Dictionary<int, object> m_sinks = new Dictionary<int, object>();
		private int m_nextCookie = 1;
		private int m_references;

		public ConnectionPoint(Guid iid)
		{
			Iid = iid;
		}

		public Guid Iid { get; private set; }

		/// <summary>
		/// The advised sinks, in no set order: a slot freed by Unadvise is used again.
		/// </summary>
		public object[] Sinks
		{
			get
			{
				lock (m_sinks)
				{
					return new List<object>(m_sinks.Values).ToArray();
				}
			}
		}

		/// <summary>
		/// References that callers hold to this connection point's COM objects.
		/// </summary>
		public int References
		{
			get { lock (m_sinks) return m_references; }
		}

		private static IntPtr CreateVtable()
		{
			IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * s_methods.Length);
			for (int i = 0; i < s_methods.Length; i++)
				Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(s_methods[i]));
			return vtable;
		}

		/// <summary>
		/// A new COM object for this connection point, with one reference: its vtable, a handle
		/// to this instance and its reference count.
		/// </summary>
		internal IntPtr CreateComObject()
		{
			IntPtr self = Marshal.AllocHGlobal(3 * IntPtr.Size);
			Marshal.WriteIntPtr(self, 0, s_vtable);
			Marshal.WriteIntPtr(self, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
			Marshal.WriteIntPtr(self, 2 * IntPtr.Size, IntPtr.Zero);
			AddRef(self);
			return self;
		}

		private static ConnectionPoint From(IntPtr self)
		{
			return (ConnectionPoint)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
		}

		private static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
		{
			ppv = IntPtr.Zero;
			if (riid != IID_IUnknown && riid != IID_IConnectionPoint)
				return E_NOINTERFACE;
			AddRef(self);
			ppv = self;
			return S_OK;
		}

		private static uint AddRef(IntPtr self)
		{
			ConnectionPoint point = From(self);
			lock (point.m_sinks)
			{
				point.m_references++;
				long count = Marshal.ReadIntPtr(self, 2 * IntPtr.Size).ToInt64() + 1;
				Marshal.WriteIntPtr(self, 2 * IntPtr.Size, new IntPtr(count));
				return (uint)count;
			}
		}

		private static uint Release(IntPtr self)
		{
			ConnectionPoint point = From(self);
			lock (point.m_sinks)
			{
				point.m_references--;
				long count = Marshal.ReadIntPtr(self, 2 * IntPtr.Size).ToInt64() - 1;
				Marshal.WriteIntPtr(self, 2 * IntPtr.Size, new IntPtr(count));
				if (count == 0)
				{
					GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Free();
					Marshal.FreeHGlobal(self);
				}
				return (uint)count;
			}
		}

		private static int GetConnectionInterface(IntPtr self, out Guid iid)
		{
			iid = From(self).Iid;
			return S_OK;
		}

		private static int NotImplemented(IntPtr self, IntPtr pointer)
		{
			return E_NOTIMPL;
		}

		/// <summary>
		/// The sink arrives as a pointer; a sink that is a managed object in this process comes
		/// back as that object.
		/// </summary>
		private static int Advise(IntPtr self, IntPtr sink, out int cookie)
		{
			ConnectionPoint point = From(self);
			object target = Marshal.GetObjectForIUnknown(sink);
			lock (point.m_sinks)
			{
				cookie = point.m_nextCookie++;
				point.m_sinks.Add(cookie, target);
			}
			return S_OK;
		}

		private static int Unadvise(IntPtr self, int cookie)
		{
			ConnectionPoint point = From(self);
			lock (point.m_sinks)
			{
				return point.m_sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
			}
		}
	}
}
