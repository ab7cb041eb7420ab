/*
 * Defines the handler signature for proximity changes, receiving context flags, handle and name by
 * reference.
 */
using System.Runtime.InteropServices;

namespace VBTablet
{
	[ComVisible(false)]
	public delegate void __Tablet_ProximityChangeEventHandler([In][Out] ref bool InContext, [In][Out] ref bool IsPhysical, [In][Out] ref int ContextHandle, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string ContextName);
}
