/*
 * Wraps a registered COM object for .NET; creating slhXMLClass creates that COM class by GUID and
 * forwards each extern call to it, including the IObjectSafety methods.
 */
namespace miviRio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0CB9571B-FFB2-4D7E-9B47-CFA23E99B12C")]
    public class slhXMLClass : _slhXML, slhXML, IObjectSafetyTLB.IObjectSafety {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
        
        /// <summary>
        /// Results come back through the two ref parameters, supported options first, then enabled
        /// options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
    }
}
