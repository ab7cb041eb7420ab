using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// All three arguments are by reference. InfoCategory and InfoIndex are marshaled as BSTRs.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Tablet_InfoChangeEventHandler([In][Out] ref int ManagerHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InfoCategory, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InfoIndex);
}
