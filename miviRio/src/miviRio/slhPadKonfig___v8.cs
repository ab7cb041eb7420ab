/*
 * Declares a COM interface through which managed code reads and writes pad configuration kept by a
 * COM component. The configuration covers pad name, type, subtype, LCD and pressure flags, port,
 * network address, TWAIN settings and a capture directory. Every member is InternalCall, so each
 * call goes through the runtime-callable wrapper to the COM object. Setters and getters come in
 * numbered variants: each later variant takes the earlier parameters plus extra ones, and most
 * results come back through ref parameters. Read-only properties and per-pad indexed getters
 * return single values directly instead.
 */
namespace miviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// There is no InterfaceType attribute, so this ComImport interface is treated as dual and
    /// member order must match the COM vtable. Inserting, removing or reordering members or
    /// accessors shifts the slots, and calls then reach the wrong native method. The GUID must
    /// equal the IID the object answers in QueryInterface, or casting the COM object to this
    /// interface fails.
    /// </summary>
    [ComImport]
    [Guid("E34E42FE-3E28-4C0A-9122-C7796F266845")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhPadKonfig___v8
    {
        /// <summary>
        /// Returns an int from the COM side. All arguments are In, Out refs, so the component can
        /// also write back into the caller's variables. PadName is marshalled as a VARIANT, so any
        /// variant-compatible value can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// The caller's variables receive the current values. Because the parameters are In, Out,
        /// the variables are also sent in, so they must be initialized before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// Carries only pad type and resolution as int refs. The numbered TwainSettings variants
        /// below add further fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Mirrors get_TwainSetting with the same two int refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Path is an optional VARIANT passed by ref. The result is a VARIANT, so callers must
        /// inspect its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object Path);
        /// <summary>
        /// Takes no arguments and returns a VARIANT rather than a typed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_PAD_Information();

        /// <summary>
        /// Read-only on this interface, since only a getter is declared. The name matches a
        /// Get_PadType parameter.
        /// </summary>
        [DispId(0x6803000e)]
        string PadName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803000d)]
        short PadType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)] get; }
        [DispId(0x6803000c)]
        short PadSubType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)] get; }
        [DispId(0x6803000b)]
        short HasLCD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)] get; }
        [DispId(0x6803000a)]
        short HasPressure { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)] get; }
        [DispId(0x68030009)]
        short comport { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)] get; }
        /// <summary>
        /// Same parameter list as Get_PadType, but every argument is a VARIANT, for callers that
        /// can only pass variants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object comport);
        [DispId(0x68030011)]
        string PadNameTIFF { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Takes the name by value as a VARIANT and returns an int ID. PadIDToPadName below maps
        /// the ID back and returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);
        [DispId(0x68030017)]
        short HasPadTSS { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] get; }
        /// <summary>
        /// Only a getter is declared; the value is assigned through Set_aktivCaptureDirectory,
        /// which takes the path as a VARIANT by ref.
        /// </summary>
        [DispId(0x68030018)]
        object aktivCaptureDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001e)]
        void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// Extends the Set_PadType list with an optional zLibCompression short. Get_PadType2 below
        /// has the same parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001f)]
        int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);
        [DispId(0x68030023)]
        short comport2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030023)] get; }
        [DispId(0x68030024)]
        short PadModelNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030024)] get; }
        /// <summary>
        /// Extends the two TwainSetting fields with rotation, fixed height and width, and pen
        /// width, all as In, Out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030027)]
        void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        /// <summary>
        /// Adds button position and COM port to the Get_TwainSettings2 list, giving eight ints.
        /// Set_TwainSettings3 takes the same eight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        void Get_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030029)]
        void Set_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002a)]
        void Set_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        [DispId(0x6803002c)]
        string IPAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803002b)]
        short IPPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002b)] get; }
        /// <summary>
        /// Adds an optional IPAddress marshalled as a BSTR and an optional IPPort short to the
        /// Set_PadType list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002d)]
        int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);
        [DispId(0x68030032)]
        string IPAddress2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030032)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030031)]
        short IPPort2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030031)] get; }
        [DispId(0x68030037)]
        int PadSelectType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030037)] get; }
        /// <summary>
        /// C# has no named indexed properties, so PadTypeSE is declared as an indexer and read as
        /// obj[padnumber]. IndexerName keeps the member name PadTypeSE.
        /// </summary>
        [IndexerName("PadTypeSE")]
        [DispId(0x68030036)]
        short this[[In] short padnumber] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030036)] get; }
        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property. C# callers invoke it as
        /// a plain method with a pad number, and the BSTR result comes back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [DispId(0x68030035)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In] short padnumber);
        /// <summary>
        /// Another per-pad indexed getter, called the same way with a short pad number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [DispId(0x68030034)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionSE([In] short padnumber);
        /// <summary>
        /// Per-pad indexed getter for the name, returned as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [DispId(0x68030033)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// Takes no arguments; the BSTR result is marshalled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigFile();
        /// <summary>
        /// Returns an int directly instead of through ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030040)]
        int Get_Config_Typ();
    }
}
