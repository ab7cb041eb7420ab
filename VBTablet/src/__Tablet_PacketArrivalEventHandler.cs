/*
 * Defines the handler signature for tablet packet events, taking one value per packet field.
 */
using System.Runtime.InteropServices;

namespace VBTablet
{
	/// <summary>
	/// Every parameter is a ref int, so a handler can write values back to its caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Tablet_PacketArrivalEventHandler([In][Out] ref int ContextHandle, [In][Out] ref int Cursor, [In][Out] ref int X, [In][Out] ref int Y, [In][Out] ref int Z, [In][Out] ref int Buttons, [In][Out] ref int NormalPressure, [In][Out] ref int TangentPressure, [In][Out] ref int Azimuth, [In][Out] ref int Altitude, [In][Out] ref int Twist, [In][Out] ref int Pitch, [In][Out] ref int Roll, [In][Out] ref int Yaw, [In][Out] ref int PacketSerial, [In][Out] ref int PacketTime);
}
