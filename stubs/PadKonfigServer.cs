// Stand-in for the pad-configuration component's pad settings (slhPadKonfigClass): pads, TWAIN
// settings and the capture directory are kept as "key=value" lines, in memory until
// Open_PadKonfig names a configuration file, and in that file from then on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using miviRio;

namespace Stubs
{
	public sealed class PadKonfigServer : ObjectSafetyServer, _slhPadKonfig
	{
		private static readonly string[] TwainFields =
			{ "PadType", "Resolution", "Rotation", "FixedHeight", "FixedWidth", "PenWidth", "ButtonPosition", "ComPort" };

		private readonly SortedDictionary<string, string> m_settings = new SortedDictionary<string, string>(StringComparer.Ordinal);
		private string m_configFile;

		// Pads: Set_ adds a pad under a new name or changes the one of that name, and returns its
		// ID, which counts from 1 in the order the pads were added.

		public int Set_PadType(ref object PadName, ref short PadType, ref short PadSubType, ref short HasLCD, ref short HasPressure, ref short comport)
		{
			return SetPad(PadName, PadType, PadSubType, HasLCD, HasPressure, comport, null, null, null);
		}

		public int Set_PadType2(ref object PadName, ref short PadType, ref short PadSubType, ref short HasLCD, ref short HasPressure, ref short comport, ref short zLibCompression)
		{
			return SetPad(PadName, PadType, PadSubType, HasLCD, HasPressure, comport, zLibCompression, null, null);
		}

		public int Set_PadType3(ref object PadName, ref short PadType, ref short PadSubType, ref short HasLCD, ref short HasPressure, ref short comport, ref string IPAddress, ref short IPPort)
		{
			return SetPad(PadName, PadType, PadSubType, HasLCD, HasPressure, comport, null, IPAddress ?? string.Empty, IPPort);
		}

		public void Get_PadType(ref object PadName, ref short PadType, ref short PadSubType, ref short HasLCD, ref short HasPressure, ref short comport)
		{
			GetPad(PadId(PadName), ref PadType, ref PadSubType, ref HasLCD, ref HasPressure, ref comport);
		}

		public void Get_PadType2(ref object PadName, ref short PadType, ref short PadSubType, ref short HasLCD, ref short HasPressure, ref short comport, ref short zLibCompression)
		{
			int id = PadId(PadName);
			GetPad(id, ref PadType, ref PadSubType, ref HasLCD, ref HasPressure, ref comport);
			zLibCompression = GetShort(PadKey(id, "ZLibCompression"));
		}

		public void Get_PadType3(ref object PadName, ref short PadType, ref short PadSubType, ref short HasLCD, ref short HasPressure, ref short comport, ref string IPAddress, ref short IPPort)
		{
			int id = PadId(PadName);
			GetPad(id, ref PadType, ref PadSubType, ref HasLCD, ref HasPressure, ref comport);
			IPAddress = Get(PadKey(id, "IPAddress"));
			IPPort = GetShort(PadKey(id, "IPPort"));
		}

		public void Get_VBSPadType(ref object PadName, ref object PadType, ref object PadSubType, ref object HasLCD, ref object HasPressure, ref object comport)
		{
			short padType = 0, subType = 0, lcd = 0, pressure = 0, port = 0;
			Get_PadType(ref PadName, ref padType, ref subType, ref lcd, ref pressure, ref port);
			PadType = padType;
			PadSubType = subType;
			HasLCD = lcd;
			HasPressure = pressure;
			comport = port;
		}

		public int PadNameToPadID(object PadName)
		{
			return PadId(PadName);
		}

		public object PadIDToPadName(int PadID)
		{
			return Get(PadKey(CheckedId(PadID), "Name"));
		}

		public string get_PadNameSE(short padnumber)
		{
			return Get(PadKey(CheckedId(padnumber), "Name"));
		}

		/// <summary>
		/// The IP address of a network pad, else its serial port, as "COM3".
		/// </summary>
		public string get_ConnectionSE(short padnumber)
		{
			int id = CheckedId(padnumber);
			string address = Get(PadKey(id, "IPAddress"));
			return address.Length > 0 ? address : "COM" + GetShort(PadKey(id, "ComPort"));
		}

