namespace miviRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class interface of slhTimerClass: the Item accessors, Interval and PulseTimer as the class
    /// declares them.
    /// </summary>
    [ComImport, Guid("2411e94c-42ac-4b9d-bc69-7b8699701995"), TypeLibType(4304)]
    public interface _slhTimer
    {
        [DispId(1073938434), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Item();
        [DispId(1073938434), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        void let_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Item);
        [DispId(1073938434), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        void set_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Item);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        int get_Interval();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        void set_Interval([In, Out] ref int p0);
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void PulseTimer();
    }

    /// <summary>
    /// The timer's events as .NET events; the runtime hands them to __slhTimer_EventProvider,
    /// which advises a sink on the __slhTimer connection point.
    /// </summary>
    [ComEventInterface(typeof(__slhTimer), typeof(__slhTimer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __slhTimer_Event
    {
        event __slhTimer_ThatTimeEventHandler ThatTime;
    }
}
