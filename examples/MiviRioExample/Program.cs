// The host's part for Interop.miviRio: it registers the component's server (here the stand-in in
// stubs/, where an installed component would be registered with COM), then uses each class as a
// .NET caller does, on pads, files and windows it makes itself, and prints what comes back.
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IObjectSafetyTLB;
using miviRio;
using Stubs;

/// <summary>
/// Each section runs against one working folder under the temp directory and prints its results to
/// the console; errors the component raises inside Try are printed with their HRESULT, so one
/// failing call does not stop the sections after it.
/// </summary>
static class Program
{
	/// <summary>
	/// The Win32 message a window receives after its size, position or Z order changes; Subclassing
	/// attaches to it and then resizes a form to raise it.
	/// </summary>
	private const int WM_WINDOWPOSCHANGED = 0x0047;

	/// <summary>
	/// The Windows Forms clipboard and form used below need a single-threaded apartment, and
	/// Clipboard calls throw ThreadStateException on a thread that is not STA.
	/// </summary>
	[STAThread]
	static void Main()
	{
		// Registration comes first because every section below creates component objects.
		MiviRioServer.Register();
		string work = Path.Combine(Path.GetTempPath(), "miviRio-example");
		// A folder left from an earlier run is deleted with its contents, so PadKonfig.ini and the
		// images start fresh and the printed results do not depend on old files.
		if (Directory.Exists(work))
			Directory.Delete(work, true);
		Directory.CreateDirectory(work);

		PadConfiguration(work);
		Timer();
		// FileHelpers must run before ClipboardFile, because it writes blue.png and red.png, the
		// files that ClipboardFile puts on the clipboard.
		FileHelpers(work);
		ClipboardFile(work);
		BrowserHelper(work);
		Subclassing();
		ScriptSafety();
	}

	/// <summary>
	/// Runs one call and turns any exception into a printed line. The HResult is shown as 32-bit
	/// two's-complement hex, so a negative failure code prints with a leading 8.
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

