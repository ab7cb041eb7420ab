/*
 * Declares a COM dual interface through which managed code drives an external context object.
 * Every member is a stub whose body the runtime's interop layer supplies, and each call is
 * forwarded to the matching vtable slot of the COM object. Most settings are exposed as get_/set_
 * method pairs that share one DispId, with setters taking their value by reference. A few settings
 * are ordinary C# properties typed by other interfaces. A caller gets an instance through COM
 * interop, adjusts settings, and calls OpenContext, Update, Reload, Reposition or CloseContext.
 * The interface holds no state of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// The GUID is the interface identifier used when a COM object is cast to this type, and
	/// changing it makes that cast fail. Because the interface is ComImport with no InterfaceType
	/// attribute, calls bind through the vtable. The declaration order of every member below must
	/// therefore match the object's slot order, and inserting, removing or reordering members
	/// shifts later calls onto the wrong slots.
	/// </summary>
	[Guid("063DB4E8-2524-48B1-B401-999E9FCCC6C2")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface TabletContext
	{
		/// <summary>
		/// Report, MoveEvents and Relative all carry the same mask interface type, and each
		/// property's get and set share one DispId, so dispatch clients see a single property.
		/// </summary>
		[DispId(1073938437)]
		TabletContextMask Report
		{
			// InternalCall with MethodCodeType.Runtime means the runtime supplies the body. Since
			// PreserveSig is not set, a failing HRESULT from the object is thrown as an exception
			// instead of being returned.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938437)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// [In] limits marshaling to the inward direction, so the setter sends the interface
			// reference and receives nothing back in the parameter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938437)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1073938438)]
		TabletContextMask MoveEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938438)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938438)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1073938439)]
		TabletContextMask Relative
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938439)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938439)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Options and Locked follow the same pattern with their own interface types, and their
		/// accessors keep their declared order as part of the slot layout.
		/// </summary>
		[DispId(1073938440)]
		TabletContextOptions Options
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938440)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1073938441)]
		TabletContextLocks Locked
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938441)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1073938441)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// These flags are read-only. A bool on a COM interface marshals as VARIANT_BOOL by
		/// default, so any nonzero value from the object arrives as true.
		/// </summary>
		[DispId(1745027110)]
		bool CursorInContext
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027110)]
			get;
		}

		[DispId(1745027109)]
		bool QueueFull
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027109)]
			get;
		}

		[DispId(1745027108)]
		bool CursorInMargin
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027108)]
			get;
		}

		[DispId(1745027107)]
		bool CursorIsGrabbed
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027107)]
			get;
		}

		[DispId(1745027106)]
		bool CursorIsInverted
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027106)]
			get;
		}

		/// <summary>
		/// QueueSize is a method pair rather than a C# property because its setter takes the value
		/// by reference, which a C# property setter cannot do. The shared DispId keeps it one
		/// property for dispatch callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027105)]
		int get_QueueSize();

		/// <summary>
		/// p0 is copied back after the call, so a variable must be passed rather than a literal,
		/// and its value may be changed by the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027105)]
		void set_QueueSize([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809384)]
		void Update();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809385)]
		void Reload();

		/// <summary>
		/// OnTop is read-only here, and the only member that accepts an on-top flag is Reposition
		/// further down.
		/// </summary>
		[DispId(1745027104)]
		bool OnTop
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1745027104)]
			get;
		}

		/// <summary>
		/// The context handle is a 32-bit int read and written through the same getter-first,
		/// by-ref-setter pattern as QueueSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027103)]
		int get_hCtx();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027103)]
		void set_hCtx([In][Out] ref int p0);

		/// <summary>
		/// RawData crosses as a BSTR that the marshaler converts to and from a managed string. A
		/// null string is sent as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027102)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RawData();

		/// <summary>
		/// The by-ref BSTR is copied back into p0 after the call, so the caller's string variable
		/// can be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027102)]
		void set_RawData([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// The flag goes in by reference and the bool result comes back through the same
		/// VARIANT_BOOL conversion as the read-only flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809386)]
		bool Reposition([In][Out] ref bool OnTop);

		/// <summary>
		/// Enable is passed by reference, so a variable is required. The int result is passed
		/// through from the object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809387)]
		int OpenContext([In][Out] ref bool Enable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809388)]
		int CloseContext();

		/// <summary>
		/// Name uses the same by-ref BSTR setter pattern as RawData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027099)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027099)]
		void set_Name([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027098)]
		int get_PacketRate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027098)]
		void set_PacketRate([In][Out] ref int p0);

		/// <summary>
		/// For InputOrigin, OutputOrigin, InputExtent, OutputExtent and Sensitivity, the three
		/// setters come before the three getters, unlike QueueSize. That order is part of the slot
		/// layout and must be kept as is, even though each getter shares the DispId of its matching
		/// setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027097)]
		void set_InputOriginX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027096)]
		void set_InputOriginY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027095)]
		void set_InputOriginZ([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027097)]
		int get_InputOriginX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027096)]
		int get_InputOriginY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027095)]
		int get_InputOriginZ();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027094)]
		void set_OutputOriginX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027093)]
		void set_OutputOriginY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027092)]
		void set_OutputOriginZ([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027094)]
		int get_OutputOriginX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027093)]
		int get_OutputOriginY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027092)]
		int get_OutputOriginZ();

		/// <summary>
		/// Extents repeat the setters-then-getters triple used for the origins.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027091)]
		void set_InputExtentX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027090)]
		void set_InputExtentY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027089)]
		void set_InputExtentZ([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027091)]
		int get_InputExtentX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027090)]
		int get_InputExtentY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027089)]
		int get_InputExtentZ();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027088)]
		void set_OutputExtentX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027087)]
		void set_OutputExtentY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027086)]
		void set_OutputExtentZ([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027088)]
		int get_OutputExtentX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027087)]
		int get_OutputExtentY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027086)]
		int get_OutputExtentZ();

		/// <summary>
		/// Sensitivity is the last X/Y/Z triple in this layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027085)]
		void set_SensitivityX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027084)]
		void set_SensitivityY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027083)]
		void set_SensitivityZ([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027085)]
		int get_SensitivityX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027084)]
		int get_SensitivityY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027083)]
		int get_SensitivityZ();

		/// <summary>
		/// TrackingMode puts its setter before its getter and carries a bool by reference,
		/// marshaled as VARIANT_BOOL both ways.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027082)]
		void set_TrackingMode([In][Out] ref bool p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027082)]
		bool get_TrackingMode();

		/// <summary>
		/// The Sys* settings have only X and Y, so their slots come in setter and getter pairs
		/// rather than triples.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027081)]
		void set_SysOriginX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027080)]
		void set_SysOriginY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027081)]
		int get_SysOriginX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027080)]
		int get_SysOriginY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027079)]
		void set_SysExtentX([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027078)]
		void set_SysExtentY([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027079)]
		int get_SysExtentX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027078)]
		int get_SysExtentY();

		/// <summary>
		/// Unlike the integer settings, system sensitivity is a float and crosses as a 4-byte
		/// single in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027077)]
		void set_SysSensitivityX([In][Out] ref float p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027076)]
		void set_SysSensitivityY([In][Out] ref float p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027077)]
		float get_SysSensitivityX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027076)]
		float get_SysSensitivityY();

		/// <summary>
		/// ButtonUp and ButtonDown are indexed properties. The 16-bit Button index is passed by
		/// value, so only the flag in p1 is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027075)]
		void set_ButtonUp([In] short Button, [In][Out] ref bool p1);

		/// <summary>
		/// The getter takes the same index as its setter and reads one flag per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027075)]
		bool get_ButtonUp([In] short Button);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027074)]
		void set_ButtonDown([In] short Button, [In][Out] ref bool p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027074)]
		bool get_ButtonDown([In] short Button);

		/// <summary>
		/// ExtensionData returns a VARIANT surfaced as object. The Extension selector is passed by
		/// reference even in the getter, so it needs a variable and may be altered.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtensionData([In][Out] ref int Extension);

		/// <summary>
		/// Both the selector and the value are in/out. p1 is converted from a managed object to a
		/// VARIANT, so the object's runtime type decides the variant type sent; for example, a
		/// boxed int becomes VT_I4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027073)]
		void set_ExtensionData([In][Out] ref int Extension, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object p1);

		/// <summary>
		/// Enabled returns to the getter-first order used by QueueSize and hCtx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027072)]
		bool get_Enabled();

		/// <summary>
		/// The flag is passed by reference, so the caller's variable may be changed after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027072)]
		void set_Enabled([In][Out] ref bool p0);

		/// <summary>
		/// The window handle is passed as a by-ref 32-bit int, and the result is converted from
		/// VARIANT_BOOL to true or false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809390)]
		bool ShowConfigDlg([In][Out] ref int hWnd);
	}
}
