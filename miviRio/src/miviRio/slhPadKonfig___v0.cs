/*
 * Declares a COM interop contract for reading and writing pad configuration held by an external
 * COM component. Every member is InternalCall, so the runtime forwards each call to the COM object
 * rather than running a managed body. The members fall into three groups: setter and getter pairs
 * that pass every field by reference in both directions, read-only properties that expose single
 * values, and per-pad lookups keyed by a short pad number. Numbered variants such as Set_PadType2
 * and Set_PadType3 repeat an earlier parameter list and append extra trailing parameters.
 */
namespace miviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a fixed Guid: the runtime binds this interface to the COM object by this IID,
    /// so changing the Guid breaks the cast from the coclass. FHidden only hides it from type
    /// library browsers; the DispId values below must still match the type library.
    /// </summary>
    [ComImport, Guid("A0CF4D03-2518-45BD-B2D9-869AC2B0F752"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhPadKonfig___v0
    {
        /// <summary>
        /// The interface has no InterfaceType attribute, so the runtime treats it as dual, and
        /// declaration order also fixes each member's vtable slot. Inserting, removing or
        /// reordering members changes later slots even when their DispIds stay the same. Each
        /// parameter here is [In, Out] ref, so the values passed in reach the COM method and
        /// whatever it writes back replaces them in the caller's variables.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        int Set_PadType([MarshalAs(UnmanagedType.Struct), In, Out] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// Mirrors Set_PadType with the same six parameters: the caller supplies variables and
        /// reads the configured values from them after the call. PadName is marshaled as a VARIANT,
        /// so it comes back as whatever boxed type the COM side stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void Get_PadType([MarshalAs(UnmanagedType.Struct), In, Out] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// The TWAIN pair passes 32-bit int values rather than short, so the same variables cannot
        /// be shared with the pad-type calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Path and the result are both VARIANTs marshaled to object. Path is marked Optional, and
        /// because it is passed by ref the callee may also replace the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object Path);
        /// <summary>
        /// Takes no arguments and returns a VARIANT, so the caller has to check the runtime type of
        /// the returned object before casting it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        object Get_PAD_Information();
        /// <summary>
        /// BStr return marshaling turns the COM string into a managed string. The DispId appears on
        /// both the property and its getter, so each resolves to the same dispatch member.
        /// </summary>
        [DispId(0x6803000E)]
        string PadName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000E)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803000D)]
        short PadType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)] get; }
        [DispId(0x6803000C)]
        short PadSubType { [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6803000B)]
        short HasLCD { [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6803000A)]
        short HasPressure { [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030009)]
        short comport { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Carries the same six values as Get_PadType, but every parameter is a VARIANT, so the COM
        /// side can choose the types at run time. Callers must pass object variables and unbox the
        /// results.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        void Get_VBSPadType([MarshalAs(UnmanagedType.Struct), In, Out] ref object PadName, [In, MarshalAs(UnmanagedType.Struct), Out] ref object PadType, [MarshalAs(UnmanagedType.Struct), In, Out] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [MarshalAs(UnmanagedType.Struct), Out, In] ref object HasPressure, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object comport);
        [DispId(0x68030011)]
        string PadNameTIFF { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// PadNameToPadID and PadIDToPadName convert between a name passed as a VARIANT and an int
        /// ID. Here PadName is [In] only and passed by value, so the callee cannot change the
        /// caller's object.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        int PadNameToPadID([MarshalAs(UnmanagedType.Struct), In] object PadName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);
        [DispId(0x68030017)]
        short HasPadTSS { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] get; }
        /// <summary>
        /// Read through this VARIANT property and written through Set_aktivCaptureDirectory,
        /// because the interface declares no property setter.
        /// </summary>
        [DispId(0x68030018)]
        object aktivCaptureDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001E)]
        void Set_aktivCaptureDirectory([MarshalAs(UnmanagedType.Struct), In, Out] ref object Path);
        /// <summary>
        /// Takes the Set_PadType parameter list followed by one more optional short,
        /// zLibCompression. As a separate member with its own DispId and slot, it leaves
        /// Set_PadType callable as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001F)]
        int Set_PadType2([In, MarshalAs(UnmanagedType.Struct), Out] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [Out, In, Optional] ref short zLibCompression);
        [DispId(0x68030023)]
        short comport2 { [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030024)]
        short PadModelNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030024)] get; }
        /// <summary>
        /// Get_TwainSettings3 and Set_TwainSettings3 take the same six ints as the TwainSettings2
        /// methods, plus nButtonPosition and nComPort at the end. All are ref ints that the call
        /// may overwrite.
        /// </summary>
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall)]
        void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [Out, In] ref int nPenWidth);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        void Get_TwainSettings3([Out, In] ref int nPadType, [In, Out] ref int nResolution, [Out, In] ref int nRotation, [Out, In] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [Out, In] ref int nPenWidth, [In, Out] ref int nButtonPosition, [Out, In] ref int nComPort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        void Set_TwainSettings2([Out, In] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [Out, In] ref int nFixedHeigth, [Out, In] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        [DispId(0x6003002A), MethodImpl(MethodImplOptions.InternalCall)]
        void Set_TwainSettings3([In, Out] ref int nPadType, [Out, In] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [Out, In] ref int nFixedWidth, [In, Out] ref int nPenWidth, [Out, In] ref int nButtonPosition, [Out, In] ref int nComPort);
        [DispId(0x6803002C)]
        string IPAddress { [DispId(0x6803002C), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803002B)]
        short IPPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002B)] get; }
        /// <summary>
        /// Extends the Set_PadType list with IPAddress as a BStr and IPPort as a short. Because
        /// IPPort is a signed 16-bit short, port values above 32767 appear negative: 40000 becomes
        /// 40000 - 65536 = -25536.
        /// </summary>
        [DispId(0x6003002D), MethodImpl(MethodImplOptions.InternalCall)]
        int Set_PadType3([MarshalAs(UnmanagedType.Struct), In, Out] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030030)]
        void Get_PadType3([MarshalAs(UnmanagedType.Struct), In, Out] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);
        [DispId(0x68030032)]
        string IPAddress2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030032)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030031)]
        short IPPort2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030031)] get; }
        [DispId(0x68030037)]
        int PadSelectType { [DispId(0x68030037), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// C# cannot declare a named property that takes a parameter, so this one is written as an
        /// indexer. IndexerName sets its member name to PadTypeSE, and callers use the interface
        /// indexer with a short pad number.
        /// </summary>
        [DispId(0x68030036), IndexerName("PadTypeSE")]
        short this[[In] short padnumber] { [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SpecialName marks these get_ methods as getters of parameterized properties, so C# calls
        /// each one as a plain method that takes a pad number and returns a BStr marshaled to
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030035)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In] short padnumber);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030034)]
        string get_ConnectionSE([In] short padnumber);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030033), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// GetConfigFile and Get_Config_Typ take no arguments and return their value directly
        /// rather than through ref parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003003C), MethodImpl(MethodImplOptions.InternalCall)]
        string GetConfigFile();
        [DispId(0x60030040), MethodImpl(MethodImplOptions.InternalCall)]
        int Get_Config_Typ();
    }
}