		/// <summary>
		/// The IP port of a network pad; a serial pad has none.
		/// </summary>
		public string get_ConnectionExtentionSE(short padnumber)
		{
			int id = CheckedId(padnumber);
			return Get(PadKey(id, "IPAddress")).Length > 0 ? Get(PadKey(id, "IPPort")) : string.Empty;
		}

		/// <summary>
		/// One line per pad: ID, name, type and subtype, LCD, pressure and connection.
		/// </summary>
		public object Get_PAD_Information()
		{
			StringBuilder info = new StringBuilder();
			for (short id = 1; id <= PadCount; id++)
			{
				info.AppendFormat("{0}: {1}, type {2}.{3}, LCD {4}, pressure {5}, {6}\n", id, get_PadNameSE(id),
					GetShort(PadKey(id, "PadType")), GetShort(PadKey(id, "PadSubType")), GetShort(PadKey(id, "HasLCD")),
					GetShort(PadKey(id, "HasPressure")), get_ConnectionSE(id));
			}
			return info.ToString();
		}

		// TWAIN: one set of settings, of which the three forms read and write the first two, six
		// or all eight.

		public void get_TwainSetting(ref int PadType, ref int Resolution)
		{
			PadType = GetTwain(0);
			Resolution = GetTwain(1);
		}

		public void Set_TwainSetting(ref int PadType, ref int Resolution)
		{
			SetTwain(PadType, Resolution);
		}

		public void Get_TwainSettings2(ref int nPadType, ref int nResolution, ref int nRotation, ref int nFixedHeigth, ref int nFixedWidth, ref int nPenWidth)
		{
			get_TwainSetting(ref nPadType, ref nResolution);
			nRotation = GetTwain(2);
			nFixedHeigth = GetTwain(3);
			nFixedWidth = GetTwain(4);
			nPenWidth = GetTwain(5);
		}

		public void Get_TwainSettings3(ref int nPadType, ref int nResolution, ref int nRotation, ref int nFixedHeigth, ref int nFixedWidth, ref int nPenWidth, ref int nButtonPosition, ref int nComPort)
		{
			Get_TwainSettings2(ref nPadType, ref nResolution, ref nRotation, ref nFixedHeigth, ref nFixedWidth, ref nPenWidth);
			nButtonPosition = GetTwain(6);
			nComPort = GetTwain(7);
		}

		public void Set_TwainSettings2(ref int nPadType, ref int nResolution, ref int nRotation, ref int nFixedHeigth, ref int nFixedWidth, ref int nPenWidth)
		{
			SetTwain(nPadType, nResolution, nRotation, nFixedHeigth, nFixedWidth, nPenWidth);
		}

		public void Set_TwainSettings3(ref int nPadType, ref int nResolution, ref int nRotation, ref int nFixedHeigth, ref int nFixedWidth, ref int nPenWidth, ref int nButtonPosition, ref int nComPort)
		{
			SetTwain(nPadType, nResolution, nRotation, nFixedHeigth, nFixedWidth, nPenWidth, nButtonPosition, nComPort);
		}

		// The configuration file and the capture directory.

		/// <summary>
		/// Opens the configuration file at Path (by default PadKonfig.ini in the user's miviRio
		/// application data folder): its settings replace the current ones, and later changes are
		/// saved to it. Path comes back as the file's full path; the result is the number of pads.
		/// </summary>
		public object Open_PadKonfig(ref object Path)
		{
			string file = Path as string;
			if (string.IsNullOrEmpty(file))
				file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "miviRio", "PadKonfig.ini");
			file = System.IO.Path.GetFullPath(file);

