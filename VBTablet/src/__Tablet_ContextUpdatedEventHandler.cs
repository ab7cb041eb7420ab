using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// Status, handle and name, all by reference; the name is marshaled as a BSTR.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Tablet_ContextUpdatedEventHandler([In][Out] ref int Status, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);
}
