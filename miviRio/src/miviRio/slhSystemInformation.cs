/*
 * Declares three COM-imported interfaces that carry the same members and dispatch IDs and differ
 * only in GUID and attribute order. None has a body. When a COM object is cast to one of them, the
 * runtime asks it for that GUID through QueryInterface and builds a wrapper that forwards each
 * call. Arguments and results are converted on the way: object becomes a VARIANT, string becomes a
 * BSTR, and bool becomes a VARIANT_BOOL. No state is kept here; values such as the int properties
 * live in the COM object.
 */
namespace miviRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute, ComImport makes this a dual interface. Early-bound calls go
    /// through vtable slots that follow the IDispatch methods in declaration order. The DispIds are
    /// used only by late-bound IDispatch callers. FHidden only hides the interface from
    /// type-library browsers and does not change any call.
    /// </summary>
    [ComImport]
    [Guid("03ABE9CA-0CB7-4075-9BCA-B2AA9A44A1F1")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhSystemInformation___v2
    {
        /// <summary>
        /// MarshalAs Struct on an object return means a VARIANT. The runtime turns it into a boxed
        /// managed value, or null for VT_EMPTY, so callers must check the runtime type before
        /// casting.
        /// </summary>
        [DispId(0x60010000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSystemLanguageInfo();
        /// <summary>
        /// MethodImpl InternalCall marks a member with no managed body; the runtime's COM wrapper
        /// supplies the call. As above, the result is a VARIANT whose type the server chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVersionOfSLH();
        /// <summary>
        /// Each parameter is a VARIANT passed by reference both ways. The runtime copies the
        /// caller's value in and, after the call, writes whatever the server left back into the
        /// caller's variable. To skip one of the two Optional arguments, pass a variable holding
        /// Type.Missing, which goes out as a missing-parameter marker. Null goes out as VT_EMPTY
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010004)]
        void SendLizenzMail([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Product, [MarshalAs(UnmanagedType.Struct), In, Out] ref object SoftwareCode, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailSubject, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object MailAttach, [MarshalAs(UnmanagedType.Struct), In, Optional, Out] ref object MailTo);
        /// <summary>
        /// This has the same shape and in/out rules as SendLizenzMail, with MailTxt in the second
        /// position. A failing HRESULT from the server is thrown as an exception, because no member
        /// here uses PreserveSig.
        /// </summary>
        [DispId(0x60010005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendMail([MarshalAs(UnmanagedType.Struct), In, Out] ref object Product, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object MailTxt, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailSubject, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object MailAttach, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object MailTo);
        /// <summary>
        /// The bool return is a VARIANT_BOOL, so any nonzero value becomes true. Product is in/out
        /// and may be replaced by the server's value after the call.
        /// </summary>
        [DispId(0x60010006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLicensed([MarshalAs(UnmanagedType.Struct), In, Out] ref object Product);
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the runtime, so the
        /// caller owns no native memory. A null BSTR arrives as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60010008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetVersions();
        /// <summary>
        /// Both strings go in as newly allocated BSTRs. If the server replaces either one, the new
        /// text is copied back into the caller's variable. A null string is passed as a null BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6001000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetFileVerionsOF([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Deklaration, [MarshalAs(UnmanagedType.BStr), In, Out] ref string Bezeichnung);
        /// <summary>
        /// The get and set accessors share one DispId. Late-bound callers tell them apart by the
        /// property-get or property-put invoke flag, not by the ID.
        /// </summary>
        [DispId(0x4003000d)]
        int UsedTime
        {
            // In a COM-imported interface, member order, including the order of the accessors,
            // fixes the vtable slot each call uses. Here set comes before get; keep the order as
            // written.
            [param: In]
            [DispId(0x4003000d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000d)]
            get;
        }
        /// <summary>
        /// The int is a 32-bit signed value passed unchanged in both directions, with no range
        /// check on the managed side.
        /// </summary>
        [DispId(0x4003000e)]
        int LastRun
        {
            [param: In]
            [DispId(0x4003000e)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000e)]
            get;
        }
        /// <summary>
        /// In this interface UsedDays lists get before set, unlike the two properties above. That
        /// order is part of the slot layout.
        /// </summary>
        [DispId(0x4003000f)]
        int UsedDays
        {
            [DispId(0x4003000f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x4003000f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The setter's BSTR is allocated for the call and freed afterwards, and the getter's BSTR
        /// is copied and freed. Neither side keeps the other's buffer.
        /// </summary>
        [DispId(0x40030010)]
        string SoftwareCode
        {
            [DispId(0x40030010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            [DispId(0x40030010)]
            set;
        }
        /// <summary>
        /// All three parameters are In only, so nothing comes back through them. Modify goes out as
        /// a VARIANT_BOOL.
        /// </summary>
        [DispId(0x6001000f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDemoValues([MarshalAs(UnmanagedType.BStr), In] string Product, [In, MarshalAs(UnmanagedType.BStr)] string InitDay, [In] bool Modify);
        /// <summary>
        /// Both strings are In only. The result is a VARIANT_BOOL, where any nonzero value reads as
        /// true.
        /// </summary>
        [DispId(0x60010010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetALicense([MarshalAs(UnmanagedType.BStr), In] string SKey, [In, MarshalAs(UnmanagedType.BStr)] string Product);
        /// <summary>
        /// Disable and Enable below take and return nothing. Within these interfaces, this is the
        /// only member that reads the resulting state back.
        /// </summary>
        [DispId(0x60010014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFontSmoothing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010015)]
        void DisableFontSmoothing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010016)]
        void EnableFontSmoothing();
        /// <summary>
        /// This returns a BSTR handled like the one from GetVersions: copied, freed, with null for
        /// a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6001001a)]
        string GetLatestAcrobatReader();
    }
    /// <summary>
    /// This declares the same members and DispIds as the interface above under a different GUID. A
    /// COM object can support one GUID and not another, and a cast to an unsupported one throws
    /// InvalidCastException.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("DC980554-1730-4CCC-9EFF-4E4D94FC2D8A")]
    public interface slhSystemInformation___v3
    {
        [DispId(0x60010000)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetSystemLanguageInfo();
        [DispId(0x60010003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVersionOfSLH();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010004)]
        void SendLizenzMail([MarshalAs(UnmanagedType.Struct), In, Out] ref object Product, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object SoftwareCode, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailSubject, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object MailAttach, [MarshalAs(UnmanagedType.Struct), Optional, In, Out] ref object MailTo);
        [DispId(0x60010005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendMail([MarshalAs(UnmanagedType.Struct), In, Out] ref object Product, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailTxt, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailSubject, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object MailAttach, [MarshalAs(UnmanagedType.Struct), Optional, In, Out] ref object MailTo);
        /// <summary>
        /// Product is in/out here as well, so the caller's variable may hold a different value
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010006)]
        bool IsLicensed([MarshalAs(UnmanagedType.Struct), In, Out] ref object Product);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60010008)]
        string GetVersions();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6001000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetFileVerionsOF([MarshalAs(UnmanagedType.BStr), In, Out] ref string Deklaration, [MarshalAs(UnmanagedType.BStr), In, Out] ref string Bezeichnung);
        /// <summary>
        /// In this interface UsedTime again declares set before get, and that order fixes its
        /// slots.
        /// </summary>
        [DispId(0x4003000d)]
        int UsedTime
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000d)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000d)]
            get;
        }
        [DispId(0x4003000e)]
        int LastRun
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000e)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000e)]
            get;
        }
        /// <summary>
        /// Here UsedDays lists set before get, the reverse of its order in the first interface.
        /// Each interface keeps its own layout.
        /// </summary>
        [DispId(0x4003000f)]
        int UsedDays
        {
            [param: In]
            [DispId(0x4003000f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000f)]
            get;
        }
        /// <summary>
        /// SoftwareCode is a BSTR property with the same copy-in and copy-out rules as in the first
        /// interface.
        /// </summary>
        [DispId(0x40030010)]
        string SoftwareCode
        {
            [DispId(0x40030010)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030010)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
        /// <summary>
        /// These parameters are In only, as before; nothing is written back to the caller.
        /// </summary>
        [DispId(0x6001000f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDemoValues([MarshalAs(UnmanagedType.BStr), In] string Product, [In, MarshalAs(UnmanagedType.BStr)] string InitDay, [In] bool Modify);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010010)]
        bool SetALicense([MarshalAs(UnmanagedType.BStr), In] string SKey, [In, MarshalAs(UnmanagedType.BStr)] string Product);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010014)]
        bool GetFontSmoothing();
        [DispId(0x60010015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableFontSmoothing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010016)]
        void EnableFontSmoothing();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001001a)]
        string GetLatestAcrobatReader();
    }
    /// <summary>
    /// This is the third interface with the same members under another GUID. Which one the runtime
    /// uses depends only on the type a COM object is cast to.
    /// </summary>
    [ComImport]
    [Guid("2DB23435-2275-437A-A24D-6669740E9F1F")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhSystemInformation___v4
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010000)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSystemLanguageInfo();
        [DispId(0x60010003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetVersionOfSLH();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010004)]
        void SendLizenzMail([MarshalAs(UnmanagedType.Struct), Out, In] ref object Product, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object SoftwareCode, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object MailSubject, [MarshalAs(UnmanagedType.Struct), Out, In, Optional] ref object MailAttach, [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object MailTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010005)]
        void SendMail([MarshalAs(UnmanagedType.Struct), In, Out] ref object Product, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailTxt, [MarshalAs(UnmanagedType.Struct), In, Out] ref object MailSubject, [MarshalAs(UnmanagedType.Struct), Optional, Out, In] ref object MailAttach, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object MailTo);
        [DispId(0x60010006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLicensed([MarshalAs(UnmanagedType.Struct), Out, In] ref object Product);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60010008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetVersions();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001000b)]
        string GetFileVerionsOF([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Deklaration, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Bezeichnung);
        /// <summary>
        /// In this interface each property lists get before set, which differs from the two
        /// interfaces above. Keep it as written.
        /// </summary>
        [DispId(0x4003000d)]
        int UsedTime
        {
            [DispId(0x4003000d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(0x4003000d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(0x4003000e)]
        int LastRun
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000e)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000e)]
            set;
        }
        [DispId(0x4003000f)]
        int UsedDays
        {
            [DispId(0x4003000f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x4003000f)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The getter returns a BSTR copied into a new managed string, and the setter's BSTR is
        /// freed after the call.
        /// </summary>
        [DispId(0x40030010)]
        string SoftwareCode
        {
            [DispId(0x40030010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x40030010)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(0x6001000f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDemoValues([MarshalAs(UnmanagedType.BStr), In] string Product, [In, MarshalAs(UnmanagedType.BStr)] string InitDay, [In] bool Modify);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010010)]
        bool SetALicense([MarshalAs(UnmanagedType.BStr), In] string SKey, [MarshalAs(UnmanagedType.BStr), In] string Product);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010014)]
        bool GetFontSmoothing();
        [DispId(0x60010015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableFontSmoothing();
        [DispId(0x60010016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableFontSmoothing();
        /// <summary>
        /// The BSTR result is copied and freed by the runtime, and a failing HRESULT is thrown as
        /// an exception.
        /// </summary>
        [DispId(0x6001001a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetLatestAcrobatReader();
    }
}
