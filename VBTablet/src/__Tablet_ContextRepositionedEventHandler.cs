using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// OnTop is an int, as the component reports it; every argument is by reference.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Tablet_ContextRepositionedEventHandler([In][Out] ref int OnTop, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);
}
