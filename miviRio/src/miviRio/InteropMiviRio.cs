/*
 * Declares the COM interop surface of a type library, as interfaces and enums whose calls the
 * runtime routes into COM by dispatch id. Many methods take ref arguments marshalled in both
 * directions, so the callee can replace the caller's value. The one class, __slhTimer_SinkHelper,
 * implements the event interface __slhTimer. When COM invokes ThatTime on it, it forwards the call
 * to whatever managed delegate is stored in its public field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace miviRio
{

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach the sink only through __slhTimer. FHidden hides the type in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __slhTimer_SinkHelper : __slhTimer
    {
        // Fields
        public __slhTimer_ThatTimeEventHandler m_ThatTimeDelegate;
        /// <summary>
        /// Starts at zero. Nothing in this class reads or changes it after construction, so any
        /// other value is stored by outside code.
        /// </summary>
        public int m_dwCookie;

        // Methods
        public void ThatTime()
        {
            // A sink with no handler attached treats the event as a no-op rather than throwing
            // NullReferenceException.
            if (this.m_ThatTimeDelegate != null)
            {
                // Runs on the thread that delivered the COM call, so a long-running handler delays
                // the event's sender.
                this.m_ThatTimeDelegate();
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create sinks; both fields start empty
        /// until a caller fills them in.
        /// </summary>
        internal __slhTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ThatTimeDelegate = null;
        }
    }

    /// <summary>
    /// Error values are consecutive: the base is 0x3552 and the two specific errors follow at
    /// 0x3553 and 0x3554.
    /// </summary>
    [Guid("ebfbbcd5-0f49-41b0-a7d7-959ea0db07aa")]
    public enum EErrorTimer
    {
        eeBaseTimer = 0x3552,
        eeTooManyTimers = 0x3553,
        eeCantCreateTimer = 0x3554
    }

    [Guid("5fc6b0f6-44c0-43b7-a935-eaa09187518e")]
    public enum EMsgResponse
    {
        emrConsume = 0,
        emrPostProcess = 1,
        emrPreprocess = 2
    }

    /// <summary>
    /// Declared as pure IDispatch, so every call goes through Invoke by DispId rather than through
    /// a vtable slot.
    /// </summary>
    [ComImport, Guid("5985f468-aff0-41b5-98dd-bbf0ae8bbc37"), TypeLibType(4240), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __slhTimer
    {
        /// <summary>
        /// PreserveSig with a void return means a failing HRESULT from the sink call is not turned
        /// into a managed exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ThatTime();
    }

    /// <summary>
    /// Kept out of COM export because it is only the managed-side handler type that the sink helper
    /// stores.
    /// </summary>
    [ComVisible(false)]
    public delegate void __slhTimer_ThatTimeEventHandler();


    [ComImport, TypeLibType(4304), Guid("b4287b54-73a1-4413-80d3-fdb18c95cfe2")]
    public interface _slhClipboard
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetClipboard([In, MarshalAs(UnmanagedType.BStr)] string Filename);
    }

    [ComImport, Guid("136e0c9a-2cea-41ea-baee-31f08ed44839"), TypeLibType(4304)]
    public interface _slhFileSystem
    {
        /// <summary>
        /// Both optional arguments travel as VARIANTs in and out, so the callee may overwrite what
        /// the caller passed. The folder is returned as a BSTR.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAFolder([In, Optional, Out, MarshalAs(UnmanagedType.Struct)] ref object Parent, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object Title);
        /// <summary>
        /// The BSTR is in/out, so after the call the caller's string may hold a value written by
        /// the component.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PicToClipboard([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pic);
        /// <summary>
        /// Dispatch ids need not be contiguous; each one must match the type library entry, since a
        /// wrong id would invoke a different member.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetDFile([In, MarshalAs(UnmanagedType.BStr)] string FN, [In, MarshalAs(UnmanagedType.BStr)] string Startup, [In, MarshalAs(UnmanagedType.BStr)] string Pkey);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FreeImageFileHandle([In] int Handle);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetImageFileHandle([In, MarshalAs(UnmanagedType.BStr)] string ImgFileName);
    }

    [ComImport, Guid("f65abaef-64e3-4e3a-a397-4de8a2d17f67"), TypeLibType(4304)]
    public interface _slhGSubclass
    {
        /// <summary>
        /// Window handles, message numbers and parameters are all 32-bit ints here, so each value
        /// is truncated to that width.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AttachMessage([In, Out, MarshalAs(UnmanagedType.Interface)] ref slhISubclass iwp, [In] int hwnd, [In] int iMsg);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DetachMessage([In, Out, MarshalAs(UnmanagedType.Interface)] ref slhISubclass iwp, [In] int hwnd, [In] int iMsg);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int CallOldWindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
    }


    [ComImport, TypeLibType(4304), Guid("15bb718e-1181-444d-9e04-67b2a88cc684")]
    public interface _slhIEHelper
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExternProgram();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDownloadFolder();
        /// <summary>
        /// The setters in this interface take their argument by reference and return a VARIANT
        /// whose contents the interface does not define.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetExternProgram([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Prog);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetDownloadFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Folder);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetArchivName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ArchivName);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCloseWindow();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetCloseWindow([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Art);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetDownLoadFolderUser([In, Out] ref int Value);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetDebugMode([In, Out] ref int Value);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetPartURL([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Value);
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetGetHimalayaUser([In, Out] ref int Value);
    }

    [ComImport, Guid("c5ea8963-edce-4490-a5a3-e2cf8554d42b"), TypeLibType(4304)]
    public interface _slhISubclass
    {
        /// <summary>
        /// Takes the same four int arguments as CallOldWindowProc, so an implementation can pass
        /// its inputs straight through to that call.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int WindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
    }


}