			m_settings.Clear();
			if (File.Exists(file))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					int equals = line.IndexOf('=');
					if (equals > 0)
						m_settings[line.Substring(0, equals)] = line.Substring(equals + 1);
				}
			}
			m_configFile = file;
			Path = file;
			return PadCount;
		}

		public string GetConfigFile()
		{
			return m_configFile ?? string.Empty;
		}

		/// <summary>
		/// 1 for a configuration kept in a file, 0 for one kept in memory only.
		/// </summary>
		public int Get_Config_Typ()
		{
			return m_configFile == null ? 0 : 1;
		}

		/// <summary>
		/// Sets the directory captures go to; it must exist, and Path comes back as its full path.
		/// </summary>
		public void Set_aktivCaptureDirectory(ref object Path)
		{
			string directory = Path as string;
			if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
				throw new DirectoryNotFoundException("The capture directory " + directory + " does not exist.");
			directory = System.IO.Path.GetFullPath(directory);
			Set("CaptureDirectory", directory);
			Save();
			Path = directory;
		}

		private int SetPad(object padName, short padType, short subType, short lcd, short pressure, short comport,
			short? zLibCompression, string ipAddress, short? ipPort)
		{
			string name = padName as string;
			if (string.IsNullOrEmpty(name))
				throw new ArgumentException("A pad needs a name.");
			int id = FindPad(name);
			if (id == 0)
			{
				id = PadCount + 1;
				Set(PadKey(id, "Name"), name);
			}
			Set(PadKey(id, "PadType"), padType);
			Set(PadKey(id, "PadSubType"), subType);
			Set(PadKey(id, "HasLCD"), lcd);
			Set(PadKey(id, "HasPressure"), pressure);
			Set(PadKey(id, "ComPort"), comport);
			if (zLibCompression.HasValue)
				Set(PadKey(id, "ZLibCompression"), zLibCompression.Value);
			if (ipAddress != null)
				Set(PadKey(id, "IPAddress"), ipAddress);
			if (ipPort.HasValue)
				Set(PadKey(id, "IPPort"), ipPort.Value);
			Save();
			return id;
		}

		private void GetPad(int id, ref short padType, ref short subType, ref short lcd, ref short pressure, ref short comport)
		{
			padType = GetShort(PadKey(id, "PadType"));
			subType = GetShort(PadKey(id, "PadSubType"));
			lcd = GetShort(PadKey(id, "HasLCD"));
			pressure = GetShort(PadKey(id, "HasPressure"));
			comport = GetShort(PadKey(id, "ComPort"));
		}

		private static string PadKey(int id, string field)
		{
			return "Pad" + id + "." + field;
		}

		private int PadCount
		{
			get
			{
				int count = 0;
				while (m_settings.ContainsKey(PadKey(count + 1, "Name")))
					count++;
				return count;
			}
		}

		private int FindPad(string name)
		{
			int count = PadCount;
			for (int id = 1; id <= count; id++)
			{
				if (Get(PadKey(id, "Name")) == name)
					return id;
			}
			return 0;
		}

		private int PadId(object padName)
		{
			int id = FindPad(padName as string);
			if (id == 0)
				throw new ArgumentException("No pad named " + padName + " is configured.");
			return id;
		}

		private int CheckedId(int id)
		{
			if (id < 1 || id > PadCount)
				throw new ArgumentException("No pad has the ID " + id + ".");
			return id;
		}

		private int GetTwain(int field)
		{
			int value;
			int.TryParse(Get("Twain." + TwainFields[field]), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			return value;
		}

		private void SetTwain(params int[] values)
		{
			for (int i = 0; i < values.Length; i++)
				Set("Twain." + TwainFields[i], values[i]);
			Save();
		}

		private string Get(string key)
		{
			string value;
			return m_settings.TryGetValue(key, out value) ? value : string.Empty;
		}

		private short GetShort(string key)
		{
			short value;
			short.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			return value;
		}

		private void Set(string key, object value)
		{
			m_settings[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private void Save()
		{
			if (m_configFile == null)
				return;
			Directory.CreateDirectory(Path.GetDirectoryName(m_configFile));
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> setting in m_settings)
				lines.Add(setting.Key + "=" + setting.Value);
			File.WriteAllLines(m_configFile, lines);
		}
	}
}
