using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs;
using VBTablet;
using Xunit;

namespace Libraries.Tests
{
	public class VBTabletTests
	{
		private readonly TabletServer m_pen = TabletServer.Register();
		private readonly Tablet m_tablet = new TabletClass();

		/// <summary>
		/// Wraps AddContext, whose flag is a ref parameter and so needs a local; it always passes
		/// true and returns the name the tablet reports.
		/// </summary>
		private string AddContext(string name)
		{
			bool digitizing = true;
			return m_tablet.AddContext(name, ref digitizing);
		}

		[Fact]
		public void TabletKeepsItsSettingsAndContexts()
		{
			// The setters take ref parameters, so each value sits in a local first.
			bool connected = true, unavailableIsError = true;
			short granularity = 3;
			int hWnd = 77;
			m_tablet.set_Connected(ref connected);
			m_tablet.set_UnavailableIsError(ref unavailableIsError);
			m_tablet.set_PktGranularity(ref granularity);
			m_tablet.set_hWnd(ref hWnd);
			Assert.True(m_tablet.get_Connected());
			Assert.True(m_tablet.get_UnavailableIsError());
			Assert.Equal(3, m_tablet.get_PktGranularity());
			Assert.Equal(77, m_tablet.get_hWnd());

			Assert.Equal("Drawing", AddContext("Drawing"));
			// A null name makes the tablet choose one, which the handle lookup below must return
			// unchanged.
			string generated = AddContext(null);
			// The first context gets handle 0x100 and the second 0x101; 0x102 was never handed
			// out, so looking it up throws ArgumentException.
			int first = 0x100, second = 0x101, missing = 0x102;
			Assert.Equal("Drawing", m_tablet.GetCtxNameByHandle(ref first));
			Assert.Equal(generated, m_tablet.GetCtxNameByHandle(ref second));
			Assert.Throws<ArgumentException>(() => m_tablet.GetCtxNameByHandle(ref missing));
			// A name already in use is rejected, not replaced.
			Assert.Throws<ArgumentException>(() => AddContext("Drawing"));
			// Asking for 5 bytes of extension data expects a zero-filled array of that length.
			short bytes = 5;
			Assert.Equal(new byte[5], m_tablet.GetExtensionData(ref bytes));
		}

		[Fact]
		public void PenEventsCarryTheStrokeUntilTheHandlersAreRemoved()
		{
			AddContext("Drawing");
			List<string> events = new List<string>();
			// Each handler writes one line, and the list keeps their order, so a single comparison
			// checks both content and sequence.
			__Tablet_PacketArrivalEventHandler packets = (ref int ContextHandle, ref int Cursor, ref int X, ref int Y, ref int Z, ref int Buttons, ref int NormalPressure, ref int TangentPressure, ref int Azimuth, ref int Altitude, ref int Twist, ref int Pitch, ref int Roll, ref int Yaw, ref int PacketSerial, ref int PacketTime) =>
				events.Add(string.Format("packet {0} {1},{2} {3} 0x{4:X}", PacketSerial, X, Y, NormalPressure, ContextHandle));
			__Tablet_ProximityChangeEventHandler proximity = (ref bool InContext, ref bool IsPhysical, ref int ContextHandle, ref string ContextName) =>
				events.Add(string.Format("proximity {0} {1}", InContext, ContextName));
			ComEvents.Add(m_tablet, "PacketArrival", packets);
			ComEvents.Add(m_tablet, "ProximityChange", proximity);
			m_pen.Stroke(new PenPoint(10, 20, 0), new PenPoint(12, 24, 300));
			// One stroke of two points gives entry, one packet per point with serials 1 and 2,
			// then exit. The third PenPoint value shows up as normal pressure (0, then 300), and
			// every packet carries handle 0x100.
			Assert.Equal(new[] { "proximity True Drawing", "packet 1 10,20 0 0x100", "packet 2 12,24 300 0x100", "proximity False Drawing" }, events);

			// Once both handlers are removed, a further stroke must add nothing to the cleared
			// list.
			ComEvents.Remove(m_tablet, "PacketArrival", packets);
			ComEvents.Remove(m_tablet, "ProximityChange", proximity);
			events.Clear();
			m_pen.Stroke(new PenPoint(1, 1, 1));
			Assert.Empty(events);
		}

