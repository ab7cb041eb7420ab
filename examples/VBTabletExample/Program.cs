// The host's part for Interop.VBTablet: it registers the tablet component (here the stand-in in
// stubs/, which also plays the pen), then connects a TabletClass, adds contexts, listens to the pen
// through events and a callback, and moves the pen over the tablet.
using System;
using Stubs;
using VBTablet;

static class Program
{
	/// <summary>
	/// Runs one call and prints any exception as its hex HResult, type and message, so Main carries
	/// on with the next step.
	/// </summary>
	static void Try(string what, Action call)
	{
		try
		{
			call();
		}
		catch (Exception ex)
		{
			Console.WriteLine("  {0}: error 0x{1:X8} {2} {3}", what, ex.HResult, ex.GetType().Name, ex.Message);
		}
	}

	/// <summary>
	/// The caller's callback object: it prints the pen's packets and proximity changes.
	/// </summary>
	class PenCallback : ITablet
	{
		/// <summary>
		/// Called for each packet once AddCallback has registered this object; only the serial
		/// number and position are printed.
		/// </summary>
		public void PacketArrival(ref int ContextHandle, ref int Cursor, ref int X, ref int Y, ref int Z, ref int Buttons, ref int NormalPressure, ref int TangentPressure, ref int Azimuth, ref int Altitude, ref int Twist, ref int Pitch, ref int Roll, ref int Yaw, ref int PacketSerial, ref int PacketTime)
		{
			Console.WriteLine("  callback PacketArrival: packet {0} at {1},{2}", PacketSerial, X, Y);
		}

		public void ProximityChange(ref bool InContext, ref bool IsPhysical, ref int ContextHandle, ref string ContextName)
		{
			Console.WriteLine("  callback ProximityChange: in context {0}", InContext);
		}

		/// <summary>
		/// The other six members have empty bodies, because ITablet requires every member to be
		/// implemented.
		/// </summary>
		public void ContextRepositioned(ref int OnTop, ref int ContextHandle, ref string ContextName) { }
		public void CursorChange(ref int ContextHandle, ref string ContextName) { }
		public void InfoChange(ref int ManagerHandle, ref string InfoCategory, ref string InfoIndex) { }
		public void ContextUpdated(ref int Status, ref int ContextHandle, ref string ContextName) { }
		public void ContextOpened(ref int Status, ref int ContextHandle, ref string ContextName) { }
		public void ContextClosed(ref int Status, ref int ContextHandle, ref string ContextName) { }
	}

	static void Main()
	{
		// Register also returns the object that drives the pen, used later through Stroke.
		TabletServer pen = TabletServer.Register();
		Tablet tablet = new TabletClass();

		Console.WriteLine("Tablet and contexts");
		// The set_ accessors take ref parameters, so each value is passed through a local; the
		// get_ calls then print what the tablet holds.
		bool connected = true, unavailableIsError = true;
		short granularity = 2;
		int hWnd = 0x1234;
		tablet.set_Connected(ref connected);
		tablet.set_UnavailableIsError(ref unavailableIsError);
		tablet.set_PktGranularity(ref granularity);
		tablet.set_hWnd(ref hWnd);
		Console.WriteLine("  Connected {0}, UnavailableIsError {1}, PktGranularity {2}, hWnd 0x{3:X}", tablet.get_Connected(),
			tablet.get_UnavailableIsError(), tablet.get_PktGranularity(), tablet.get_hWnd());
		bool digitizing = true;
		string drawing = tablet.AddContext("Drawing", ref digitizing);
		digitizing = false;
		// null is passed as the name, and the name the tablet returns is the one used below as
		// generated.
		string generated = tablet.AddContext(null, ref digitizing);
		foreach (int handle in new int[] { 0x100, 0x101 })
		{
			// Copied into h because GetCtxNameByHandle takes its argument by ref, and a foreach
			// variable cannot be passed by ref.
			int h = handle;
			Console.WriteLine("  context 0x{0:X}: {1}", handle, tablet.GetCtxNameByHandle(ref h));
		}
		int unknown = 0x999;
		Try("GetCtxNameByHandle 0x999", () => tablet.GetCtxNameByHandle(ref unknown));
		// Copies are passed so that the ref calls cannot change drawing and generated, which go
		// into the Try labels.
		string name = drawing, other = generated;
		Try("GetCtxHandleByName " + drawing + " (Mono loses the name)", () => tablet.GetCtxHandleByName(ref name));
		Try("SelectContext " + generated + " (Mono loses the name)", () => tablet.SelectContext(ref other));
		Try("RemoveContext " + generated + " (Mono loses the name)", () => tablet.RemoveContext(ref other));
		short bytes = 4;
		// The result comes back as object and is cast to byte[] to read its length.
		Console.WriteLine("  GetExtensionData {0}: {1} bytes", bytes, ((byte[])tablet.GetExtensionData(ref bytes)).Length);

		Console.WriteLine("Pen events");
		int received = 0;
		// A lambda assigned to a delegate with ref parameters must declare every parameter with
		// ref, so all sixteen are listed.
		__Tablet_PacketArrivalEventHandler packets = (ref int ContextHandle, ref int Cursor, ref int X, ref int Y, ref int Z, ref int Buttons, ref int NormalPressure, ref int TangentPressure, ref int Azimuth, ref int Altitude, ref int Twist, ref int Pitch, ref int Roll, ref int Yaw, ref int PacketSerial, ref int PacketTime) =>
		{
			received++;
			Console.WriteLine("  PacketArrival: context 0x{0:X}, packet {1} at {2},{3}, pressure {4}, buttons {5}", ContextHandle, PacketSerial, X, Y, NormalPressure, Buttons);
		};
		__Tablet_ProximityChangeEventHandler proximity = (ref bool InContext, ref bool IsPhysical, ref int ContextHandle, ref string ContextName) =>
		{
			received++;
			Console.WriteLine("  ProximityChange: in context {0} ({1})", InContext, ContextName);
		};
		// The handlers are attached by event name through ComEvents, and the same delegate
		// instances are passed to Remove later.
		ComEvents.Add(tablet, "PacketArrival", packets);
		ComEvents.Add(tablet, "ProximityChange", proximity);

		Console.WriteLine("Callbacks (Mono loses the ITablet that AddCallback sends)");
		ITablet callback = new PenCallback();
		int callbackNumber = 0;
		// callbackNumber is set inside the lambda, so if AddCallback fails it stays 0, and 0 is
		// what RemoveCallback receives below.
		Try("AddCallback", () => callbackNumber = tablet.AddCallback(ref callback));

		Console.WriteLine("pen stroke over {0}:", drawing);
		// Moves the pen through three points; the handlers and the callback print what arrives.
		pen.Stroke(new PenPoint(100, 200, 0), new PenPoint(110, 205, 300), new PenPoint(125, 212, 512));

		ComEvents.Remove(tablet, "PacketArrival", packets);
		ComEvents.Remove(tablet, "ProximityChange", proximity);
		Try("RemoveCallback " + callbackNumber, () => tablet.RemoveCallback(ref callbackNumber));
		Console.WriteLine("{0} events arrived; handlers removed, second stroke:", received);
		// Reset so the next count covers only the stroke made after removal.
		received = 0;
		pen.Stroke(new PenPoint(300, 300, 200));
		Console.WriteLine("  {0} events arrived", received);
	}
}
