/*
 * Declares a COM-imported tablet class whose eight event-style methods have no managed body and
 * are carried out by an external COM object. It also declares a sink class that receives the same
 * eight events through the __Tablet interface and passes each one on to a matching delegate field.
 * Every argument travels by reference in both directions, so a handler that changes a value hands
 * the change back to whoever raised the event. The sink's constructor starts every delegate as
 * null, so an event stays a no-op until other code assigns its handler. Missing-XML-documentation
 * warnings (1591) are switched off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace VBTablet
{
    /// <summary>
    /// ComImport together with this Guid makes the GUID the class identity, so `new ITabletClass()`
    /// asks COM to create the registered class with that ID. FCanCreate marks it as creatable.
    /// ClassInterfaceType.None means no automatic class interface is produced, so COM clients see
    /// only _ITablet and ITablet.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E9099704-E81F-4CCE-AC54-C7746EAB638E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ITabletClass : VBTablet._ITablet, VBTablet.ITablet
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves this extern method without a managed
        /// body, and the runtime routes each call to the COM object behind it. The DispId is the
        /// number late-bound IDispatch callers use to find this member. The eight methods take the
        /// consecutive IDs 0x60030000 to 0x60030007, which must match the IDs on the COM side.
        /// Every parameter is In/Out by ref, so values go to the object and any changes it makes
        /// come back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void PacketArrival(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Cursor, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int X, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Y, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Z, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Buttons, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int NormalPressure, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int TangentPressure, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Azimuth, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Altitude, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Twist, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Pitch, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Roll, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Yaw, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int PacketSerial, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int PacketTime);
        
        /// <summary>
        /// Both flags are marshaled as bool in and out. ContextName is marshaled as a BSTR, so the
        /// string is converted to a COM string on the way in and back to a managed string on
        /// return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ProximityChange(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool InContext, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool IsPhysical, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ContextName);
        
        /// <summary>
        /// OnTop is an int rather than a bool, so its value reaches the COM side unchanged in both
        /// directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030002)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ContextRepositioned(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int OnTop, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ContextName);
        
        /// <summary>
        /// This method takes the fewest arguments of the eight, just a context handle and a BSTR
        /// name, and both are passed in and out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030003)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CursorChange(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ContextName);
        
        /// <summary>
        /// This is the only method with a manager handle instead of a context handle, and it
        /// carries two BSTR strings, a category and an index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030004)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void InfoChange(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ManagerHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InfoCategory, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InfoIndex);
        
        /// <summary>
        /// ContextUpdated, ContextOpened and ContextClosed share one signature (status, handle,
        /// BSTR name) and differ only by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030005)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ContextUpdated(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Status, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ContextName);
        
        /// <summary>
        /// This method has the same parameter shape as ContextUpdated and ContextClosed and uses
        /// the next DispId, 0x60030006.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030006)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ContextOpened(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Status, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ContextName);
        
        /// <summary>
        /// This is the last DispId in the sequence, 0x60030007. Its status, handle and name can all
        /// be rewritten by the callee.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030007)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ContextClosed(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Status, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ContextHandle, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ContextName);
    }
    
    /// <summary>
    /// FHidden hides this class from type-library browsers. With ClassInterfaceType.None it exposes
    /// only the __Tablet interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __Tablet_SinkHelper : __Tablet
    {
        /// <summary>
        /// There is one public delegate field per event. A null field means calls for that event
        /// are ignored.
        /// </summary>
        public __Tablet_PacketArrivalEventHandler m_PacketArrivalDelegate;
        
        public __Tablet_ProximityChangeEventHandler m_ProximityChangeDelegate;
        
        public __Tablet_ContextRepositionedEventHandler m_ContextRepositionedDelegate;
        
        public __Tablet_CursorChangeEventHandler m_CursorChangeDelegate;
        
        public __Tablet_InfoChangeEventHandler m_InfoChangeDelegate;
        
        public __Tablet_ContextUpdatedEventHandler m_ContextUpdatedDelegate;
        
        public __Tablet_ContextOpenedEventHandler m_ContextOpenedDelegate;
        
        public __Tablet_ContextClosedEventHandler m_ContextClosedDelegate;
        
        /// <summary>
        /// The cookie starts at 0 in the constructor, and none of the sink's own methods read or
        /// change it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink. The
        /// explicit assignments give the same values the fields would hold by default.
        /// </summary>
        internal __Tablet_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PacketArrivalDelegate = null;
            this.m_ProximityChangeDelegate = null;
            this.m_ContextRepositionedDelegate = null;
            this.m_CursorChangeDelegate = null;
            this.m_InfoChangeDelegate = null;
            this.m_ContextUpdatedDelegate = null;
            this.m_ContextOpenedDelegate = null;
            this.m_ContextClosedDelegate = null;
        }
        
        /// <summary>
        /// The call is forwarded only when a handler is assigned; otherwise it returns with every
        /// ref argument unchanged. If the delegate combines several handlers, each one receives the
        /// values the previous one wrote. Whatever the last one leaves is what the caller sees.
        /// </summary>
        public void PacketArrival(ref int contextHandle, ref int cursor, ref int x, ref int y, ref int z, ref int buttons, ref int normalPressure, ref int tangentPressure, ref int azimuth, ref int altitude, ref int twist, ref int pitch, ref int roll, ref int yaw, ref int packetSerial, ref int packetTime)
        {
            if ((this.m_PacketArrivalDelegate != null))
            {
                this.m_PacketArrivalDelegate(ref contextHandle, ref cursor, ref x, ref y, ref z, ref buttons, ref normalPressure, ref tangentPressure, ref azimuth, ref altitude, ref twist, ref pitch, ref roll, ref yaw, ref packetSerial, ref packetTime);
            }
        }
        
        /// <summary>
        /// This passes all four values by reference, including the string, so a handler can replace
        /// contextName and the new string reaches the caller.
        /// </summary>
        public void ProximityChange(ref bool inContext, ref bool isPhysical, ref int contextHandle, ref string contextName)
        {
            if ((this.m_ProximityChangeDelegate != null))
            {
                this.m_ProximityChangeDelegate(ref inContext, ref isPhysical, ref contextHandle, ref contextName);
            }
        }
        
        /// <summary>
        /// This forwards onTop, the handle and the name unchanged in order, and does nothing when
        /// no ContextRepositioned handler is set.
        /// </summary>
        public void ContextRepositioned(ref int onTop, ref int contextHandle, ref string contextName)
        {
            if ((this.m_ContextRepositionedDelegate != null))
            {
                this.m_ContextRepositionedDelegate(ref onTop, ref contextHandle, ref contextName);
            }
        }
        
        /// <summary>
        /// This follows the same null-check-then-forward pattern as the other seven events, using
        /// only the handle and the context name.
        /// </summary>
        public void CursorChange(ref int contextHandle, ref string contextName)
        {
            if ((this.m_CursorChangeDelegate != null))
            {
                this.m_CursorChangeDelegate(ref contextHandle, ref contextName);
            }
        }
        
        /// <summary>
        /// This forwards the manager handle and both strings. A handler may reassign either string
        /// through its ref parameter.
        /// </summary>
        public void InfoChange(ref int managerHandle, ref string infoCategory, ref string infoIndex)
        {
            if ((this.m_InfoChangeDelegate != null))
            {
                this.m_InfoChangeDelegate(ref managerHandle, ref infoCategory, ref infoIndex);
            }
        }
        
        /// <summary>
        /// The status and handle come back to the caller with whatever value the ContextUpdated
        /// handler last assigned to them.
        /// </summary>
        public void ContextUpdated(ref int status, ref int contextHandle, ref string contextName)
        {
            if ((this.m_ContextUpdatedDelegate != null))
            {
                this.m_ContextUpdatedDelegate(ref status, ref contextHandle, ref contextName);
            }
        }
        
        /// <summary>
        /// If no ContextOpened handler is set, the event is dropped silently and the caller's
        /// status, handle and name are left as they were.
        /// </summary>
        public void ContextOpened(ref int status, ref int contextHandle, ref string contextName)
        {
            if ((this.m_ContextOpenedDelegate != null))
            {
                this.m_ContextOpenedDelegate(ref status, ref contextHandle, ref contextName);
            }
        }
        
        /// <summary>
        /// ContextClosed is forwarded the same way as ContextOpened. A missing handler means the
        /// call has no effect.
        /// </summary>
        public void ContextClosed(ref int status, ref int contextHandle, ref string contextName)
        {
            if ((this.m_ContextClosedDelegate != null))
            {
                this.m_ContextClosedDelegate(ref status, ref contextHandle, ref contextName);
            }
        }
    }
}
#pragma warning restore 1591
