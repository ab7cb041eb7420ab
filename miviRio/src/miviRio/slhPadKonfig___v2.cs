/*
 * Declares a COM-imported interface that the runtime binds to an existing COM object by its GUID,
 * so managed code can call that object's pad setting methods and read its properties without any
 * managed implementation. Callers obtain an object that implements it, then use the Set_ and Get_
 * methods, whose in/out ref parameters carry values into the call and back out, and the read-only
 * properties that each report one value. Several members come in numbered forms that take a longer
 * parameter list than the earlier form.
 */
namespace miviRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid means the runtime never constructs this type; it casts a COM object
    /// to it by querying for that interface ID. With no InterfaceType attribute the interface is
    /// treated as dual, so early-bound calls go through the vtable in declaration order, and
    /// members must not be reordered, removed or inserted, or calls land on the wrong native
    /// method.
    /// </summary>
    [ComImport()]
    [Guid("7F099831-D40F-4889-AD4A-0B4E3D4B75B7")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhPadKonfig___v2
    {
        /// <summary>
        /// Every parameter is marked In and Out and passed by ref, so the native side may overwrite
        /// the caller's variables, and PadName travels as a VARIANT because of UnmanagedType.Struct
        /// on object.
        /// </summary>
        [DispId(1610809344)]
        int Set_PadType([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport);
        
        /// <summary>
        /// Same parameter list as Set_PadType but no return value; results come back only through
        /// the ref parameters, which are also sent in, so initialize them before the call.
        /// </summary>
        [DispId(1610809346)]
        void Get_PadType([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport);
        
        /// <summary>
        /// Despite its get_ prefix this is an ordinary method, not a property accessor, since it
        /// lacks SpecialName; the TwainSettings2 and TwainSettings3 forms below extend its two
        /// values at the end of the list.
        /// </summary>
        [DispId(1610809347)]
        void get_TwainSetting([In()] [Out()] ref int PadType, [In()] [Out()] ref int Resolution);
        
        [DispId(1610809348)]
        void Set_TwainSetting([In()] [Out()] ref int PadType, [In()] [Out()] ref int Resolution);
        
        /// <summary>
        /// Path is optional and sent as a VARIANT, and the result also comes back as a VARIANT, so
        /// callers must check its runtime type before casting.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object Path);
        
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_PAD_Information();
        
        [DispId(1745027086)]
        string PadName {
            [DispId(1745027086)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027085)]
        short PadType {
            [DispId(1745027085)]
            get;
        }
        
        [DispId(1745027084)]
        short PadSubType {
            [DispId(1745027084)]
            get;
        }
        
        [DispId(1745027083)]
        short HasLCD {
            [DispId(1745027083)]
            get;
        }
        
        [DispId(1745027082)]
        short HasPressure {
            [DispId(1745027082)]
            get;
        }
        
        [DispId(1745027081)]
        short comport {
            [DispId(1745027081)]
            get;
        }
        
        /// <summary>
        /// Same values as Get_PadType, but every parameter is a VARIANT-typed object rather than
        /// short, so each returned value must be read by its runtime type instead of being assumed
        /// to be short.
        /// </summary>
        [DispId(1610809360)]
        void Get_VBSPadType([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadType, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object comport);
        
        [DispId(1745027089)]
        string PadNameTIFF {
            [DispId(1745027089)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The two mapping methods work in opposite directions, and here PadName is passed by
        /// value, so unlike in the Set_ methods it is never written back.
        /// </summary>
        [DispId(1610809365)]
        int PadNameToPadID([In()] [MarshalAs(UnmanagedType.Struct)] object PadName);
        
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In()] int PadID);
        
        [DispId(1745027095)]
        short HasPadTSS {
            [DispId(1745027095)]
            get;
        }
        
        /// <summary>
        /// This property is read-only; the directory is changed through Set_aktivCaptureDirectory,
        /// whose Path is also in/out and may be modified by the call.
        /// </summary>
        [DispId(1745027096)]
        object aktivCaptureDirectory {
            [DispId(1745027096)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(1610809374)]
        void Set_aktivCaptureDirectory([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Path);
        
        /// <summary>
        /// Same as Set_PadType with one more optional trailing parameter, zLibCompression.
        /// </summary>
        [DispId(1610809375)]
        int Set_PadType2([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] ref short zLibCompression);
        
        [DispId(1610809378)]
        void Get_PadType2([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] ref short zLibCompression);
        
        [DispId(1745027107)]
        short comport2 {
            [DispId(1745027107)]
            get;
        }
        
        [DispId(1745027108)]
        short PadModelNumber {
            [DispId(1745027108)]
            get;
        }
        
        [DispId(1610809383)]
        void Get_TwainSettings2([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth);
        
        [DispId(1610809384)]
        void Get_TwainSettings3([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth, [In()] [Out()] ref int nButtonPosition, [In()] [Out()] ref int nComPort);
        
        [DispId(1610809385)]
        void Set_TwainSettings2([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth);
        
        [DispId(1610809386)]
        void Set_TwainSettings3([In()] [Out()] ref int nPadType, [In()] [Out()] ref int nResolution, [In()] [Out()] ref int nRotation, [In()] [Out()] ref int nFixedHeigth, [In()] [Out()] ref int nFixedWidth, [In()] [Out()] ref int nPenWidth, [In()] [Out()] ref int nButtonPosition, [In()] [Out()] ref int nComPort);
        
        [DispId(1745027116)]
        string IPAddress {
            [DispId(1745027116)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027115)]
        short IPPort {
            [DispId(1745027115)]
            get;
        }
        
        /// <summary>
        /// Extends Set_PadType's list with IPAddress as a BSTR and IPPort, but has no
        /// zLibCompression, so it is not a superset of Set_PadType2.
        /// </summary>
        [DispId(1610809389)]
        int Set_PadType3([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In()] [Out()] [Optional()] ref short IPPort);
        
        [DispId(1610809392)]
        void Get_PadType3([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In()] [Out()] ref short PadType, [In()] [Out()] ref short PadSubType, [In()] [Out()] ref short HasLCD, [In()] [Out()] ref short HasPressure, [In()] [Out()] [Optional()] ref short comport, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [In()] [Out()] [Optional()] ref short IPPort);
        
        [DispId(1745027122)]
        string IPAddress2 {
            [DispId(1745027122)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027121)]
        short IPPort2 {
            [DispId(1745027121)]
            get;
        }
        
        [DispId(1745027127)]
        int PadSelectType {
            [DispId(1745027127)]
            get;
        }
        
        /// <summary>
        /// C# allows only one indexer, exposed to COM under the name PadTypeSE, so the other
        /// per-pad values below appear as SpecialName get_ methods, the accessors of parameterized
        /// properties, called as ordinary methods with the same padnumber.
        /// </summary>
        [DispId(1745027126)]
        [IndexerName("PadTypeSE")]
        short this[[In()] short padnumber] {
            [DispId(1745027126)]
            get;
        }
        
        [DispId(1745027125)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        string get_ConnectionExtentionSE([In()] short padnumber);
        
        [DispId(1745027124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        string get_ConnectionSE([In()] short padnumber);
        
        [DispId(1745027123)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        string get_PadNameSE([In()] short padnumber);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaller, which also frees
        /// the native copy.
        /// </summary>
        [DispId(1610809404)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigFile();
        
        /// <summary>
        /// As with every member here, no PreserveSig is set, so a failing HRESULT from the COM
        /// object is thrown as an exception and the int shown is the method's return value, not the
        /// HRESULT.
        /// </summary>
        [DispId(1610809408)]
        int Get_Config_Typ();
    }
}
