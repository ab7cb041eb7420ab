// Stand-in for the pad-configuration component's COM server (the miviRio component), which these
// machines do not have. One managed class per coclass implements the interop's class interface;
// Register makes `new slh...Class()` create them. The members a caller of the example calls do
// their work from their input; the others throw NotImplementedException.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IObjectSafetyTLB;
using miviRio;

namespace Stubs
{
	public static class MiviRioServer
	{
		public static void Register()
		{
			ComServer.Register(typeof(slhPadKonfigClass), () => new PadKonfigServer());
			ComServer.Register(typeof(slhTimerClass), () => new TimerServer());
			ComServer.Register(typeof(slhFileSystemClass), () => new FileSystemServer());
			ComServer.Register(typeof(slhClipboardClass), () => new ClipboardServer());
			ComServer.Register(typeof(slhIEHelperClass), () => new IEHelperServer());
			ComServer.Register(typeof(slhXMLClass), () => new XmlServer());
			ComServer.Register(typeof(slhGSubclassClass), () => new SubclassServer());
		}
	}

	/// <summary>
	/// Script safety: the object is safe for untrusted callers and data (options 1 and 2); a
	/// script host enables either, and an option outside those is refused.
	/// </summary>
	public abstract class ObjectSafetyServer : IObjectSafety
	{
		public const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 1;
		public const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 2;
		private const int Supported = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
		private const int E_FAIL = unchecked((int)0x80004005);
		private int m_enabled;

		public void GetInterfaceSafetyOptions(int riid, ref int pdwSupportedOptions, ref int pdwEnabledOptions)
		{
			pdwSupportedOptions = Supported;
			pdwEnabledOptions = m_enabled;
		}

		public void SetInterfaceSafetyOptions(int riid, int dwOptionsSetMask, int dwEnabledOptions)
		{
			if ((dwOptionsSetMask & ~Supported) != 0)
				throw new COMException("Safety option " + (dwOptionsSetMask & ~Supported) + " is not supported.", E_FAIL);
			m_enabled = (m_enabled & ~dwOptionsSetMask) | (dwEnabledOptions & dwOptionsSetMask);
		}
	}

	/// <summary>
	/// Puts a file on the Windows Forms clipboard, as a file list that can be pasted elsewhere.
	/// </summary>
	public sealed class ClipboardServer : ObjectSafetyServer, _slhClipboard
	{
		public void SetClipboard(string Filename)
		{
			if (!File.Exists(Filename))
				throw new FileNotFoundException("There is no file " + Filename + ".", Filename);
			StringCollection files = new StringCollection();
			files.Add(Path.GetFullPath(Filename));
			Clipboard.SetFileDropList(files);
		}
	}

	/// <summary>
	/// Keeps the browser helper's settings; each setter returns the value it replaces.
	/// </summary>
	public sealed class IEHelperServer : ObjectSafetyServer, _slhIEHelper
	{
		private string m_externProgram;
		private string m_downloadFolder;
		private string m_archivName;
		private string m_closeWindow;
		private string m_partURL;
		private int m_downLoadFolderUser;
		private int m_debugMode;
		private int m_getHimalayaUser;

		public string GetExternProgram()
		{
			return m_externProgram;
		}

		public string GetDownloadFolder()
		{
			return m_downloadFolder;
		}

		public string GetCloseWindow()
		{
			return m_closeWindow;
		}

		public object SetExternProgram(ref string Prog)
		{
			return Replace(ref m_externProgram, Prog);
		}

		public object SetDownloadFolder(ref string Folder)
		{
			return Replace(ref m_downloadFolder, Folder);
		}

		public object SetArchivName(ref string ArchivName)
		{
			return Replace(ref m_archivName, ArchivName);
		}

		public object SetCloseWindow(ref string Art)
		{
			return Replace(ref m_closeWindow, Art);
		}

		public object SetPartURL(ref string Value)
		{
			return Replace(ref m_partURL, Value);
		}

		public object SetDownLoadFolderUser(ref int Value)
		{
			return Replace(ref m_downLoadFolderUser, Value);
		}

		public object SetDebugMode(ref int Value)
		{
			return Replace(ref m_debugMode, Value);
		}

		public object SetGetHimalayaUser(ref int Value)
		{
			return Replace(ref m_getHimalayaUser, Value);
		}

		private static object Replace<T>(ref T setting, T value)
		{
			T previous = setting;
			setting = value;
			return previous;
		}
	}

	/// <summary>
	/// The XML helper has no members of its own beyond script safety.
	/// </summary>
	public sealed class XmlServer : ObjectSafetyServer, _slhXML
	{
	}
}
