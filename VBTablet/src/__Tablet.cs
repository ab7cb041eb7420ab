using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// Source interface of TabletClass: a dispatch interface, so the component raises each event
	/// through IDispatch by its DispId, 1 to 8 in this order.
	/// </summary>
	[Guid("9fb6a42e-945e-4d4b-9349-89b03c0dcb43")]
	[ComImport]
	[TypeLibType(4240)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __Tablet
	{
		/// <summary>
		/// On this dispatch-only interface, events are matched by DispId through IDispatch::Invoke,
		/// not by position. Changing a number stops that event from reaching its handler.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void PacketArrival([In][Out] ref int ContextHandle, [In][Out] ref int Cursor, [In][Out] ref int X, [In][Out] ref int Y, [In][Out] ref int Z, [In][Out] ref int Buttons, [In][Out] ref int NormalPressure, [In][Out] ref int TangentPressure, [In][Out] ref int Azimuth, [In][Out] ref int Altitude, [In][Out] ref int Twist, [In][Out] ref int Pitch, [In][Out] ref int Roll, [In][Out] ref int Yaw, [In][Out] ref int PacketSerial, [In][Out] ref int PacketTime);

		/// <summary>
		/// Over IDispatch each argument is a by-reference VARIANT, so values a handler assigns to
		/// these parameters reach the component.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ProximityChange([In][Out] ref bool InContext, [In][Out] ref bool IsPhysical, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		/// <summary>
		/// OnTop arrives as an int, not a bool, unlike the flags in ProximityChange.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextRepositioned([In][Out] ref int OnTop, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CursorChange([In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InfoChange([In][Out] ref int ManagerHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InfoCategory, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InfoIndex);

		/// <summary>
		/// ContextUpdated, ContextOpened and ContextClosed share one parameter list. A wrong DispId
		/// would send one of these events to another's handler without any error.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextUpdated([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextOpened([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextClosed([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);
	}

	/// <summary>
	/// The tablet's events as .NET events; the runtime hands them to __Tablet_EventProvider, which
	/// advises a sink on the __Tablet connection point.
	/// </summary>
	[ComEventInterface(typeof(__Tablet), typeof(__Tablet_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __Tablet_Event
	{
		event __Tablet_PacketArrivalEventHandler PacketArrival;
		event __Tablet_ProximityChangeEventHandler ProximityChange;
		event __Tablet_ContextRepositionedEventHandler ContextRepositioned;
		event __Tablet_CursorChangeEventHandler CursorChange;
		event __Tablet_InfoChangeEventHandler InfoChange;
		event __Tablet_ContextUpdatedEventHandler ContextUpdated;
		event __Tablet_ContextOpenedEventHandler ContextOpened;
		event __Tablet_ContextClosedEventHandler ContextClosed;
	}

	/// <summary>
	/// Coclass interface of TabletClass, with its class interface's GUID.
	/// </summary>
	[Guid("60A2DFB7-FBB5-4B13-AD5D-ED7995F6FF1F")]
	[ComImport]
	[CoClass(typeof(TabletClass))]
	public interface Tablet : _Tablet, __Tablet_Event
	{
	}
}
