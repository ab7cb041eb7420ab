/*
 * Lets .NET code create the COM clipboard object registered under the class Guid and call its
 * SetClipboard method and the two IObjectSafety option methods, each routed through COM rather
 * than run as managed code.
 */
namespace miviRio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DB74BD6D-5C75-46FA-9FD4-50B06953F0D0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class slhClipboardClass : _slhClipboard, slhClipboard, IObjectSafetyTLB.IObjectSafety {
        
        /// <summary>
        /// Takes a file name as a BSTR and returns nothing, so a failing HRESULT can only surface
        /// as a COM exception.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClipboard([In()] [MarshalAs(UnmanagedType.BStr)] string Filename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, 
                                              [In()] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, 
                                              [In()] int dwEnabledOptions);
    }
}
