/*
 * Declares the managed view of a COM tablet interface: callback registration, context creation,
 * selection and lookup by name or handle, a few read/write properties, and extension data. The
 * runtime dispatches every call to the COM object, since no member has a managed body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// The GUID identifies the COM interface when an object is cast to it. With no InterfaceType
	/// attribute the interface is dual, so vtable slots follow declaration order and members must
	/// not be reordered.
	/// </summary>
	[Guid("60A2DFB7-FBB5-4B13-AD5D-ED7995F6FF1F")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _Tablet
	{
		/// <summary>
		/// Returns an int, while RemoveCallback takes an int by ref rather than an ITablet.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int AddCallback([In][Out][MarshalAs(UnmanagedType.Interface)] ref ITablet Callback);

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveCallback([In][Out] ref int Callback);

		/// <summary>
		/// Getter and setter share one DispId and form a single COM property. The setters take
		/// their value by ref, so callers must pass a variable, not a literal.
		/// </summary>
		[DispId(1745027075)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_UnavailableIsError();

		[DispId(1745027075)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_UnavailableIsError([In][Out] ref bool p0);

		[DispId(1745027074)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short get_PktGranularity();

		[DispId(1745027074)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_PktGranularity([In][Out] ref short p0);

		[DispId(1745027073)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_Connected();

		[DispId(1745027073)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_Connected([In][Out] ref bool p0);

		/// <summary>
		/// Both parameters are optional, so callers may omit them; the context identifier comes
		/// back as a BSTR string.
		/// </summary>
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string AddContext([In][Optional][MarshalAs(UnmanagedType.BStr)] string ContextID, [In][Out][Optional] ref bool IsDigitizingContext);

		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveContext([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextID);

		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SelectContext([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextID);

		/// <summary>
		/// Turns a name into an int handle; GetCtxNameByHandle maps the other way.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetCtxHandleByName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCtxNameByHandle([In][Out] ref int ContextHandle);

		[DispId(1745027072)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int get_hWnd();

		[DispId(1745027072)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_hWnd([In][Out] ref int p0);

		/// <summary>
		/// The returned object is marshaled from a COM VARIANT; numBytes is passed by reference, so
		/// the call can change it.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetExtensionData([In][Out] ref short numBytes);
	}
}
