/*
 * Exposes a COM class to managed code. Every member is extern with InternalCall, so the runtime
 * forwards each call to the underlying COM object instead of running managed code. Callers create
 * the class, set its properties, register ITablet callbacks and contexts, and get notifications
 * through the events. The runtime wires those events to the source interface named in
 * ComSourceInterfaces. No state is kept on the managed side; it all lives in the COM object.
 */
namespace VBTablet
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for this type. ComImport with
    /// the Guid lets the runtime create the COM object when the class is instantiated.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B9A84469-0B2B-469D-85D9-62998A1BDD5B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VBTablet.__Tablet\0\0"), ComImport]
    public class TabletClass : _Tablet, Tablet, __Tablet_Event
    {
        /// <summary>
        /// The getter and setter of each property share one DispId, so late-bound callers see a
        /// single property. Each setter takes its value by ref to match the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030003)]
        public virtual extern bool get_UnavailableIsError();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030003)]
        public virtual extern void set_UnavailableIsError([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        public virtual extern short get_PktGranularity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        public virtual extern void set_PktGranularity([In, Out] ref short p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        public virtual extern bool get_Connected();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        public virtual extern void set_Connected([In, Out] ref bool p0);
        /// <summary>
        /// RemoveCallback takes an int, the same type AddCallback returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        public virtual extern int AddCallback([In, Out, MarshalAs(UnmanagedType.Interface)] ref ITablet Callback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void RemoveCallback([In, Out] ref int Callback);
        /// <summary>
        /// Both parameters are Optional, so callers may omit them. The returned BStr is marshalled
        /// into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AddContext([In, MarshalAs(UnmanagedType.BStr), Optional] string ContextID, [In, Out, Optional] ref bool IsDigitizingContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        public virtual extern void RemoveContext([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ContextID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        public virtual extern void SelectContext([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ContextID);
        /// <summary>
        /// The In, Out ref parameters here copy any change made by the COM side back into the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        public virtual extern int GetCtxHandleByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ContextName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCtxNameByHandle([In, Out] ref int ContextHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030000)]
        public virtual extern int get_hWnd();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030000)]
        public virtual extern void set_hWnd([In, Out] ref int p0);
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT. The runtime type of the returned
        /// object therefore depends on what the COM side stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetExtensionData([In, Out] ref short numBytes);
        /// <summary>
        /// Adding a handler to any of these events makes the runtime connect to the COM event
        /// source. The delegate runs when the COM object raises the matching notification.
        /// </summary>
        public virtual extern event __Tablet_PacketArrivalEventHandler PacketArrival;
        public virtual extern event __Tablet_ProximityChangeEventHandler ProximityChange;
        public virtual extern event __Tablet_ContextRepositionedEventHandler ContextRepositioned;
        public virtual extern event __Tablet_CursorChangeEventHandler CursorChange;
        public virtual extern event __Tablet_InfoChangeEventHandler InfoChange;
        public virtual extern event __Tablet_ContextUpdatedEventHandler ContextUpdated;
        public virtual extern event __Tablet_ContextOpenedEventHandler ContextOpened;
        public virtual extern event __Tablet_ContextClosedEventHandler ContextClosed;
    }
}
