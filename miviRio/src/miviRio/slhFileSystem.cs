/*
 * Declares three hidden COM interfaces with the same five members in the same order; they differ
 * only in their Guid. Casting a COM object to one of them makes the runtime query the object for
 * that interface ID, so the cast works only for a version the object supports. Members are reached
 * by vtable position, so their order here, not their names, decides which native method runs.
 * Strings travel as BSTRs and the object parameters as VARIANTs.
 */
namespace miviRio {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The DispIds count up in their low word: 1610809344 is 0x60030000, low word 0, and the
    /// members here run 0, 1, 4, 7 and 8.
    /// </summary>
    [ComImport()]
    [GuidAttribute("523DDE0A-FE5D-4AC4-94B5-A233B72A5CBE")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhFileSystem___v0 {
        
        /// <summary>
        /// Both VARIANTs are passed by reference and marked In, Out and Optional, so the native
        /// side can read and rewrite them, and a caller with no value passes a variable holding
        /// Type.Missing; the result comes back as a BSTR.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAFolder([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Parent, 
                                [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Title);
        
        /// <summary>
        /// The string is passed by reference, In and Out, so whatever the native call stores into
        /// pic replaces the caller's string once it returns.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PicToClipboard([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pic);
        
        /// <summary>
        /// Takes three BSTR inputs by value and returns a plain int; none of the arguments is
        /// written back.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetDFile([In()] [MarshalAs(UnmanagedType.BStr)] string FN, [In()] [MarshalAs(UnmanagedType.BStr)] string Startup, 
                                     [In()] [MarshalAs(UnmanagedType.BStr)] string Pkey);
        
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeImageFileHandle([In()] int Handle);
        
        /// <summary>
        /// The int it returns has the same type as the Handle that FreeImageFileHandle accepts.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetImageFileHandle([In()] [MarshalAs(UnmanagedType.BStr)] string ImgFileName);
    }

    /// <summary>
    /// Same members, order and DispIds as slhFileSystem___v0 under a different interface ID, so a
    /// change to a member here has to match the native interface with this ID, not the other two.
    /// </summary>
    [ComImport()]
    [GuidAttribute("A8697A4E-E8BF-4C24-B33F-FBC5B89B338B")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhFileSystem___v1 {
        
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAFolder([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Parent, 
                                [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Title);
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PicToClipboard([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pic);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetDFile([In()] [MarshalAs(UnmanagedType.BStr)] string FN, [In()] [MarshalAs(UnmanagedType.BStr)] string Startup, 
                                     [In()] [MarshalAs(UnmanagedType.BStr)] string Pkey);
        
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeImageFileHandle([In()] int Handle);
        
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetImageFileHandle([In()] [MarshalAs(UnmanagedType.BStr)] string ImgFileName);
    }

    /// <summary>
    /// Third copy of the same layout under its own interface ID; slhFileSystemClass declares the
    /// same five members with these DispIds and marshaling.
    /// </summary>
    [ComImport()]
    [GuidAttribute("66960A19-A0C8-4313-B356-4AF428A88DC4")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhFileSystem___v2 {
        
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAFolder([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Parent, 
                                [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Title);
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PicToClipboard([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pic);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetDFile([In()] [MarshalAs(UnmanagedType.BStr)] string FN, [In()] [MarshalAs(UnmanagedType.BStr)] string Startup, 
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string Pkey);
        
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeImageFileHandle([In()] int Handle);
        
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetImageFileHandle([In()] [MarshalAs(UnmanagedType.BStr)] string ImgFileName);
    }
}
