/*
 * Declares the managed views of four COM interfaces (device axis, device margins, extension and
 * manager), through which .NET code drives a COM tablet component. Each interface is bound by its
 * Guid, and each member by its DispId; the runtime forwards every call to the underlying COM
 * object, so no member here has a managed body. Getter and setter pairs share one DispId, which is
 * how COM tells a property read from a write. Most arguments are passed by reference with In and
 * Out, so a callee may write a value back into the caller's variable.
 */
namespace VBTablet
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Member order and the DispIds must match the COM type, because the runtime binds calls by
    /// them rather than by the C# names.
    /// </summary>
    [ComImport()]
    [Guid("6E47C51C-B9A3-4E8C-B4C9-CD50A9B50646")]
    [TypeLibType(4288)]
    public interface TabletDeviceAxis
    {
        
        /// <summary>
        /// The three methods share an optional by-reference InUnits flag and return a 32-bit float
        /// (R4), which must stay float to match the COM return type.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_Min([In()] [Out()] [Optional()] ref bool InUnits);
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_Max([In()] [Out()] [Optional()] ref bool InUnits);
        
        /// <summary>
        /// A read-only property. The BStr marshaling turns the COM string into a managed string on
        /// return.
        /// </summary>
        [DispId(1745027073)]
        string Units
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_Resolution([In()] [Out()] [Optional()] ref bool InUnits);
    }
    
    /// <summary>
    /// Exposes the X, Y and Z margins as read-only 32-bit integers; there is no setter, so margins
    /// can only be read through this interface.
    /// </summary>
    [ComImport()]
    [Guid("9BE22BEF-0DEB-414D-A5C3-69F94307B180")]
    [TypeLibType(4288)]
    public interface TabletDeviceMargins
    {
        
        /// <summary>
        /// The getter repeats the property's DispId so the call is bound as a property read.
        /// </summary>
        [DispId(1745027074)]
        int X
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027073)]
        int Y
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027072)]
        int Z
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Describes one extension; most of its data crosses the boundary as untyped objects
    /// (VARIANTs), so callers must cast the results themselves.
    /// </summary>
    [ComImport()]
    [Guid("271E4992-AE6C-4FEE-A562-F127B3C5D312")]
    [TypeLibType(4288)]
    public interface TabletExtension
    {
        
        /// <summary>
        /// A readable and writable property; the object is passed as a COM interface pointer in
        /// both directions.
        /// </summary>
        [DispId(1073938438)]
        TabletContextMask OrMask
        {
            [DispId(1073938438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1073938438)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Index is split into explicit set_Index and get_Index methods on the same DispId rather
        /// than a C# property, because the setter takes its value by reference.
        /// </summary>
        [DispId(1745027081)]
        [TypeLibFunc(512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Index([In()] [Out()] ref int p0);
        
        [DispId(1745027081)]
        [TypeLibFunc(512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index();
        
        [DispId(1745027080)]
        string Name
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027079)]
        int ID
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027078)]
        int AbsoluteSize
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027077)]
        int RelativeSize
        {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Marshaled as Struct, so the VARIANT comes back as a boxed value or array in an object.
        /// </summary>
        [DispId(1745027076)]
        object Axes
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// DefaultData is likewise a get and set method pair on one DispId; the setter takes the
        /// new value by reference as a VARIANT.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DefaultData();
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DefaultData([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object p0);
        
        [DispId(1745027074)]
        object DefaultSystemData
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(1745027073)]
        object DefaultDigitizingData
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Cursor data is indexed by cursor number, so both accessors take the cursor first; the
        /// setter's second argument is the value to store.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CursorData([In()] [Out()] ref int Cursor);
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_CursorData([In()] [Out()] ref int Cursor, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object p1);
    }
    
    /// <summary>
    /// Top-level entry point for enabling, configuring and hooking into the tablet component; most
    /// methods return a bool rather than throwing.
    /// </summary>
    [ComImport()]
    [Guid("A8BBDA94-7809-439F-80B5-2B5DB81A6E77")]
    [TypeLibType(4288)]
    public interface TabletManager
    {
        
        [DispId(1745027074)]
        int hManager
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Enabled is read with get_Enabled and written with set_Enabled, both on the same DispId.
        /// </summary>
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Enabled();
        
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Enabled([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Takes the context handle by reference and returns an int.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GethWndByhCtx([In()] [Out()] ref int ContextHandle);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListContexts();
        
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ShowDeviceCfgWindow([In()] [Out()] ref int DeviceNum);
        
        /// <summary>
        /// Indexed by device number and shares its argument convention with ShowDeviceCfgWindow.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_DeviceCfgWindowAvailable([In()] [Out()] ref int DeviceNum);
        
        /// <summary>
        /// Extension data is keyed by ExtensionID; the cursor-specific variant below adds a cursor
        /// number in front.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetExtData([In()] [Out()] ref int ExtensionID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetExtCursorData([In()] [Out()] ref int Cursor, [In()] [Out()] ref int ExtensionID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EnableCursor([In()] [Out()] ref int Cursor, [In()] [Out()] ref bool Enable);
        
        /// <summary>
        /// Unlike the other setters, this one returns a VARIANT rather than a bool, so callers must
        /// inspect the returned object.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetCursorButtonMap([In()] [Out()] ref int Cursor, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object PhysicalMapping, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object LogicalMapping);
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetButtonMarks([In()] [Out()] ref int Cursor, [In()] [Out()] ref int NormalPress, [In()] [Out()] ref int NormalRelease, [In()] [Out()] ref int TangentPress, [In()] [Out()] ref int TangentRelease);
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPressureCurve([In()] [Out()] ref int Cursor, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object NormalPressure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object TangentPressure);
        
        /// <summary>
        /// The DLL name and function are passed as BStr strings by reference alongside the
        /// Recording flag.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPacketHook([In()] [Out()] ref bool Recording, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DLLName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DLLFunc);
        
        /// <summary>
        /// Takes no arguments and undoes SetPacketHook, returning a bool.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemovePacketHook();
    }
}
