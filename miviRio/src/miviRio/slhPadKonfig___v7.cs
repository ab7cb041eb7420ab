/*
 * Declares a COM interface through which managed code reads and writes pad settings held by an
 * unmanaged component, either early-bound through the interface's vtable or late-bound through
 * IDispatch using each member's DispId. Settings travel in two shapes: get-only properties that
 * return one value each, and Get_/Set_ method pairs that pass several values at once through
 * in/out references. Several groups come in numbered variants, where a later variant repeats the
 * earlier parameter list and appends further parameters. The interface holds no state of its own;
 * every member is carried out by the COM object behind it.
 */
#pragma warning disable cs1591

namespace miviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface identifier the runtime uses when it asks the COM object for this
    /// interface, and ComImport means no managed class implements it. Vtable slots follow the
    /// declaration order of the members, so adding, removing or reordering members shifts every
    /// later slot and sends early-bound calls to the wrong method; the DispIds govern only
    /// late-bound calls. FHidden only hides the interface in type-library browsers.
    /// </summary>
    [GuidAttribute("B81A25A9-0AC5-4F2C-B177-A4869247E588")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ComImportAttribute()]
    public interface slhPadKonfig___v7
    {
        /// <summary>
        /// Every parameter is In and Out by reference, so values go to the COM side and whatever it
        /// writes back lands in the caller's variables. PadName is marshaled as a VARIANT, so the
        /// caller passes an object variable. Optional on comport marks it optional in metadata for
        /// late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);

        /// <summary>
        /// Takes the same parameter list as Set_PadType; callers pass variables to receive the
        /// values, and their values on entry are also sent across because each parameter is In and
        /// Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport);

        /// <summary>
        /// Paired with Set_TwainSetting, which takes the same two by-reference ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void get_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Set_TwainSetting([In, Out] ref int PadType, [In, Out] ref int Resolution);

        /// <summary>
        /// Path and the result are both VARIANTs, so the result arrives as a plain object whose
        /// runtime type the caller must check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object Path);

        /// <summary>
        /// The VARIANT result is returned as a plain object, so callers must test its runtime type
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_PAD_Information();

        /// <summary>
        /// This and the get-only properties after it share their names with the parameters of
        /// Get_PadType; none has a setter, so writes go through the Set_ methods.
        /// </summary>
        [DispId(0x6803000E)]
        System.String PadName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803000E)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6803000D)]
        short PadType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803000D)]
            get;
        }

        [DispId(0x6803000C)]
        short PadSubType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803000C)]
            get;
        }

        [DispId(0x6803000B)]
        short HasLCD
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803000B)]
            get;
        }

        [DispId(0x6803000A)]
        short HasPressure
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803000A)]
            get;
        }

        [DispId(0x68030009)]
        short comport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030009)]
            get;
        }

        /// <summary>
        /// Same parameter names as Get_PadType, but each is a VARIANT, so the values come back as
        /// objects of whatever type the COM side stores and need converting before numeric use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object comport);

        [DispId(0x68030011)]
        System.String PadNameTIFF
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030011)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes the name by value as a VARIANT and returns an int; PadIDToPadName takes an int and
        /// returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);

        [DispId(0x68030017)]
        short HasPadTSS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030017)]
            get;
        }

        /// <summary>
        /// Read here but written through Set_aktivCaptureDirectory, whose Path is a by-reference
        /// VARIANT, so a string must first be stored in an object local and that local passed.
        /// </summary>
        [DispId(0x68030018)]
        object aktivCaptureDirectory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030018)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001E)]
        void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);

        /// <summary>
        /// Same as Set_PadType with zLibCompression appended; the shared parameters keep their
        /// positions, so moving from Set_PadType only adds the last argument. Get_PadType2 follows
        /// the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001F)]
        int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional] ref short zLibCompression);

        [DispId(0x68030023)]
        short comport2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030023)]
            get;
        }

        [DispId(0x68030024)]
        short PadModelNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030024)]
            get;
        }

        /// <summary>
        /// Grows the two-value TwainSetting pair to six ints; Get_TwainSettings3 appends
        /// nButtonPosition and nComPort to those six, and the Set_ counterparts take identical
        /// lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030027)]
        void Get_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        void Get_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030029)]
        void Set_TwainSettings2([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002A)]
        void Set_TwainSettings3([In, Out] ref int nPadType, [In, Out] ref int nResolution, [In, Out] ref int nRotation, [In, Out] ref int nFixedHeigth, [In, Out] ref int nFixedWidth, [In, Out] ref int nPenWidth, [In, Out] ref int nButtonPosition, [In, Out] ref int nComPort);

        /// <summary>
        /// IPAddress and IPPort share their names with the two parameters that Set_PadType3 and
        /// Get_PadType3 append; IPAddress2 and IPPort2 have their own DispIds.
        /// </summary>
        [DispId(0x6803002C)]
        System.String IPAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803002C)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6803002B)]
        short IPPort
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803002B)]
            get;
        }

        /// <summary>
        /// Extends the Set_PadType list with the address as a by-reference string, marshaled as a
        /// BSTR, and the port as a short, so the caller passes a string variable that the COM side
        /// may overwrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref System.String IPAddress, [In, Out, Optional] ref short IPPort);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out] ref short PadType, [In, Out] ref short PadSubType, [In, Out] ref short HasLCD, [In, Out] ref short HasPressure, [In, Out, Optional] ref short comport, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref System.String IPAddress, [In, Out, Optional] ref short IPPort);

        [DispId(0x68030032)]
        System.String IPAddress2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030032)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x68030031)]
        short IPPort2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030031)]
            get;
        }

        /// <summary>
        /// Returned as int, unlike the pad properties above, which are short.
        /// </summary>
        [DispId(0x68030037)]
        int PadSelectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030037)]
            get;
        }

        /// <summary>
        /// All indexers on one C# type share a single name, so only PadTypeSE is exposed as an
        /// indexer taking a pad number; the other per-pad properties follow as plain methods.
        /// </summary>
        [IndexerName("PadTypeSE")]
        [DispId(0x68030036)]
        short this[[In] short padnumber]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030036)]
            get;
        }

        /// <summary>
        /// Marked SpecialName as a property accessor, but C# calls it as an ordinary method with
        /// the pad number; get_ConnectionSE and get_PadNameSE take the same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030035)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String get_ConnectionExtentionSE([In] short padnumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030034)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String get_ConnectionSE([In] short padnumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030033)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String get_PadNameSE([In] short padnumber);

        /// <summary>
        /// Takes no arguments and returns the BSTR as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String GetConfigFile();

        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030040)]
        int Get_Config_Typ();
    }
}
