/*
 * Declares three COM interfaces that the runtime binds to an external tablet-context object. They
 * expose that object's lock, packet-mask and option settings as get_ and set_ methods rather than
 * C# properties. Nothing here holds state, because each call is forwarded to the COM object. The
 * Guid on each interface and the order in which its methods are declared must therefore match what
 * that object implements. Callers cast a COM object to one of these interfaces, then read flags
 * with get_ methods and write them with set_ methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBTablet
{
    /// <summary>
    /// Lock settings are an integer MaskValue plus four boolean flags. A ComImport interface
    /// without an InterfaceType attribute is treated as dual, so each method's slot comes from its
    /// declaration position. For that reason set_MaskValue must stay ahead of get_MaskValue, and no
    /// member may be inserted, removed or reordered unless the COM side changes to match.
    /// </summary>
    [Guid("B9A74447-47ED-4AA3-9902-F9EED77BC620")]
    [TypeLibType(0x10C0)]
    [ComImport]
    public interface TabletContextLocks
    {
        /// <summary>
        /// Setters take the value by reference, marshalled both in and out. The caller must pass a
        /// variable rather than a literal, and that variable may be written back on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        void set_MaskValue([In, Out] ref int value);

        /// <summary>
        /// The getter and setter share one DispId, which is how late-bound callers going through
        /// IDispatch see them as a single property. Changing the DispId on one without the other
        /// splits the pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        int get_MaskValue();

        /// <summary>
        /// InputExtent declares its getter before its setter, the reverse of MaskValue above. Both
        /// orders are part of the binary layout and must be kept as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        bool get_InputExtent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        void set_InputExtent([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        bool get_InputAspect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        void set_InputAspect([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        bool get_Margins();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_Margins([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        bool get_Sensitivity();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        void set_Sensitivity([In, Out] ref bool value);
    }
    /// <summary>
    /// Packet-mask settings are an integer MaskValue and fourteen boolean flags, Context through
    /// Rotation. All fourteen getters are declared first in descending DispId order, followed by
    /// all fourteen setters in the same order. As a result, each flag's getter and setter occupy
    /// slots fourteen positions apart.
    /// </summary>
    [Guid("8F903BFF-B6F9-43E7-8D14-38F89223E928")]
    [TypeLibType(0x10C0)]
    [ComImport]
    public interface TabletContextMask
    {
        /// <summary>
        /// DispIds here are offset from those in TabletContextLocks, so one number names different
        /// properties in the two interfaces. For example, 1745027076 is MaskValue in
        /// TabletContextLocks but Z here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027086)]
        void set_MaskValue([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027086)]
        int get_MaskValue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027085)]
        bool get_Context();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027084)]
        bool get_Status();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027083)]
        bool get_Time();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027082)]
        bool get_Changed();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027081)]
        bool get_PacketSerial();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027080)]
        bool get_Cursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027079)]
        bool get_Buttons();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027078)]
        bool get_X();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027077)]
        bool get_Y();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        bool get_Z();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        bool get_NormalPressure();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        bool get_TangentPressure();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        bool get_Orientation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        bool get_Rotation();

        /// <summary>
        /// set_Context reuses get_Context's DispId, 1745027085, which pairs the two despite the
        /// thirteen other getters declared between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027085)]
        void set_Context([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027084)]
        void set_Status([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027083)]
        void set_Time([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027082)]
        void set_Changed([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027081)]
        void set_PacketSerial([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027080)]
        void set_Cursor([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027079)]
        void set_Buttons([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027078)]
        void set_X([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027077)]
        void set_Y([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        void set_Z([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        void set_NormalPressure([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        void set_TangentPressure([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_Orientation([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        void set_Rotation([In, Out] ref bool value);
    }
    /// <summary>
    /// Context options are six boolean properties, each declared as getter then setter, with
    /// DispIds descending from IsSystemCtx to NotifyCursorChange. Unlike the other two interfaces,
    /// this one has no MaskValue member.
    /// </summary>
    [Guid("D045CABA-A5A5-42CD-9687-0CF07DB89BDF")]
    [TypeLibType(0x10C0)]
    [ComImport]
    public interface TabletContextOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027077)]
        bool get_IsSystemCtx();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027077)]
        void set_IsSystemCtx([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        bool get_IsPenCtx();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        void set_IsPenCtx([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        bool get_SendEventMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        void set_SendEventMessages([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        bool get_HasMargin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027074)]
        void set_HasMargin([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        bool get_MarginIsInside();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_MarginIsInside([In, Out] ref bool value);

        /// <summary>
        /// NotifyCursorChange carries the lowest DispId and fills the last two slots. A member
        /// added after it would take a new slot at the end without shifting earlier ones, but the
        /// COM object must provide that slot too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        bool get_NotifyCursorChange();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        void set_NotifyCursorChange([In, Out] ref bool value);
    }
}
