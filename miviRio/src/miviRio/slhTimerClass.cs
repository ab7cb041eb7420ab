/*
 * Exposes a COM timer object to .NET: creating slhTimerClass makes the runtime create the
 * registered COM class with this GUID, and every extern member forwards to it instead of running
 * managed code. Item and Interval are property accessors grouped by shared dispatch IDs, and
 * ThatTime is raised through the event source interface named in ComSourceInterfaces.
 */
namespace miviRio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("miviRio.__slhTimer\0\0")]
    [Guid("1E7BD8CE-ED3D-4A12-8AC5-FDA88E544160")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class slhTimerClass : _slhTimer, slhTimer, __slhTimer_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1073938434)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item();
        
        /// <summary>
        /// Item has both let and set accessors on one dispatch ID: let assigns a plain value and
        /// set assigns an object reference, each passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1073938434)]
        public virtual extern void let_Item([In()] [MarshalAs(UnmanagedType.Struct)] ref object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1073938434)]
        public virtual extern void set_Item([In()] [MarshalAs(UnmanagedType.Struct)] ref object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        public virtual extern int get_Interval();
        
        /// <summary>
        /// The In/Out ref parameter lets the COM side write a value back into the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        public virtual extern void set_Interval([In()] [Out()] ref int p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void PulseTimer();
        
        public virtual extern event __slhTimer_ThatTimeEventHandler ThatTime;
    }
}
