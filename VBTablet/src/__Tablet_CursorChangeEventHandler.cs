using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// Both arguments are by reference. ContextName is marshaled as a BSTR.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Tablet_CursorChangeEventHandler([In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);
}
