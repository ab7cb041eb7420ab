/*
 * Declares a COM interface for managed callers, bound by ComImport and its Guid to a pad
 * configuration object implemented outside .NET. Each InternalCall member has no managed body, so
 * the runtime dispatches every call to that COM object. Values are read either through get-only
 * properties or through Get_ methods that fill ref variables, and Set_ methods pass values in.
 * Several Get/Set pairs come in numbered forms whose parameter lists grow by trailing optional
 * arguments. Strings cross as BSTR and object-typed values as VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace miviRio;
/// <summary>
/// FHidden only hides the interface from type library browsers; late-bound callers still reach
/// every member by its DispId, as others do through the vtable.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[Guid("01633868-0484-498B-A894-01A6EFD0D981")]
[ComImport]
public interface slhPadKonfig___v1
{
	/// <summary>
	/// Every parameter is [In][Out] ref, so the server sees the caller's values, and anything it
	/// writes back replaces them. PadName travels as a VARIANT, and comport, the last parameter, is
	/// marked optional. Without PreserveSig, a failing HRESULT from the server surfaces as an
	/// exception, not as this int result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809344)]
	int Set_PadType([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [In][Out] ref short PadType, [In][Out] ref short PadSubType, [In][Out] ref short HasLCD, [In][Out] ref short HasPressure, [Optional][In][Out] ref short comport);

	/// <summary>
	/// This takes the same parameter list as Set_PadType. C# requires ref arguments to be
	/// definitely assigned, so callers must initialise each variable before the call, even when
	/// only the written-back values are used.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809346)]
	void Get_PadType([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [In][Out] ref short PadType, [In][Out] ref short PadSubType, [In][Out] ref short HasLCD, [In][Out] ref short HasPressure, [Optional][In][Out] ref short comport);

	/// <summary>
	/// Both ints go by ref in both directions, the same pair that Set_TwainSetting takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809347)]
	void get_TwainSetting([In][Out] ref int PadType, [In][Out] ref int Resolution);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809348)]
	void Set_TwainSetting([In][Out] ref int PadType, [In][Out] ref int Resolution);

	/// <summary>
	/// Path is an optional VARIANT, and the result comes back as a VARIANT. In managed code it
	/// arrives as whatever object type the VARIANT holds, or null when the VARIANT is empty.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809351)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Open_PadKonfig([Optional][In][Out][MarshalAs(UnmanagedType.Struct)] ref object Path);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809352)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Get_PAD_Information();

	/// <summary>
	/// This property is get-only, so managed code cannot assign it; the value is read as a BSTR.
	/// </summary>
	[DispId(1745027086)]
	string PadName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027086)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1745027085)]
	short PadType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027085)]
		get;
	}

	[DispId(1745027084)]
	short PadSubType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027084)]
		get;
	}

	[DispId(1745027083)]
	short HasLCD
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027083)]
		get;
	}

	[DispId(1745027082)]
	short HasPressure
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027082)]
		get;
	}

	[DispId(1745027081)]
	short comport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027081)]
		get;
	}

	/// <summary>
	/// This mirrors Get_PadType, but every parameter, the numeric ones included, is a VARIANT. The
	/// values therefore come back as object and must be cast by the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809360)]
	void Get_VBSPadType([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadType, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadSubType, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object HasLCD, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object HasPressure, [Optional][MarshalAs(UnmanagedType.Struct)][In][Out] ref object comport);

	[DispId(1745027089)]
	string PadNameTIFF
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027089)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// PadName is passed by value as a VARIANT, so nothing is written back, unlike the ref-based
	/// methods. PadIDToPadName below goes the other way, taking an int and returning a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809365)]
	int PadNameToPadID([MarshalAs(UnmanagedType.Struct)][In] object PadName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809366)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object PadIDToPadName([In] int PadID);

	[DispId(1745027095)]
	short HasPadTSS
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027095)]
		get;
	}

	/// <summary>
	/// This property is get-only, while Set_aktivCaptureDirectory below takes a path as a ref
	/// VARIANT.
	/// </summary>
	[DispId(1745027096)]
	object aktivCaptureDirectory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027096)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809374)]
	void Set_aktivCaptureDirectory([MarshalAs(UnmanagedType.Struct)][In][Out] ref object Path);

	/// <summary>
	/// This extends Set_PadType's parameters with a trailing optional zLibCompression. Set_PadType3
	/// instead adds IPAddress and IPPort after comport.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809375)]
	int Set_PadType2([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [In][Out] ref short PadType, [In][Out] ref short PadSubType, [In][Out] ref short HasLCD, [In][Out] ref short HasPressure, [Optional][In][Out] ref short comport, [Optional][In][Out] ref short zLibCompression);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809378)]
	void Get_PadType2([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [In][Out] ref short PadType, [In][Out] ref short PadSubType, [In][Out] ref short HasLCD, [In][Out] ref short HasPressure, [Optional][In][Out] ref short comport, [Optional][In][Out] ref short zLibCompression);

	[DispId(1745027107)]
	short comport2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027107)]
		get;
	}

	[DispId(1745027108)]
	short PadModelNumber
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027108)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809383)]
	void Get_TwainSettings2([In][Out] ref int nPadType, [In][Out] ref int nResolution, [In][Out] ref int nRotation, [In][Out] ref int nFixedHeigth, [In][Out] ref int nFixedWidth, [In][Out] ref int nPenWidth);

	/// <summary>
	/// Get_TwainSettings3 takes the six ints of Get_TwainSettings2 in the same order, then
	/// nButtonPosition and nComPort. All are ref ints, so each must be assigned before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809384)]
	void Get_TwainSettings3([In][Out] ref int nPadType, [In][Out] ref int nResolution, [In][Out] ref int nRotation, [In][Out] ref int nFixedHeigth, [In][Out] ref int nFixedWidth, [In][Out] ref int nPenWidth, [In][Out] ref int nButtonPosition, [In][Out] ref int nComPort);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809385)]
	void Set_TwainSettings2([In][Out] ref int nPadType, [In][Out] ref int nResolution, [In][Out] ref int nRotation, [In][Out] ref int nFixedHeigth, [In][Out] ref int nFixedWidth, [In][Out] ref int nPenWidth);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809386)]
	void Set_TwainSettings3([In][Out] ref int nPadType, [In][Out] ref int nResolution, [In][Out] ref int nRotation, [In][Out] ref int nFixedHeigth, [In][Out] ref int nFixedWidth, [In][Out] ref int nPenWidth, [In][Out] ref int nButtonPosition, [In][Out] ref int nComPort);

	[DispId(1745027116)]
	string IPAddress
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027116)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1745027115)]
	short IPPort
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027115)]
		get;
	}

	/// <summary>
	/// The ref string IPAddress is marshalled as a BSTR in both directions, so after the call the
	/// caller's variable holds a new string object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809389)]
	int Set_PadType3([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [In][Out] ref short PadType, [In][Out] ref short PadSubType, [In][Out] ref short HasLCD, [In][Out] ref short HasPressure, [Optional][In][Out] ref short comport, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional][In][Out] ref short IPPort);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809392)]
	void Get_PadType3([MarshalAs(UnmanagedType.Struct)][In][Out] ref object PadName, [In][Out] ref short PadType, [In][Out] ref short PadSubType, [In][Out] ref short HasLCD, [In][Out] ref short HasPressure, [Optional][In][Out] ref short comport, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional][In][Out] ref short IPPort);

	[DispId(1745027122)]
	string IPAddress2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027122)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1745027121)]
	short IPPort2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027121)]
		get;
	}

	[DispId(1745027127)]
	int PadSelectType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027127)]
		get;
	}

	/// <summary>
	/// C# exposes this parameterised getter as an indexer, called as obj[padnumber]. IndexerName
	/// sets the underlying member name to PadTypeSE, which is the name other .NET languages see.
	/// </summary>
	[IndexerName("PadTypeSE")]
	[DispId(1745027126)]
	short this[[In] short padnumber]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027126)]
		get;
	}

	/// <summary>
	/// SpecialName with a get_ name marks this as the getter of a parameterised property. C# cannot
	/// declare a second indexer with the same short parameter, so it is called as an ordinary
	/// method taking padnumber.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027125)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string get_ConnectionExtentionSE([In] short padnumber);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027124)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string get_ConnectionSE([In] short padnumber);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027123)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string get_PadNameSE([In] short padnumber);

	/// <summary>
	/// No arguments are taken; the result is a BSTR converted to a managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809404)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetConfigFile();

	/// <summary>
	/// This takes no arguments and returns the server's int result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809408)]
	int Get_Config_Typ();
}
