/*
 * Wraps a creatable COM class with three members: one registers a callback object for a message
 * number on a window handle, one removes it given the same three values, and one forwards the four
 * window-procedure arguments and returns an int.
 */
namespace miviRio {
    
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// FAppObject and FPreDeclId mark it as an application object with a predeclared instance, so
    /// COM clients that honor those flags can call it without creating it first.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("966B3ED3-9C0F-4D51-90B0-9614BDE244FD")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class slhGSubclassClass : _slhGSubclass, slhGSubclass {
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachMessage([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref slhISubclass iwp, [In()] int hwnd, [In()] int iMsg);
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DetachMessage([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref slhISubclass iwp, [In()] int hwnd, [In()] int iMsg);
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CallOldWindowProc([In()] int hwnd, [In()] int iMsg, [In()] int wParam, [In()] int lParam);
    }
}
