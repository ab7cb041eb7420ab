/*
 * Gives .NET code a creatable COM object that holds helper settings. String values come out of Get
 * methods as BSTRs, and each Set method takes its value by reference and returns a VARIANT as a
 * .NET object. Besides these members it implements IObjectSafety, whose two option methods close
 * the class.
 */
namespace miviRio {

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The DispIds run with low words 0 through 6, then 8, 10, 12 and 14; in slhIEHelper___v0 the
    /// odd numbers 7, 9, 11 and 13 belong to the read-only properties that precede those setters.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B80686A3-F8EF-41A6-A9DA-A78A189A681E")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class slhIEHelperClass : _slhIEHelper, slhIEHelper, IObjectSafetyTLB.IObjectSafety {
        
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExternProgram();
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDownloadFolder();
        
        /// <summary>
        /// Prog is passed In and Out as a BSTR, so the native side may rewrite the caller's string;
        /// the VARIANT result comes back boxed as object, and this declaration does not fix its
        /// contents.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetExternProgram([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Prog);
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetDownloadFolder([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Folder);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetArchivName([In()] [Out()][MarshalAs(UnmanagedType.BStr)] ref string ArchivName);
        
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCloseWindow();
        
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetCloseWindow([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Art);
        
        /// <summary>
        /// The int setters also take their value by reference, so the caller must pass a variable,
        /// and any value the native code writes back lands in it.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetDownLoadFolderUser([In()] [Out()] ref int Value);
        
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetDebugMode([In()] [Out()] ref int Value);
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetPartURL([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetGetHimalayaUser([In()] [Out()] ref int Value);

        /// <summary>
        /// The two IObjectSafety members carry no DispId and are reached through that interface's
        /// vtable rather than by dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, 
                                              [In()] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, 
                                              [In()] int dwEnabledOptions);
    }
}
