/*
 * Lets .NET code create the COM file-system object by its class Guid and call it directly. The
 * five file-system members copy the DispIds and marshaling of the slhFileSystem interfaces, and
 * the two option members come from IObjectSafety. Every member is extern with InternalCall, so the
 * runtime routes each call through the COM object's interfaces.
 */
namespace miviRio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DF6640BC-B244-402A-AECE-30203E3D4D0D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class slhFileSystemClass : _slhFileSystem, slhFileSystem, IObjectSafetyTLB.IObjectSafety {
        
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAFolder([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Parent, 
                                 [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Title);
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PicToClipboard([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pic);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetDFile([In()] [MarshalAs(UnmanagedType.BStr)] string FN, [In()] [MarshalAs(UnmanagedType.BStr)] string Startup, 
                            [In()] [MarshalAs(UnmanagedType.BStr)] string Pkey);

        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeImageFileHandle([In()] int Handle);
        
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetImageFileHandle([In()] [MarshalAs(UnmanagedType.BStr)] string ImgFileName);

        /// <summary>
        /// The native object writes the option bits it supports and the bits it has enabled into
        /// the two ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, 
                                              [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Only the bits set in dwOptionsSetMask change, each taking the value of the same bit in
        /// dwEnabledOptions; for example, a mask of 1 with enabled 1 turns on bit 0 and leaves
        /// every other bit as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, 
                                              [In()] int dwEnabledOptions);
    }
}