	static void PadConfiguration(string work)
	{
		Console.WriteLine("Pad configuration");
		slhPadKonfig pads = new slhPadKonfig();
		// file is typed object because Open_PadKonfig takes a ref VARIANT. Format arguments are
		// evaluated left to right, so file is read after the call and the line shows any path the
		// component wrote back.
		object file = Path.Combine(work, "PadKonfig.ini");
		Console.WriteLine("  Open_PadKonfig: {0} pads, file {1}", pads.Open_PadKonfig(ref file), file);

		object sigma = "Sigma", omega = "Omega", network = "Network";
		// These short locals are reused for each Set call and then for the Get calls, which
		// overwrite them through ref.
		short type = 5, subType = 2, lcd = 1, pressure = 1, port = 3, zLib = 1, ipPort = 2000;
		string address = "pad.example.test";
		Console.WriteLine("  Set_PadType Sigma: ID {0}", pads.Set_PadType(ref sigma, ref type, ref subType, ref lcd, ref pressure, ref port));
		// Only the values that differ are changed, so the rest carry over: Omega is sent as type
		// 6.1, LCD 0, pressure 1, COM4, zLib 1.
		type = 6; subType = 1; lcd = 0; port = 4;
		Console.WriteLine("  Set_PadType2 Omega: ID {0}", pads.Set_PadType2(ref omega, ref type, ref subType, ref lcd, ref pressure, ref port, ref zLib));
		// Network keeps subtype 1, LCD 0 and pressure 1 from Omega, gets port 0, and has its
		// address and IP port passed in separate parameters.
		type = 7; port = 0;
		Console.WriteLine("  Set_PadType3 Network with IPAddress \"{0}\": ID {1}", address,
			pads.Set_PadType3(ref network, ref type, ref subType, ref lcd, ref pressure, ref port, ref address, ref ipPort));

		// The Get calls read into the same locals, so each printed line shows whatever the
		// component leaves in them after the call.
		pads.Get_PadType(ref sigma, ref type, ref subType, ref lcd, ref pressure, ref port);
		Console.WriteLine("  Get_PadType Sigma: type {0}.{1}, LCD {2}, pressure {3}, COM{4}", type, subType, lcd, pressure, port);
		pads.Get_PadType2(ref omega, ref type, ref subType, ref lcd, ref pressure, ref port, ref zLib);
		Console.WriteLine("  Get_PadType2 Omega: type {0}.{1}, LCD {2}, COM{3}, zLib {4}", type, subType, lcd, port, zLib);
		// address is cleared so that the printed value can only come from Get_PadType3 writing it
		// back; otherwise the string sent to Set_PadType3 would still show.
		address = null;
		pads.Get_PadType3(ref network, ref type, ref subType, ref lcd, ref pressure, ref port, ref address, ref ipPort);
		Console.WriteLine("  Get_PadType3 Network: type {0}, IPAddress \"{1}\" (Mono loses the address sent), port {2}", type, address, ipPort);
		// Get_VBSPadType returns its values in object slots, so they start as null and print as
		// whatever boxed values come back.
		object vbsType = null, vbsSubType = null, vbsLcd = null, vbsPressure = null, vbsPort = null;
		pads.Get_VBSPadType(ref sigma, ref vbsType, ref vbsSubType, ref vbsLcd, ref vbsPressure, ref vbsPort);
		Console.WriteLine("  Get_VBSPadType Sigma: type {0}.{1}, COM{2}", vbsType, vbsSubType, vbsPort);
		for (short id = 1; id <= 3; id++)
			Console.WriteLine("  pad {0}: {1}, connection {2} {3}", id, pads.get_PadNameSE(id), pads.get_ConnectionSE(id), pads.get_ConnectionExtentionSE(id));
		Console.WriteLine("  PadNameToPadID Omega: {0}; PadIDToPadName 1: {1}", pads.PadNameToPadID("Omega"), pads.PadIDToPadName(1));
		// Delta was never set, so this lookup runs inside Try, where an error from the component
		// is printed instead of ending the run.
		Try("PadNameToPadID Delta", () => pads.PadNameToPadID("Delta"));

		int twainType = 5, resolution = 300, rotation = 90, height = 120, width = 400, pen = 2, button = 1, comPort = 3;
		pads.Set_TwainSetting(ref twainType, ref resolution);
		// The values are zeroed before the read, so the printed values can only have come from
		// get_TwainSetting.
		twainType = resolution = 0;
		pads.get_TwainSetting(ref twainType, ref resolution);
		Console.WriteLine("  TWAIN setting: pad type {0}, {1} dpi", twainType, resolution);
		// twainType and resolution still hold what get_TwainSetting returned, and they are passed
		// unchanged into Set_TwainSettings3.
		pads.Set_TwainSettings3(ref twainType, ref resolution, ref rotation, ref height, ref width, ref pen, ref button, ref comPort);
		rotation = height = width = pen = button = comPort = 0;
		pads.Get_TwainSettings3(ref twainType, ref resolution, ref rotation, ref height, ref width, ref pen, ref button, ref comPort);
		Console.WriteLine("  TWAIN settings 3: rotation {0}, {1}x{2}, pen {3}, button {4}, COM{5}", rotation, width, height, pen, button, comPort);
		// Only the resolution changes here; the other five values pass through with what
		// Get_TwainSettings3 left in them.
		resolution = 600;
		pads.Set_TwainSettings2(ref twainType, ref resolution, ref rotation, ref height, ref width, ref pen);
		pads.Get_TwainSettings2(ref twainType, ref resolution, ref rotation, ref height, ref width, ref pen);
		Console.WriteLine("  TWAIN settings 2: {0} dpi", resolution);

		// Path.Combine keeps the "." segment in the path. Printing capture after the call shows
		// any form of the path the component writes back.
		object capture = Path.Combine(work, ".", "captures");
		Directory.CreateDirectory((string)capture);
		pads.Set_aktivCaptureDirectory(ref capture);
		Console.WriteLine("  capture directory: {0}", capture);
		object missing = Path.Combine(work, "no-such-folder");
		// This folder is never created, so Try catches and prints whatever error the component
		// raises for it.
		Try("Set_aktivCaptureDirectory " + missing, () => pads.Set_aktivCaptureDirectory(ref missing));

		// Each line of the information text is indented by four spaces. If the text ends in a
		// newline, TrimEnd removes the indent added after it and leaves the newline, which is why
		// Write ends the line.
		Console.Write("  Get_PAD_Information:\n    " + ((string)pads.Get_PAD_Information()).Replace("\n", "\n    ").TrimEnd(' '));
		Console.WriteLine("  GetConfigFile: {0}, Get_Config_Typ: {1}", pads.GetConfigFile(), pads.Get_Config_Typ());
		// A new object reopens the same file, so the name it reports for pad 2 does not come from
		// the state held in pads.
		slhPadKonfig reopened = new slhPadKonfig();
		Console.WriteLine("  reopened in a new object: {0} pads, pad 2 is {1}", reopened.Open_PadKonfig(ref file), reopened.PadIDToPadName(2));
	}

