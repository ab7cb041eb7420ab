/*
 * Declares the managed view of a COM tablet cursor interface, so .NET code can read and configure
 * a cursor object that the COM side creates and owns. No member has a body. The runtime forwards
 * each call through a runtime callable wrapper to the COM object, and DispId values identify
 * members for late-bound callers. Plain read-only values are C# properties, while members that
 * take a button index or pass their value by reference are split into separate get_ and set_
 * methods that share one DispId. Strings cross as BSTRs, object values as VARIANTs, and the two
 * mask properties as interface pointers.
 */
namespace VBTablet;

/// <summary>
/// ComImport with this GUID makes the runtime use the GUID as the interface ID when it queries the
/// COM object, so casting an object that lacks the interface throws InvalidCastException. With no
/// InterfaceTypeAttribute the interface is treated as dual, so the order of the declarations below
/// fixes the vtable slots. Adding, removing or reordering a member shifts every later call into the
/// wrong slot.
/// </summary>
[System.Runtime.InteropServices.ComImportAttribute()]
[System.Runtime.InteropServices.GuidAttribute("4F96C8DE-2C4E-44F4-BA67-FE6492A9F36A")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
public interface TabletCursor
{
    
    /// <summary>
    /// The getter and setter share one DispId, so late-bound callers see them as the get and put of
    /// a single property. The mask crosses as a COM interface pointer wrapped in TabletContextMask,
    /// not as a value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
    VBTablet.TabletContextMask AvailableData
    {
        // InternalCall marks an accessor with no managed body, so the runtime routes the call to
        // the COM object instead of running IL.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        
        // The setter's parameter is In only, so the mask is passed one way and nothing is
        // marshaled back to the caller.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;
    }
    
    /// <summary>
    /// Same shape and marshaling as AvailableData, but with its own DispId, so the two masks are
    /// read and written independently.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
    VBTablet.TabletContextMask MinAggregateData
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;
    }
    
    /// <summary>
    /// Index is exposed as raw methods rather than a C# property because the setter takes its value
    /// by reference. Callers must pass an assignable int variable, and because it is In and Out,
    /// the callee may overwrite that variable during the call. The setter is declared before the
    /// getter, and that order is part of the vtable layout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
    void set_Index(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
    
    /// <summary>
    /// Shares the setter's DispId and returns a plain int by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
    int get_Index();
    
    /// <summary>
    /// The BSTR returned by the COM object is converted to a managed string. There is no setter, so
    /// the name is read-only from .NET.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
    string Name
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }
    
    /// <summary>
    /// For COM interop a bool return is marshaled as VARIANT_BOOL, where any nonzero value reads as
    /// true.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
    bool IsConnected
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        get;
    }
    
    /// <summary>
    /// A read-only int count. There is no setter, so it cannot be changed through this interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
    int NumButtons
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
    int NumButtonBits
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        get;
    }
    
    /// <summary>
    /// C# callers read this as cursor[n]. IndexerName gives the underlying property the metadata
    /// name ButtonName, which other languages and late-bound callers use. It is read-only and
    /// marshals its result as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
    [System.Runtime.CompilerServices.IndexerNameAttribute("ButtonName")]
    string this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int Button]
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
    }
    
    /// <summary>
    /// A per-button parameterized property that C# cannot express, so it appears as a method. The
    /// result is a VARIANT converted to object, and its runtime type depends on what the COM side
    /// stores, so callers must check or cast it before use. The button number goes by reference, so
    /// pass a local variable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object get_PhysicalMapping(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Button);
    
    /// <summary>
    /// Both the button and the new value travel In and Out. After the call, both caller variables
    /// may hold what the callee wrote back. For example, with int b = 2 and object v holding the
    /// new mapping, call set_PhysicalMapping(ref b, ref v), then treat b and v as possibly changed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
    void set_PhysicalMapping(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Button, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p1);
    
    /// <summary>
    /// Same per-button VARIANT pattern as the physical mapping pair, under a separate DispId, so a
    /// change to one pair's signature leaves the other untouched.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object get_LogicalMapping(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Button);
    
    /// <summary>
    /// As with set_PhysicalMapping, the new value must sit in an object variable because it is
    /// passed by reference as a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
    void set_LogicalMapping(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Button, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p1);
    
    /// <summary>
    /// A read-only int that has no setter, unlike the press mark, release mark and curve members
    /// that follow.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
    int NormalPressureButton
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        get;
    }
    
    /// <summary>
    /// This getter and the setter below share one DispId. Here the getter is declared first, the
    /// reverse of the Index pair, and each order must be kept as written.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
    int get_NormalPressurePressMark();
    
    /// <summary>
    /// Takes the new mark by reference, so a literal cannot be passed directly. Assign it to an int
    /// variable first, for example int m = 40; then call set_NormalPressurePressMark(ref m).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
    void set_NormalPressurePressMark(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
    
    /// <summary>
    /// Paired with the setter below under one DispId, in the same get-then-set order as the press
    /// mark.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
    int get_NormalPressureReleaseMark();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
    void set_NormalPressureReleaseMark(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
    
    /// <summary>
    /// The curve comes back as a VARIANT converted to object. Its concrete type is decided by the
    /// COM side, so inspect it before casting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object get_NormalPressureCurve();
    
    /// <summary>
    /// The curve is passed in an object variable by reference and marshaled as a VARIANT in both
    /// directions, so the variable may be replaced on return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
    void set_NormalPressureCurve(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);
    
    /// <summary>
    /// The tangent members mirror the normal pressure members one to one, with their own DispIds
    /// and the same by-reference setter pattern.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
    int TangentPressureButton
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        get;
    }
    
    /// <summary>
    /// Same get-then-set pairing and shared DispId as the normal press mark.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
    int get_TangentPressurePressMark();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
    void set_TangentPressurePressMark(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
    
    /// <summary>
    /// Paired with the setter below under one DispId.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
    int get_TangentPressureReleaseMark();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
    void set_TangentPressureReleaseMark(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
    
    /// <summary>
    /// Returns a VARIANT converted to object, like get_NormalPressureCurve.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object get_TangentPressureCurve();
    
    /// <summary>
    /// The curve travels In and Out as a VARIANT, so the caller's object variable may be replaced
    /// on return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
    void set_TangentPressureCurve(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);
    
    /// <summary>
    /// A read-only int with no setter.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
    int PhysicalID
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        get;
    }
    
    /// <summary>
    /// Returns a raw int code. TranslatePhysicalType below turns such a code into a string.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
    int PhysicalType
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        get;
    }
    
    /// <summary>
    /// C# cannot pass a property by ref, so copy the code into a local first, for example int t =
    /// cursor.PhysicalType; then call cursor.TranslatePhysicalType(ref t). The result is a BSTR
    /// converted to string, and t may be changed by the callee.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string TranslatePhysicalType(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int PhysicalType);
    
    /// <summary>
    /// IsInverted and the following bool properties are read-only and marshaled as VARIANT_BOOL,
    /// like IsConnected.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
    bool IsInverted
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
    bool IsAggregate
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
    bool IsMultiMode
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        get;
    }
    
    /// <summary>
    /// A read-only int. There is no setter here, so this interface cannot change it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
    int Mode
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        get;
    }
    
    /// <summary>
    /// A read-only int with no setter, unlike the MinAggregateData mask, which can be set.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
    int MinAggregateButtons
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        get;
    }
    
    /// <summary>
    /// Uses the same by-reference int input and BSTR result as TranslatePhysicalType, so the action
    /// code must be held in a variable that the call may overwrite.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string TranslateButtonAction(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ButtonAction);
    
    /// <summary>
    /// The last declared member, and so the last vtable slot. New members must go after it to keep
    /// the existing slots in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string TranslatePenAction(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int PenAction);
}
