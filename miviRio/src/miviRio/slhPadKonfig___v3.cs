/*
 * Declares a COM-imported interface whose members have no managed bodies. The runtime forwards
 * each call to the native object behind it and converts the arguments: object becomes VARIANT,
 * string becomes BSTR, and ref short or ref int becomes a pointer to that value. The members read
 * and write pad type, TWAIN settings and connection data. Set_PadType, Set_PadType2 and
 * Set_PadType3 take the same leading parameters and then add more, and their Get_ counterparts
 * mirror them.
 */
namespace miviRio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID that the runtime passes to QueryInterface when a COM object is cast to
    /// this interface, and changing it makes that cast throw InvalidCastException. FHidden only
    /// hides the interface in type-library browsers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("BA69557F-C89D-42D9-974D-585664BAA8D9")]
    public interface slhPadKonfig___v3
    {
        /// <summary>
        /// With no InterfaceType attribute, the interface is dual. Early-bound calls use vtable
        /// slots in declaration order, so reordering or inserting members would call the wrong
        /// native function. Without PreserveSig, a failing HRESULT is thrown as COMException, and
        /// the int returned here is the native retval.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// Every parameter is passed by ref, so the native side writes its values back into the
        /// caller's variables. PadName comes back as an object whose runtime type the native code
        /// decides, so check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// The lowercase get_ prefix carries no SpecialName here, so C# treats this as an ordinary
        /// method, not a property getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Optional only marks Path as optional in metadata. Both Path and the result travel as
        /// VARIANTs, so the caller must check the type of the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)][return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// The result is a VARIANT, so its concrete .NET type depends on what the native object
        /// stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)][DispId(0x60030008)]
        object Get_PAD_Information();

        /// <summary>
        /// The getter and the property carry the same DispId, so late-bound and vtable callers
        /// reach the same native getter. The marshaler converts the returned BSTR to a string and
        /// frees it.
        /// </summary>
        [DispId(0x6803000e)]
        string PadName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000e)] get; }

        [DispId(0x6803000d)]
        short PadType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)] get; }

        [DispId(0x6803000c)]
        short PadSubType { [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x6803000b)]
        short HasLCD { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)] get; }

        [DispId(0x6803000a)]
        short HasPressure { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)] get; }

        [DispId(0x68030009)]
        short comport { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] get; }

        /// <summary>
        /// Returns the same six values as Get_PadType, but every parameter is a VARIANT by
        /// reference, for callers that can pass only variants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object comport);

        [DispId(0x68030011)]
        string PadNameTIFF { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030011)] get; }

        /// <summary>
        /// PadName is [In] only and passed by value, so unlike the Set_/Get_ methods the native
        /// side cannot write it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);
        /// <summary>
        /// The inverse lookup of PadNameToPadID, returning the name as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)][return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);

        [DispId(0x68030017)]
        short HasPadTSS { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] get; }

        /// <summary>
        /// Read-only here; to change the directory, call Set_aktivCaptureDirectory.
        /// </summary>
        [DispId(0x68030018)]
        object aktivCaptureDirectory { [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Path is passed by ref, so the native side may overwrite the caller's variable during the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001e)]
        void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// Takes the parameters of Set_PadType plus zLibCompression. Because it sits later in the
        /// interface, the original Set_PadType keeps its slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001f)]
        int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030022)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);

        [DispId(0x68030023)]
        short comport2 { [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x68030024)]
        short PadModelNumber { [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Adds rotation, fixed height, fixed width and pen width to the two values of
        /// get_TwainSetting, all returned through ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030027)]
        void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        /// <summary>
        /// Same six values as Get_TwainSettings2, followed by nButtonPosition and nComPort.
        /// </summary>
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        /// <summary>
        /// Its parameter order must match Get_TwainSettings3, because the native side binds each
        /// value by position.
        /// </summary>
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);

        [DispId(0x6803002c)]
        string IPAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803002c)] get; }

        [DispId(0x6803002b)]
        short IPPort { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)] get; }

        /// <summary>
        /// Extends Set_PadType with a BSTR IPAddress and a short IPPort after comport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002d)]
        int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);
        /// <summary>
        /// Returns the same eight values that Set_PadType3 takes, written back through the ref
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030030)]
        void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);

        [DispId(0x68030032)]
        string IPAddress2 { [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x68030031)]
        short IPPort2 { [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x68030037)]
        int PadSelectType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030037)] get; }

        /// <summary>
        /// IndexerName gives the indexer the metadata name PadTypeSE, so C# callers write
        /// obj[padnumber] while late-bound callers use the DispId.
        /// </summary>
        [IndexerName("PadTypeSE")]
        [DispId(0x68030036)]
        short this[[In] short padnumber] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030036)] get; }

        /// <summary>
        /// C# allows only one indexer per parameter list, and PadTypeSE already uses a single
        /// short. This and the next two parameterized getters are therefore declared as SpecialName
        /// methods that are called directly, for example get_ConnectionSE(n).
        /// </summary>
        [DispId(0x68030035), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In] short padnumber);
        [return: MarshalAs(UnmanagedType.BStr)][SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030034)]
        string get_ConnectionSE([In] short padnumber);
        [SpecialName, DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// Returns a BSTR that the marshaler converts to a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003003c)]
        string GetConfigFile();
        /// <summary>
        /// The int is the native retval, since a failing HRESULT throws instead of being returned.
        /// </summary>
        [DispId(0x60030040), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Get_Config_Typ();
    }
}