	static void Timer()
	{
		Console.WriteLine("Timer");
		slhTimer timer = new slhTimer();
		int first = 0, second = 0;
		// Interlocked keeps the counts correct even if ThatTime is raised on a thread other than
		// Main.
		__slhTimer_ThatTimeEventHandler firstHandler = () => Interlocked.Increment(ref first);
		__slhTimer_ThatTimeEventHandler secondHandler = () => Interlocked.Increment(ref second);
		ComEvents.Add(timer, "ThatTime", firstHandler);
		ComEvents.Add(timer, "ThatTime", secondHandler);

		object item = "poll the pad";
		timer.set_Item(ref item);
		int interval = 50;
		// At 50 ms, the 525 ms sleep leaves room for about 10 ticks for each handler.
		timer.set_Interval(ref interval);
		Console.WriteLine("  Item \"{0}\", Interval {1} ms", timer.get_Item(), timer.get_Interval());
		Thread.Sleep(525);
		interval = 0;
		timer.set_Interval(ref interval);
		Console.WriteLine("  ThatTime in about half a second: {0} and {1} times", first, second);
		// PulseTimer is called with the interval at 0; the printed counts show whether it raised
		// ThatTime for each handler.
		timer.PulseTimer();
		Console.WriteLine("  after PulseTimer: {0} and {1}", first, second);
		// Handlers are removed one at a time, and the counts printed after each pulse show which
		// handlers are still attached.
		ComEvents.Remove(timer, "ThatTime", firstHandler);
		timer.PulseTimer();
		Console.WriteLine("  first handler removed, PulseTimer: {0} and {1}", first, second);
		ComEvents.Remove(timer, "ThatTime", secondHandler);
		timer.PulseTimer();
		Console.WriteLine("  both removed, PulseTimer: {0} and {1}", first, second);
		interval = -5;
		// A negative interval runs inside Try, so any error raised for it is printed.
		Try("Interval -5", () => timer.set_Interval(ref interval));
	}

	/// <summary>
	/// Writes a 40 by 20 pixel PNG in one solid colour and returns its full path; the Graphics is
	/// disposed before the Bitmap, after Save has written the file.
	/// </summary>
	static string MakeImage(string work, string name, Color color)
	{
		string file = Path.Combine(work, name);
		using (Bitmap image = new Bitmap(40, 20))
		using (Graphics gr = Graphics.FromImage(image))
		{
			gr.Clear(color);
			image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
		}
		return file;
	}

