/*
 * Declares the managed view of a COM interface, identified by its GUID and hidden from type
 * library browsers, whose members read and write pad type values, Twain settings, connection
 * details and a directory path. Every member has MethodImpl InternalCall and no body, so the
 * runtime forwards each call to the COM object behind a runtime callable wrapper. No member sets
 * PreserveSig, so a failing HRESULT becomes a managed exception and any declared return value is
 * the COM retval. ComImport with no InterfaceType attribute makes the interface dual: declaration
 * order fixes the vtable slots, and each DispId fixes the late-bound identifier. Moving, inserting
 * or renumbering members therefore breaks calls into the existing object.
 */
namespace miviRio {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Interface miviRio.slhPadKonfig___v4
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00FC19F9-3E87-4762-9066-4C625D2EF77C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface slhPadKonfig___v4 {
        
        /// <summary>
        /// Every argument passes by reference both in and out, so the callee may overwrite the
        /// caller's variables on return. PadName travels as a VARIANT and the other five as 16-bit
        /// integers, and the last one may be omitted.
        /// </summary>
        [DispIdAttribute(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Set_PadType([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport);
        
        /// <summary>
        /// Takes the same parameters as Set_PadType but returns nothing, so its results come back
        /// only through the ref arguments.
        /// </summary>
        [DispIdAttribute(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get_PadType([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport);
        
        /// <summary>
        /// Pairs with Set_TwainSetting below. PadType here is an int, not the short used by the pad
        /// methods, so moving a value between the two needs an explicit conversion.
        /// </summary>
        [DispIdAttribute(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void get_TwainSetting([In()] [Out()] ref int PadType, [In()] [Out()] ref int Resolution);
        
        [DispIdAttribute(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set_TwainSetting([In()] [Out()] ref int PadType, [In()] [Out()] ref int Resolution);
        
        /// <summary>
        /// Path is optional and in/out, and the VARIANT result arrives as object, so callers must
        /// check its runtime type before using it.
        /// </summary>
        [DispIdAttribute(1610809351)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Open_PadKonfig([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Path);
        
        /// <summary>
        /// Takes no arguments, and its VARIANT result arrives as a plain object.
        /// </summary>
        [DispIdAttribute(1610809352)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Get_PAD_Information();
        
        /// <summary>
        /// Read-only: the getter repeats the property's DispId so late-bound property gets resolve
        /// to it, and the returned BSTR is converted to a managed string by the marshaller.
        /// </summary>
        [DispIdAttribute(1745027086)]
        string PadName {
            [DispIdAttribute(1745027086)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027085)]
        short PadType {
            [DispIdAttribute(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027084)]
        short PadSubType {
            [DispIdAttribute(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027083)]
        short HasLCD {
            [DispIdAttribute(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027082)]
        short HasPressure {
            [DispIdAttribute(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027081)]
        short comport {
            [DispIdAttribute(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Has the same parameter order as Get_PadType, but every argument is a VARIANT. PadType
        /// and the others therefore come back as object and must be read by their runtime type
        /// rather than assumed to be short.
        /// </summary>
        [DispIdAttribute(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get_VBSPadType([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadType, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object comport);
        
        [DispIdAttribute(1745027089)]
        string PadNameTIFF {
            [DispIdAttribute(1745027089)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the name by value as a VARIANT and returns an int; PadIDToPadName below has the
        /// mirror signature, taking an int and returning a VARIANT.
        /// </summary>
        [DispIdAttribute(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PadNameToPadID([In()] [MarshalAs(UnmanagedType.Struct)] object PadName);
        
        [DispIdAttribute(1610809366)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object PadIDToPadName([In()] int PadID);
        
        [DispIdAttribute(1745027095)]
        short HasPadTSS {
            [DispIdAttribute(1745027095)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Only a getter is declared here; writes go through Set_aktivCaptureDirectory.
        /// </summary>
        [DispIdAttribute(1745027096)]
        object aktivCaptureDirectory {
            [DispIdAttribute(1745027096)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Path is in/out, so the variable the caller passes may hold a different value after the
        /// call.
        /// </summary>
        [DispIdAttribute(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set_aktivCaptureDirectory([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Path);
        
        /// <summary>
        /// Extends Set_PadType with a trailing optional zLibCompression. The first six parameters
        /// keep their order and types, so switching to this method only adds one argument.
        /// </summary>
        [DispIdAttribute(1610809375)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Set_PadType2([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] ref short zLibCompression);
        
        /// <summary>
        /// Mirrors Set_PadType2 without a return value; zLibCompression comes back through its ref
        /// argument like the rest.
        /// </summary>
        [DispIdAttribute(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get_PadType2([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] ref short zLibCompression);
        
        [DispIdAttribute(1745027107)]
        short comport2 {
            [DispIdAttribute(1745027107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027108)]
        short PadModelNumber {
            [DispIdAttribute(1745027108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Passes six in/out ints. Get_TwainSettings3 and Set_TwainSettings3 take these same six
        /// first, then add nButtonPosition and nComPort.
        /// </summary>
        [DispIdAttribute(1610809383)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get_TwainSettings2([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth);
        
        [DispIdAttribute(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get_TwainSettings3([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth, [In()] [Out()] ref int nButtonPosition, [In()] [Out()] ref int nComPort);
        
        [DispIdAttribute(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set_TwainSettings2([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth);
        
        /// <summary>
        /// Writes the eight values read by Get_TwainSettings3, in the same order; each one is
        /// in/out, so the callee may change any of them on return.
        /// </summary>
        [DispIdAttribute(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set_TwainSettings3([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth, [In()] [Out()] ref int nButtonPosition, [In()] [Out()] ref int nComPort);
        
        [DispIdAttribute(1745027116)]
        string IPAddress {
            [DispIdAttribute(1745027116)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027115)]
        short IPPort {
            [DispIdAttribute(1745027115)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Extends the Set_PadType parameters with an optional in/out BSTR IPAddress and a short
        /// IPPort placed after comport, and returns an int like Set_PadType.
        /// </summary>
        [DispIdAttribute(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Set_PadType3([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In()] [Out()] [Optional()] ref short IPPort);
        
        /// <summary>
        /// Has the same eight parameters as Set_PadType3. IPAddress is marshalled as a BSTR in both
        /// directions, so the string the caller passes can be replaced by a new one.
        /// </summary>
        [DispIdAttribute(1610809392)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get_PadType3([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In()] [Out()] [Optional()] ref short IPPort);
        
        [DispIdAttribute(1745027122)]
        string IPAddress2 {
            [DispIdAttribute(1745027122)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1745027121)]
        short IPPort2 {
            [DispIdAttribute(1745027121)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an int, unlike the short-typed pad properties above.
        /// </summary>
        [DispIdAttribute(1745027127)]
        int PadSelectType {
            [DispIdAttribute(1745027127)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName exposes this indexer to other languages and to reflection as the property
        /// PadTypeSE. C# code reads it as obj[padnumber] with a short index, and only a getter
        /// exists.
        /// </summary>
        [IndexerName("PadTypeSE")]
        [DispIdAttribute(1745027126)]
        short this[[In()] short padnumber] {
            [DispIdAttribute(1745027126)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SpecialName and the get_ prefix mark this method as the accessor of an indexed property,
        /// which C# cannot declare by name. C# callers invoke it as an ordinary method, passing the
        /// same short padnumber used by the PadTypeSE indexer.
        /// </summary>
        [DispIdAttribute(1745027125)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ConnectionExtentionSE([In()] short padnumber);
        
        [DispIdAttribute(1745027124)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ConnectionSE([In()] short padnumber);
        
        [DispIdAttribute(1745027123)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_PadNameSE([In()] short padnumber);
        
        /// <summary>
        /// Takes no arguments and returns a BSTR, which is converted to a managed string.
        /// </summary>
        [DispIdAttribute(1610809404)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetConfigFile();
        
        /// <summary>
        /// Takes no arguments and returns a plain int.
        /// </summary>
        [DispIdAttribute(1610809408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Get_Config_Typ();
    }
}