		/// <summary>
		/// Counts PacketArrival calls only; the other ITablet members do nothing.
		/// </summary>
		private class PacketCounter : ITablet
		{
			public int Packets;
			public void PacketArrival(ref int ContextHandle, ref int Cursor, ref int X, ref int Y, ref int Z, ref int Buttons, ref int NormalPressure, ref int TangentPressure, ref int Azimuth, ref int Altitude, ref int Twist, ref int Pitch, ref int Roll, ref int Yaw, ref int PacketSerial, ref int PacketTime) { Packets++; }
			public void ProximityChange(ref bool InContext, ref bool IsPhysical, ref int ContextHandle, ref string ContextName) { }
			public void ContextRepositioned(ref int OnTop, ref int ContextHandle, ref string ContextName) { }
			public void CursorChange(ref int ContextHandle, ref string ContextName) { }
			public void InfoChange(ref int ManagerHandle, ref string InfoCategory, ref string InfoIndex) { }
			public void ContextUpdated(ref int Status, ref int ContextHandle, ref string ContextName) { }
			public void ContextOpened(ref int Status, ref int ContextHandle, ref string ContextName) { }
			public void ContextClosed(ref int Status, ref int ContextHandle, ref string ContextName) { }
		}

		[Fact(Skip = "Mono's marshaler passes null for the [In, Out] ref ITablet (see README)")]
		public void CallbackReceivesPacketsUntilRemoved()
		{
			AddContext("Drawing");
			PacketCounter counter = new PacketCounter();
			ITablet callback = counter;
			// The returned number identifies this callback for RemoveCallback.
			int number = m_tablet.AddCallback(ref callback);
			m_pen.Stroke(new PenPoint(1, 2, 3), new PenPoint(4, 5, 6));
			Assert.Equal(2, counter.Packets);
			m_tablet.RemoveCallback(ref number);
			m_pen.Stroke(new PenPoint(1, 2, 3));
			Assert.Equal(2, counter.Packets);
		}
	}

	/// <summary>
	/// The rules of __Tablet_EventProvider, created for a tablet as ComEventInterface names it.
	/// </summary>
	public class TabletEventProviderTests
	{
		private readonly TabletServer m_pen = TabletServer.Register();
		private readonly Tablet m_tablet = new TabletClass();
		private readonly __Tablet_Event m_events;

		/// <summary>
		/// Reads the provider type from the attribute on __Tablet_Event and creates it with the
		/// tablet as its constructor argument.
		/// </summary>
		public TabletEventProviderTests()
		{
			ComEventInterfaceAttribute binding = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
				typeof(__Tablet_Event), typeof(ComEventInterfaceAttribute));
			m_events = (__Tablet_Event)Activator.CreateInstance(binding.EventProvider, m_tablet);
		}

		[Fact]
		public void EachEventsHandlerReachesOnlyItsOwnEvent()
		{
			// Each slot matches one event, in the order the handlers are attached below.
			int[] counts = new int[8];
			m_events.PacketArrival += (ref int a, ref int b, ref int c, ref int d, ref int e, ref int f, ref int g, ref int h, ref int i, ref int j, ref int k, ref int l, ref int m, ref int n, ref int o, ref int p) => counts[0]++;
			m_events.ProximityChange += (ref bool a, ref bool b, ref int c, ref string d) => counts[1]++;
			m_events.ContextRepositioned += (ref int a, ref int b, ref string c) => counts[2]++;
			m_events.CursorChange += (ref int a, ref string b) => counts[3]++;
			m_events.InfoChange += (ref int a, ref string b, ref string c) => counts[4]++;
			m_events.ContextUpdated += (ref int a, ref int b, ref string c) => counts[5]++;
			m_events.ContextOpened += (ref int a, ref int b, ref string c) => counts[6]++;
			m_events.ContextClosed += (ref int a, ref int b, ref string c) => counts[7]++;

			bool digitizing = true;
			// The context is added after subscribing, so its ContextOpened event is counted.
			m_tablet.AddContext("Drawing", ref digitizing);
			m_pen.Stroke(new PenPoint(1, 2, 3));
			// A one-point stroke gives one packet and two proximity changes (entry and exit); the
			// other events stay at zero.
			Assert.Equal(new[] { 1, 2, 0, 0, 0, 0, 1, 0 }, counts);
		}

		[Fact]
		public void LastRemovalOrDisposeReleasesTheConnectionPoint()
		{
			__Tablet_CursorChangeEventHandler cursor = (ref int a, ref string b) => { };
			__Tablet_InfoChangeEventHandler info = (ref int a, ref string b, ref string c) => { };
			m_events.CursorChange += cursor;
			m_events.InfoChange += info;
			m_events.CursorChange -= cursor;
			// Two events were subscribed, yet one sink remains while any handler is attached, so
			// the events share one sink.
			Assert.Single(m_pen.Events.Sinks);
			Assert.NotEqual(0, m_pen.Events.References);
			m_events.InfoChange -= info;
			Assert.Empty(m_pen.Events.Sinks);
			Assert.Equal(0, m_pen.Events.References);

			m_events.CursorChange += cursor;
			m_events.InfoChange += info;
			((IDisposable)m_events).Dispose();
			Assert.Empty(m_pen.Events.Sinks);
			Assert.Equal(0, m_pen.Events.References);
		}
	}
}