	static void FileHelpers(string work)
	{
		Console.WriteLine("File helpers");
		slhFileSystem files = new slhFileSystem();
		string blue = MakeImage(work, "blue.png", Color.Blue), red = MakeImage(work, "red.png", Color.Red);
		// Handles for both images are taken before either is freed, so two handles are open at the
		// same time.
		int blueHandle = files.GetImageFileHandle(blue), redHandle = files.GetImageFileHandle(red);
		Console.WriteLine("  GetImageFileHandle: blue.png {0}, red.png {1}", blueHandle, redHandle);
		files.FreeImageFileHandle(blueHandle);
		files.FreeImageFileHandle(redHandle);
		Console.WriteLine("  both handles freed");
		// blueHandle was already freed above, so this second free runs inside Try.
		Try("FreeImageFileHandle " + blueHandle + " again", () => files.FreeImageFileHandle(blueHandle));
		// green.png is never written, so the handle request for it runs inside Try.
		Try("GetImageFileHandle green.png", () => files.GetImageFileHandle(Path.Combine(work, "green.png")));

		string dFile = Path.Combine(work, "pad.dfile");
		// Arguments are evaluated in order, so the file is read right after SetDFile returns; its
		// line breaks become spaces so the contents print on one line.
		Console.WriteLine("  SetDFile: {0} bytes: {1}", files.SetDFile(dFile, "SignPad.exe", "F5"), File.ReadAllText(dFile).Replace(Environment.NewLine, " "));
		object parent = work, title = "Where do captures go?";
		// parent is read for printing before GetAFolder runs, so the line shows the starting
		// folder even if the ref call changes parent.
		Console.WriteLine("  GetAFolder from {0}: {1}", parent, files.GetAFolder(ref parent, ref title));
		// picture is a separate local, so the ref argument can change picture but not blue.
		string picture = blue;
		Try("PicToClipboard " + picture + " (Mono loses the file name)", () => files.PicToClipboard(ref picture));
	}

	static void ClipboardFile(string work)
	{
		Console.WriteLine("Clipboard");
		slhClipboard clipboard = new slhClipboard();
		foreach (string name in new string[] { "blue.png", "red.png" })
		{
			clipboard.SetClipboard(Path.Combine(work, name));
			// The first path in the clipboard's file-drop list is read right after each
			// SetClipboard call.
			Console.WriteLine("  SetClipboard {0}: the clipboard holds {1}", name, Clipboard.GetFileDropList()[0]);
		}
		Try("SetClipboard green.png", () => clipboard.SetClipboard(Path.Combine(work, "green.png")));
	}

	static void BrowserHelper(string work)
	{
		Console.WriteLine("Browser helper (Mono loses the strings the Set calls send)");
		slhIEHelper helper = new slhIEHelper();
		// Each Set call gets its own local, because the strings are passed by ref.
		string program = "viewer", folder = work, close = "always", archive = "pads.zip", url = "/sign";
		helper.SetExternProgram(ref program);
		helper.SetDownloadFolder(ref folder);
		helper.SetCloseWindow(ref close);
		helper.SetArchivName(ref archive);
		helper.SetPartURL(ref url);
		Console.WriteLine("  sent \"viewer\", \"{0}\", \"always\"; Get: \"{1}\", \"{2}\", \"{3}\"", work,
			helper.GetExternProgram(), helper.GetDownloadFolder(), helper.GetCloseWindow());
		// There are two passes, with 1 and 2, scaled by 10 and 100: the second pass sends 2, 20
		// and 200 and prints the values they replace, which show what the component kept from the
		// first pass.
		foreach (int value in new int[] { 1, 2 })
		{
			int user = value, debug = value * 10, himalaya = value * 100;
			Console.WriteLine("  set {0}, {1}, {2}; the values they replace: {3}, {4}, {5}", user, debug, himalaya,
				helper.SetDownLoadFolderUser(ref user), helper.SetDebugMode(ref debug), helper.SetGetHimalayaUser(ref himalaya));
		}
	}

