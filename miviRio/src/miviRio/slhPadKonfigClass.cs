/*
 * Declares a managed wrapper for the COM class registered under the GUID shown. The runtime
 * supplies every method body and forwards each call to the COM object, so no logic runs in managed
 * code. Most methods come as Get_/Set_ pairs with matching parameter lists, and the numbered
 * variants 2 and 3 repeat a shorter list and append further parameters. Values travel mostly
 * through ref parameters marshaled in both directions, so a caller passes initialized variables
 * and reads the results back from those same variables after the call.
 */
namespace miviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets new slhPadKonfigClass() create the COM object from this GUID.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the listed interfaces.
    /// </summary>
    [ComImport, Guid("679D6AFD-18BC-49B2-B3B1-092F43A7F3C2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class slhPadKonfigClass : _slhPadKonfig, slhPadKonfig, IObjectSafetyTLB.IObjectSafety
    {
        /// <summary>
        /// Every argument is marshaled [In, Out], so the COM side can also change the caller's
        /// variables. PadName crosses as a VARIANT (UnmanagedType.Struct), comport is marked
        /// optional, and the int result is whatever the COM method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport);
        /// <summary>
        /// Read counterpart with the same parameter list: the caller supplies variables and the COM
        /// side fills them, with nothing returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport);
        /// <summary>
        /// Reads two ints through references, while Set_TwainSetting takes the same pair to write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);
        /// <summary>
        /// Path is optional and passed by reference as a VARIANT. The result also comes back as a
        /// VARIANT, so the caller must check its runtime type before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Open_PadKonfig([Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Get_PAD_Information();
        /// <summary>
        /// Carries the same outputs as Get_PadType, but every parameter is a VARIANT rather than a
        /// short, for callers that can only pass VARIANT references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object comport);
        /// <summary>
        /// PadName is input only and passed by value as a VARIANT, and PadIDToPadName maps an int
        /// ID back to a VARIANT name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        public virtual extern int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PadIDToPadName([In] int PadID);
        /// <summary>
        /// The path goes in as a VARIANT by reference, so the COM side may overwrite the caller's
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001e)]
        public virtual extern void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// Extends Set_PadType with an optional zLibCompression short after comport, and
        /// Get_PadType2 reads the same list back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)]
        public virtual extern int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out] ref short zLibCompression);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020022)]
        public virtual extern void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out] ref short zLibCompression);
        /// <summary>
        /// Returns six ints through references. Get_TwainSettings3 adds nButtonPosition and
        /// nComPort, and the Set_ versions take the same lists to write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        public virtual extern void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020028)]
        public virtual extern void Get_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020029)]
        public virtual extern void Set_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002a)]
        public virtual extern void Set_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);
        /// <summary>
        /// Adds an optional IPAddress marshaled as a BSTR and an optional IPPort short after
        /// comport. Because IPAddress is ref, a BSTR returned by the COM side replaces the caller's
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002d)]
        public virtual extern int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional, In, Out] ref short IPPort);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020030)]
        public virtual extern void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional, In, Out] ref short IPPort);
        /// <summary>
        /// SpecialName marks this method and the next two as property accessors taking padnumber.
        /// Each returns a BSTR that is converted to a managed string.
        /// </summary>
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConnectionExtentionSE([In] short padnumber);
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConnectionSE([In] short padnumber);
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// Returns a BSTR converted to a managed string, while Get_Config_Typ returns a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfigFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020040)]
        public virtual extern int Get_Config_Typ();
        /// <summary>
        /// These two methods carry no DispId, so they are reached through the IObjectSafety
        /// interface rather than by dispatch ID. riid is declared here as an int passed by value,
        /// and the two option values go in by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// The option mask and the enabled options are passed by value, so nothing comes back to
        /// the caller except through a failure raised by the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
