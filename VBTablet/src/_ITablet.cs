using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// Class interface of ITabletClass: the eight callbacks a caller implements and hands to
	/// _Tablet.AddCallback, in ITabletClass's order, with its DispIds.
	/// </summary>
	[Guid("c9aa5967-6806-49e9-9de4-138ffe019d07")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _ITablet
	{
		/// <summary>
		/// These DispIds differ from __Tablet's 1 to 8 for the same events, so the two interfaces
		/// cannot be matched to each other by number. All sixteen arguments are ref int, and
		/// swapping two still compiles.
		/// </summary>
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void PacketArrival([In][Out] ref int ContextHandle, [In][Out] ref int Cursor, [In][Out] ref int X, [In][Out] ref int Y, [In][Out] ref int Z, [In][Out] ref int Buttons, [In][Out] ref int NormalPressure, [In][Out] ref int TangentPressure, [In][Out] ref int Azimuth, [In][Out] ref int Altitude, [In][Out] ref int Twist, [In][Out] ref int Pitch, [In][Out] ref int Roll, [In][Out] ref int Yaw, [In][Out] ref int PacketSerial, [In][Out] ref int PacketTime);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ProximityChange([In][Out] ref bool InContext, [In][Out] ref bool IsPhysical, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		/// <summary>
		/// OnTop is an int here, not a bool like the flags in ProximityChange.
		/// </summary>
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextRepositioned([In][Out] ref int OnTop, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		/// <summary>
		/// CursorChange carries no cursor number, only the context handle and name.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CursorChange([In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		/// <summary>
		/// InfoChange is the only callback keyed by ManagerHandle rather than ContextHandle.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InfoChange([In][Out] ref int ManagerHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InfoCategory, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InfoIndex);

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextUpdated([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextOpened([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ContextClosed([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);
	}

	/// <summary>
	/// Coclass interface of ITabletClass, with its class interface's GUID.
	/// </summary>
	[Guid("c9aa5967-6806-49e9-9de4-138ffe019d07")]
	[ComImport]
	[CoClass(typeof(ITabletClass))]
	public interface ITablet : _ITablet
	{
	}
}
