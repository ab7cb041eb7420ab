/*
 * Declares the managed view of a COM pad configuration object, through which .NET code reads and
 * passes pad type, TWAIN settings, network address, capture directory and per-pad values. No
 * member has a managed body: each is InternalCall with MethodCodeType.Runtime, so the CLR forwards
 * every call to the COM object behind its runtime callable wrapper. Data goes in and comes back
 * through by-ref parameters, return values and getter-only properties. Each Set_ method shares its
 * parameter list with its Get_ partner, so a caller can reuse the same variables for both.
 */
namespace miviRio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;

    /// <summary>
    /// COM interface for the pad configuration object, hidden from type library browsers
    /// (FHidden). Late-bound calls go by DispId, so the DispIds must match the type library
    /// exactly; renaming a member is harmless, changing a DispId breaks the call.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("378EE873-BE56-4BD2-BB4B-84506C0C4CEA")]
    public interface slhPadKonfig___v6
    {
        /// <summary>
        /// No InterfaceType attribute is given, so the runtime treats this interface as dual.
        /// Early-bound calls then use vtable slots taken from declaration order, so members must
        /// keep this order as well as their DispIds. Every parameter here is [In, Out] by ref, so
        /// the COM side may overwrite the caller's variables. PadName travels as a VARIANT.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// Takes the same six parameters as Set_PadType, in the same order. Results come back in
        /// the caller's variables rather than as a return value.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);
        /// <summary>
        /// Despite the get_ prefix, this is an ordinary method without SpecialName, so C# callers
        /// call it directly with two int variables. Both values are 32-bit int here, not short as
        /// in the pad type calls.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Path is an optional by-ref VARIANT. The result is also a VARIANT, so callers get an
        /// object and must check its runtime type before casting.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// The result arrives as a boxed VARIANT whose contents are decided on the COM side.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object Get_PAD_Information();

        /// <summary>
        /// The BSTR result is marshaled into a managed string. There is no setter, so this value
        /// can only be passed to the object through the Set_PadType family.
        /// </summary>
        [DispId(0x6803000E)]
        string PadName { [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This getter and the short-valued getters after it are read-only 16-bit values.
        /// Property-level and accessor DispIds are identical and must stay paired.
        /// </summary>
        [DispId(0x6803000D)]
        short PadType { [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x6803000C)]
        short PadSubType { [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x6803000B)]
        short HasLCD { [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x6803000A)]
        short HasPressure { [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x68030009)]
        short comport { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Same order as Get_PadType, but every slot is a VARIANT. Callers pass object variables
        /// and must check the boxed type of each value that comes back.
        /// </summary>
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object comport);

        [DispId(0x68030011)]
        string PadNameTIFF { [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// PadName is passed [In] by value, so unlike the Set_ and Get_ calls, nothing is written
        /// back into the caller's variable.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);
        /// <summary>
        /// Takes an int and returns a VARIANT, so the caller receives an object, not a typed
        /// string.
        /// </summary>
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);

        [DispId(0x68030017)]
        short HasPadTSS { [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// This property is getter-only. The value is passed to the object through
        /// Set_aktivCaptureDirectory instead.
        /// </summary>
        [DispId(0x68030018)]
        object aktivCaptureDirectory { [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Path is a by-ref VARIANT, so the COM side may rewrite the caller's Path variable during
        /// the call.
        /// </summary>
        [DispId(0x6002001E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// Keeps the six Set_PadType parameters in order and adds zLibCompression as an optional
        /// seventh.
        /// </summary>
        [DispId(0x6002001F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);
        /// <summary>
        /// Mirrors Set_PadType2 parameter for parameter, including the optional zLibCompression.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);

        [DispId(0x68030023)]
        short comport2 { [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x68030024)]
        short PadModelNumber { [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns six int values through the caller's variables. nFixedHeigth is spelled as
        /// declared, and named-argument callers must use that spelling.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        /// <summary>
        /// Same first six parameters as Get_TwainSettings2, followed by nButtonPosition and
        /// nComPort.
        /// </summary>
        [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        [DispId(0x60020029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        /// <summary>
        /// Pairs with Get_TwainSettings3 and uses the identical eight-parameter order.
        /// </summary>
        [DispId(0x6002002A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);

        [DispId(0x6803002C)]
        string IPAddress { [DispId(0x6803002C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IPPort is a signed 16-bit short. A port above 32767 held in those bits reads as
        /// negative: 50000 appears as -15536, and (ushort)IPPort recovers 50000.
        /// </summary>
        [DispId(0x6803002B)]
        short IPPort { [DispId(0x6803002B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Extends the six Set_PadType parameters with IPAddress, a by-ref BSTR, and IPPort, a
        /// short. zLibCompression from Set_PadType2 is not part of this list.
        /// </summary>
        [DispId(0x6002002D), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);
        [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In, Out, Optional] ref short IPPort);

        [DispId(0x68030032)]
        string IPAddress2 { [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x68030031)]
        short IPPort2 { [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x68030037)]
        int PadSelectType { [DispId(0x68030037), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// IndexerName exposes this indexer as PadTypeSE to COM and other languages. C# callers
        /// write obj[padnumber] and receive a short.
        /// </summary>
        [DispId(0x68030036), IndexerName("PadTypeSE")]
        short this[[In] short padnumber] { [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// SpecialName on a get_ method marks it as the accessor of a parameterized property, which
        /// C# cannot declare by name. C# callers therefore call it as a method with a pad number;
        /// the two declarations after it follow the same pattern.
        /// </summary>
        [SpecialName, DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In] short padnumber);

        [SpecialName, DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionSE([In] short padnumber);

        [SpecialName, DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// The BSTR result is marshaled into a managed string, so callers get an ordinary
        /// System.String.
        /// </summary>
        [DispId(0x6002003C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigFile();
        /// <summary>
        /// Returns a plain int with no marshaling conversion.
        /// </summary>
        [DispId(0x60020040), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Get_Config_Typ();
    }
}
