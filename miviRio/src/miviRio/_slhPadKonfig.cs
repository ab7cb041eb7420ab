/*
 * Declares the pad configuration members that callers use through the class interface. Each member
 * is an InternalCall with a fixed DispId, so the runtime routes every call to the component and no
 * member has a body here. As an ComImport interface with no InterfaceType, it is dual: early-bound
 * calls use vtable slots in declaration order, and late-bound calls use the DispIds. Pads are set
 * with the Set_PadType family, which returns an int, and read back by name through the matching
 * Get_ member with the same ref parameters.
 */
namespace miviRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class interface of slhPadKonfigClass: its members in the class's order, with its DispIds.
    /// </summary>
    [ComImport, Guid("e4972df9-82d7-47e5-9287-b4138acd0617"), TypeLibType(4304)]
    public interface _slhPadKonfig
    {
        /// <summary>
        /// Set_PadType, Set_PadType2 and Set_PadType3 each add trailing parameters. The pad name is
        /// a VARIANT, so a C# string goes in boxed in an object.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport);
        /// <summary>
        /// Has the same parameter list as Set_PadType and returns nothing; the values come back
        /// through the same ref parameters that carried them in.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport);
        /// <summary>
        /// Has no SpecialName flag, so despite its get_ prefix it is an ordinary method with two
        /// ref ints, unlike the SE getters below.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Takes and returns VARIANTs; Path is In/Out, so the caller's object may hold a different
        /// value after the call.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_PAD_Information();
        /// <summary>
        /// Has the Get_PadType shape with every value as a VARIANT, so the caller passes object
        /// slots and unboxes what comes back.
        /// </summary>
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object comport);
        /// <summary>
        /// Takes the name by value as a VARIANT and returns an int, while PadIDToPadName goes the
        /// other way and returns the name as a VARIANT.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);
        /// <summary>
        /// The path is an In/Out VARIANT, so a string must be passed in an object local.
        /// </summary>
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// DispIds rise with declaration order but skip numbers; late-bound callers reach members
        /// by these values, so they must stay as they are.
        /// </summary>
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out] ref short zLibCompression);
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out] ref short zLibCompression);
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        /// <summary>
        /// The 3 forms share the first six parameters of the 2 forms and add a button position and
        /// a COM port.
        /// </summary>
        [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Get_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        [DispId(0x60020029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Set_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        [DispId(0x6002002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Set_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        /// <summary>
        /// IPAddress is passed as a BSTR string rather than a VARIANT, and IPPort as a short.
        /// </summary>
        [DispId(0x6002002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional, In, Out] ref short IPPort);
        [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional, In, Out] ref short IPPort);
        /// <summary>
        /// The three SE getters carry SpecialName and are declared in falling DispId order; a C#
        /// caller still calls them as get_ methods with a short pad number.
        /// </summary>
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In] short padnumber);
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionSE([In] short padnumber);
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// Returns a BSTR string directly, unlike the VARIANT results of Open_PadKonfig.
        /// </summary>
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigFile();
        /// <summary>
        /// This is the last slot, so a member added after it leaves every earlier vtable slot in
        /// place, while inserting one anywhere above shifts the slots that later calls reach.
        /// </summary>
        [DispId(0x60020040), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Get_Config_Typ();
    }
}
