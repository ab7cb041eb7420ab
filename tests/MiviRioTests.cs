/*
 * Exercises the miviRio COM classes through their interop wrappers: pad settings kept in an ini
 * file, the timer and its events, image-file handles and the d-file writer, the clipboard, the
 * browser helper's setters and vtable order, window subclassing and the script options of
 * IObjectSafety. Each MiviRioTests test gets a fresh instance whose constructor registers
 * MiviRioServer and makes a private temp folder, which Dispose deletes; MakeImage writes small
 * PNGs there. TimerEventProviderTests registers its own TimerServer for slhTimerClass and builds
 * the provider named by ComEventInterface, so it can pulse the timer and read the connection
 * point's sinks and reference count. Test parallelization is off for the assembly, so the
 * clipboard and the COM registrations are never used by two tests at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using IObjectSafetyTLB;
using miviRio;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Libraries.Tests
{
	public class MiviRioTests : IDisposable
	{
		/// <summary>
		/// The GUID in "N" form is 32 hex digits without hyphens, so each test instance writes into
		/// a folder of its own.
		/// </summary>
		private readonly string m_work = Path.Combine(Path.GetTempPath(), "miviRio-tests-" + Guid.NewGuid().ToString("N"));

		public MiviRioTests()
		{
			// xUnit builds one instance per test, so this runs before every test.
			MiviRioServer.Register();
			Directory.CreateDirectory(m_work);
		}

		public void Dispose()
		{
			// Recursive, so images, ini and d-files the test left behind go with the folder.
			Directory.Delete(m_work, true);
		}

		private string MakeImage(string name)
		{
			string file = Path.Combine(m_work, name);
			// A blank 4 by 2 bitmap; the tests only need a real image file on disk.
			using (Bitmap image = new Bitmap(4, 2))
				image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
			return file;
		}

		[Fact]
		public void PadSettingsAreWrittenReadBackAndKeptInTheConfigFile()
		{
			slhPadKonfig pads = new slhPadKonfig();
			object file = Path.Combine(m_work, "PadKonfig.ini");
			// A new file holds no pads, so 0 is expected; the reopened file below gives 2.
			Assert.Equal(0, pads.Open_PadKonfig(ref file));
			object sigma = "Sigma", omega = "Omega";
			short type = 5, subType = 2, lcd = 1, pressure = 0, port = 3, zLib = 1;
			// Set_PadType and Set_PadType2 are expected to return the ID the pad was stored under:
			// 1 for the first, 2 for the second.
			Assert.Equal(1, pads.Set_PadType(ref sigma, ref type, ref subType, ref lcd, ref pressure, ref port));
			type = 6;
			port = 4;
			Assert.Equal(2, pads.Set_PadType2(ref omega, ref type, ref subType, ref lcd, ref pressure, ref port, ref zLib));

			// The outputs are zeroed first, so the values asserted next can only come from what
			// was stored; pressure was 0 when set and stays 0.
			type = subType = lcd = port = zLib = 0;
			pads.Get_PadType(ref sigma, ref type, ref subType, ref lcd, ref pressure, ref port);
			Assert.Equal(new short[] { 5, 2, 1, 3 }, new short[] { type, subType, lcd, port });
			pads.Get_PadType2(ref omega, ref type, ref subType, ref lcd, ref pressure, ref port, ref zLib);
			Assert.Equal(new short[] { 6, 4, 1 }, new short[] { type, port, zLib });
			object vbsType = null, vbsSubType = null, vbsLcd = null, vbsPressure = null, vbsPort = null;
			pads.Get_VBSPadType(ref sigma, ref vbsType, ref vbsSubType, ref vbsLcd, ref vbsPressure, ref vbsPort);
			Assert.Equal((short)5, vbsType);
			Assert.Equal(2, pads.PadNameToPadID("Omega"));
			Assert.Equal("Sigma", pads.PadIDToPadName(1));
			Assert.Equal("Omega", pads.get_PadNameSE(2));
			// Port 4 given to Omega is expected back as the name "COM4".
			Assert.Equal("COM4", pads.get_ConnectionSE(2));

			int twainType = 5, resolution = 300, rotation = 90, height = 120, width = 400, pen = 2, button = 1, comPort = 3;
			pads.Set_TwainSettings3(ref twainType, ref resolution, ref rotation, ref height, ref width, ref pen, ref button, ref comPort);
			twainType = resolution = 0;
			pads.get_TwainSetting(ref twainType, ref resolution);
			Assert.Equal(300, resolution);
			object capture = m_work;
			pads.Set_aktivCaptureDirectory(ref capture);
			Assert.Equal(1, pads.Get_Config_Typ());
			Assert.Equal(file, pads.GetConfigFile());
			// "5.2" is Sigma's type and subtype joined by a dot.
			Assert.StartsWith("1: Sigma, type 5.2", (string)pads.Get_PAD_Information());

			// A second object reads the same ini file, so this checks what was written to disk,
			// not what the first object holds.
			slhPadKonfig reopened = new slhPadKonfig();
			Assert.Equal(2, reopened.Open_PadKonfig(ref file));
			reopened.Get_TwainSettings3(ref twainType, ref resolution, ref rotation, ref height, ref width, ref pen, ref button, ref comPort);
			Assert.Equal(3, comPort);
			Assert.Throws<ArgumentException>(() => reopened.PadNameToPadID("Delta"));
		}

		[Fact]
		public void TimerRaisesThatTimeEveryIntervalUntilStopped()
		{
			slhTimer timer = new slhTimer();
			int ticks = 0;
			// Interlocked is used because ThatTime can arrive on a timer thread while the test
			// thread reads ticks.
			__slhTimer_ThatTimeEventHandler handler = () => Interlocked.Increment(ref ticks);
			ComEvents.Add(timer, "ThatTime", handler);
			object item = "poll";
			timer.set_Item(ref item);
			Assert.Equal("poll", timer.get_Item());

			int interval = 20;
			timer.set_Interval(ref interval);
			Assert.Equal(20, timer.get_Interval());
			// At 20 ms a tick, three ticks are awaited for up to 5 seconds before the test fails.
			Assert.True(SpinWait.SpinUntil(() => ticks >= 3, 5000));
			interval = 0;
			timer.set_Interval(ref interval);
			// The pause lets a tick already under way land before stopped is read, so the next
			// count can differ from it only by the pulse.
			Thread.Sleep(100);
			int stopped = ticks;
			// PulseTimer raises ThatTime at once on this thread, so the count is exactly one
			// higher afterwards.
			timer.PulseTimer();
			Assert.Equal(stopped + 1, ticks);

			ComEvents.Remove(timer, "ThatTime", handler);
			timer.PulseTimer();
			Assert.Equal(stopped + 1, ticks);
			interval = -1;
			COMException error = Assert.Throws<COMException>(() => timer.set_Interval(ref interval));
			// The HRESULT expected for a negative interval.
			Assert.Equal(unchecked((int)0x80043554), error.ErrorCode);
		}

		[Fact]
		public void ImageFilesAreOpenedUnderHandlesAndFreed()
		{
			slhFileSystem files = new slhFileSystem();
			int first = files.GetImageFileHandle(MakeImage("a.png"));
			int second = files.GetImageFileHandle(MakeImage("b.png"));
			Assert.NotEqual(first, second);
			files.FreeImageFileHandle(first);
			files.FreeImageFileHandle(second);
			// Freeing a handle that was already freed is expected to throw, as is asking for a
			// handle to a missing file.
			Assert.Throws<ArgumentException>(() => files.FreeImageFileHandle(first));
			Assert.Throws<FileNotFoundException>(() => files.GetImageFileHandle(Path.Combine(m_work, "missing.png")));

			string dFile = Path.Combine(m_work, "pad.dfile");
			int written = files.SetDFile(dFile, "SignPad.exe", "F5");
			// SetDFile is expected to return the number of bytes it wrote, which is the file's
			// length.
			Assert.Equal(new FileInfo(dFile).Length, written);
			Assert.Equal(new[] { "Startup=SignPad.exe", "Pkey=F5" }, File.ReadAllLines(dFile));
			object parent = m_work, title = "Captures";
			Assert.Equal(m_work, files.GetAFolder(ref parent, ref title));
		}

		[Fact]
		public void SetClipboardPutsTheFileOnTheClipboard()
		{
			slhClipboard clipboard = new slhClipboard();
			foreach (string name in new[] { "a.png", "b.png" })
			{
				string file = MakeImage(name);
				// Each call is expected to replace the drop list, so after the second file only
				// that file is on the clipboard.
				clipboard.SetClipboard(file);
				Assert.Equal(new[] { file }, Clipboard.GetFileDropList().Cast<string>());
			}
			Assert.Throws<FileNotFoundException>(() => clipboard.SetClipboard(Path.Combine(m_work, "missing.png")));
		}

		[Fact]
		public void BrowserHelperIntSettersReturnTheValueTheyReplace()
		{
			slhIEHelper helper = new slhIEHelper();
			int user = 1, debug = 10, himalaya = 100;
			// Each setter is expected to return the value it replaces: zeros on the first call,
			// then 1, 10 and 100 on the second.
			Assert.Equal(new object[] { 0, 0, 0 },
				new[] { helper.SetDownLoadFolderUser(ref user), helper.SetDebugMode(ref debug), helper.SetGetHimalayaUser(ref himalaya) });
			user = 2;
			debug = 20;
			himalaya = 200;
			Assert.Equal(new object[] { 1, 10, 100 },
				new[] { helper.SetDownLoadFolderUser(ref user), helper.SetDebugMode(ref debug), helper.SetGetHimalayaUser(ref himalaya) });
		}

		[Fact]
		public void BrowserHelperV0TakesItsVtableSlotsInTheOrderOfItsDispIds()
		{
			// The low word of each DispId is the member's index in the component's vtable.
			Assert.Equal(Enumerable.Range(0, 15), typeof(slhIEHelper___v0).GetMethods()
				.OrderBy(Marshal.GetComSlotForMethodInfo)
				.Select(member => ((DispIdAttribute)Attribute.GetCustomAttribute(member, typeof(DispIdAttribute))).Value & 0xFFFF));
		}

		/// <summary>
		/// Counts each message it receives and passes it on to the window procedure that was in
		/// place before, so the window still handles the message as usual.
		/// </summary>
		private class MessageCounter : slhISubclass
		{
			/// <summary>
			/// Must be set before a message arrives, since WindowProc calls through it.
			/// </summary>
			public slhGSubclass Subclass;
			public int Seen;

			public int WindowProc(int hwnd, int iMsg, int wParam, int lParam)
			{
				Seen++;
				return Subclass.CallOldWindowProc(hwnd, iMsg, wParam, lParam);
			}
		}

		[Fact(Skip = "Mono's marshaler passes null for the [In, Out] ref slhISubclass (see README)")]
		public void SubclassedWindowMessagesReachTheCallersHandlerUntilDetached()
		{
			// A window sends this message when its size or position changes, so setting
			// window.Size and pumping with DoEvents delivers it.
			const int WM_WINDOWPOSCHANGED = 0x0047;
			slhGSubclass subclass = new slhGSubclass();
			MessageCounter counter = new MessageCounter { Subclass = subclass };
			slhISubclass handler = counter;
			using (Form window = new Form())
			{
				int hwnd = window.Handle.ToInt32();
				// The same handler variable goes to AttachMessage and DetachMessage, so both calls
				// name one object.
				subclass.AttachMessage(ref handler, hwnd, WM_WINDOWPOSCHANGED);
				window.Size = new Size(300, 200);
				Application.DoEvents();
				Assert.True(counter.Seen > 0);
				subclass.DetachMessage(ref handler, hwnd, WM_WINDOWPOSCHANGED);
				// After detaching, resizing again must not reach the counter.
				counter.Seen = 0;
				window.Size = new Size(200, 100);
				Application.DoEvents();
				Assert.Equal(0, counter.Seen);
			}
		}

		[Fact]
		public void ScriptSafetyOptionsAreKeptAndUnsupportedOnesRefused()
		{
			IObjectSafety[] objects = { new slhXMLClass(), new slhPadKonfigClass(), new slhFileSystemClass(), new slhClipboardClass(), new slhIEHelperClass() };
			foreach (IObjectSafety safety in objects)
			{
				int supported = 0, enabled = 0;
				// Asks for option mask 3 with 2 enabled on interface ID 0;
				// GetInterfaceSafetyOptions must then report the same mask and enabled bits.
				safety.SetInterfaceSafetyOptions(0, 3, 2);
				safety.GetInterfaceSafetyOptions(0, ref supported, ref enabled);
				Assert.Equal(3, supported);
				Assert.Equal(2, enabled);
				// A bit outside the supported mask 3 must be refused with a COMException.
				Assert.Throws<COMException>(() => safety.SetInterfaceSafetyOptions(0, 4, 4));
			}
		}
	}

	/// <summary>
	/// The rules of __slhTimer_EventProvider, created for a timer as ComEventInterface names it.
	/// </summary>
	public class TimerEventProviderTests
	{
		/// <summary>
		/// Registered for slhTimerClass in the constructor, so the timer created there talks to
		/// this server, and the tests can pulse it and inspect its connection point.
		/// </summary>
		private readonly TimerServer m_server = new TimerServer();
		private readonly __slhTimer_Event m_events;

		public TimerEventProviderTests()
		{
			ComServer.Register(typeof(slhTimerClass), () => m_server);
			slhTimerClass timer = new slhTimerClass();
			ComEventInterfaceAttribute binding = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
				typeof(__slhTimer_Event), typeof(ComEventInterfaceAttribute));
			// The provider type is read from the ComEventInterface attribute on __slhTimer_Event
			// and built with the timer as its only argument.
			m_events = (__slhTimer_Event)Activator.CreateInstance(binding.EventProvider, timer);
		}

		[Fact]
		public void HandlerAddedTwiceNeedsTwoRemovals()
		{
			int ticks = 0;
			__slhTimer_ThatTimeEventHandler handler = () => ticks++;
			m_events.ThatTime += handler;
			m_events.ThatTime += handler;
			m_server.PulseTimer();
			// Adding one delegate twice advises it twice, so one pulse counts 2; each removal
			// takes away only one of them.
			Assert.Equal(2, ticks);
			m_events.ThatTime -= handler;
			m_server.PulseTimer();
			Assert.Equal(3, ticks);
			m_events.ThatTime -= handler;
			m_server.PulseTimer();
			Assert.Equal(3, ticks);
		}

		[Fact]
		public void LastRemovalReleasesTheConnectionPointAndTheNextAddFindsItAgain()
		{
			int ticks = 0;
			__slhTimer_ThatTimeEventHandler first = () => ticks++, second = () => ticks += 10;
			m_events.ThatTime += first;
			m_events.ThatTime += second;
			m_server.PulseTimer();
			// first adds 1 and second adds 10, so one pulse gives 11 and, once first is gone, the
			// next pulse gives 21.
			Assert.Equal(11, ticks);
			m_events.ThatTime -= first;
			m_server.PulseTimer();
			Assert.Equal(21, ticks);
			Assert.NotEqual(0, m_server.Events.References);
			m_events.ThatTime -= second;
			Assert.Empty(m_server.Events.Sinks);
			// Removing the last handler must unadvise the sink and drop every reference to the
			// connection point.
			Assert.Equal(0, m_server.Events.References);

			m_events.ThatTime += first;
			m_server.PulseTimer();
			// Adding after the release must find the connection point again: 21 + 1 = 22.
			Assert.Equal(22, ticks);
			Assert.NotEqual(0, m_server.Events.References);
		}

		[Fact]
		public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
		{
			int ticks = 0;
			m_events.ThatTime += () => ticks++;
			m_events.ThatTime += () => ticks++;
			((IDisposable)m_events).Dispose();
			m_server.PulseTimer();
			Assert.Equal(0, ticks);
			Assert.Empty(m_server.Events.Sinks);
			Assert.Equal(0, m_server.Events.References);
		}
	}
}