	/// <summary>
	/// The caller's part of subclassing: it counts the attached messages it sees and passes each
	/// on to the window's own procedure.
	/// </summary>
	class MoveWatcher : slhISubclass
	{
		/// <summary>
		/// Kept so that WindowProc can hand each message to the window's earlier procedure.
		/// </summary>
		private readonly slhGSubclass m_subclass;
		/// <summary>
		/// Counts WindowProc calls; Subclassing reads it after each resize.
		/// </summary>
		public int Seen;

		public MoveWatcher(slhGSubclass subclass)
		{
			m_subclass = subclass;
		}

		public int WindowProc(int hwnd, int iMsg, int wParam, int lParam)
		{
			Seen++;
			// Forwarding lets the window's earlier procedure still handle the message, and its
			// result becomes the result of the message.
			return m_subclass.CallOldWindowProc(hwnd, iMsg, wParam, lParam);
		}
	}

	static void Subclassing()
	{
		Console.WriteLine("Window subclassing (Mono loses the slhISubclass that AttachMessage and DetachMessage send)");
		slhGSubclass subclass = new slhGSubclass();
		MoveWatcher watcher = new MoveWatcher(subclass);
		// Held in an interface-typed local because AttachMessage and DetachMessage take it by ref;
		// the same local is passed to both.
		slhISubclass iwp = watcher;
		using (Form window = new Form())
		{
			// Reading Handle creates the window's handle, which is then converted to the int the
			// component's methods take.
			int hwnd = window.Handle.ToInt32();
			Try("AttachMessage WM_WINDOWPOSCHANGED", () => subclass.AttachMessage(ref iwp, hwnd, WM_WINDOWPOSCHANGED));
			foreach (Size size in new Size[] { new Size(300, 200), new Size(320, 240) })
			{
				window.Size = size;
				// Processes any messages the resize queued before Seen is printed.
				Application.DoEvents();
				Console.WriteLine("  resized to {0}x{1}: WindowProc saw WM_WINDOWPOSCHANGED {2} times", window.Width, window.Height, watcher.Seen);
			}
			Try("CallOldWindowProc", () => subclass.CallOldWindowProc(hwnd, WM_WINDOWPOSCHANGED, 0, 0));
			// Detaching happens inside the using block, while the window and its handle still
			// exist.
			Try("DetachMessage WM_WINDOWPOSCHANGED", () => subclass.DetachMessage(ref iwp, hwnd, WM_WINDOWPOSCHANGED));
		}
	}

	static void ScriptSafety()
	{
		Console.WriteLine("Script safety");
		// Five classes are used through IObjectSafety; slhGSubclass and slhTimer are not among
		// them.
		IObjectSafety[] objects = { new slhXMLClass(), new slhPadKonfigClass(), new slhFileSystemClass(), new slhClipboardClass(), new slhIEHelperClass() };
		foreach (IObjectSafety safety in objects)
		{
			int supported = 0, enabled = 0;
			// The untrusted-caller bit is passed as both the mask and the value, which asks for
			// that option to be turned on; GetInterfaceSafetyOptions then reports the supported
			// and enabled bits. riid is 0 to fit the int parameter.
			safety.SetInterfaceSafetyOptions(0, ObjectSafetyServer.INTERFACESAFE_FOR_UNTRUSTED_CALLER, ObjectSafetyServer.INTERFACESAFE_FOR_UNTRUSTED_CALLER);
			safety.GetInterfaceSafetyOptions(0, ref supported, ref enabled);
			Console.WriteLine("  {0}: supported {1}, enabled {2}", safety.GetType().Name, supported, enabled);
		}
		// 4 is not among the options named above, so the call runs inside Try and any error it
		// raises is printed.
		Try("SetInterfaceSafetyOptions 4", () => objects[0].SetInterfaceSafetyOptions(0, 4, 4));
	}
}
