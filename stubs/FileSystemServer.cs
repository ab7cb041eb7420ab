// Stand-in for the pad-configuration component's file helpers (slhFileSystemClass): image files
// opened under handles, a picture put on the Windows Forms clipboard, a small settings file
// written, and a folder answered as a folder dialog that is accepted at once (no one is there to
// pick one).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using miviRio;

namespace Stubs
{
	public sealed class FileSystemServer : ObjectSafetyServer, _slhFileSystem
	{
		private readonly Dictionary<int, Image> m_images = new Dictionary<int, Image>();
		private int m_nextHandle = 1;

		/// <summary>
		/// The full path of the folder the dialog starts in, Parent (the user's documents folder
		/// when Parent is not given); Title would be the dialog's title.
		/// </summary>
		public string GetAFolder(ref object Parent, ref object Title)
		{
			string folder = Parent as string;
			if (string.IsNullOrEmpty(folder))
				folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			if (!Directory.Exists(folder))
				throw new DirectoryNotFoundException("There is no folder " + folder + ".");
			return Path.GetFullPath(folder);
		}

		public void PicToClipboard(ref string pic)
		{
			if (pic == null)
				throw new ArgumentException("The picture's file name did not arrive.");
			using (Image picture = Image.FromFile(pic))
			{
				Clipboard.SetImage(picture);
			}
		}

		/// <summary>
		/// Writes FN with the Startup and Pkey values, a "name=value" line each, and returns the
		/// file's length in bytes.
		/// </summary>
		public int SetDFile(string FN, string Startup, string Pkey)
		{
			File.WriteAllLines(FN, new string[] { "Startup=" + Startup, "Pkey=" + Pkey });
			return (int)new FileInfo(FN).Length;
		}

		public int GetImageFileHandle(string ImgFileName)
		{
			if (!File.Exists(ImgFileName))
				throw new FileNotFoundException("There is no image file " + ImgFileName + ".", ImgFileName);
			Image image = Image.FromFile(ImgFileName);
			lock (m_images)
			{
				m_images.Add(m_nextHandle, image);
				return m_nextHandle++;
			}
		}

		public void FreeImageFileHandle(int Handle)
		{
			Image image;
			lock (m_images)
			{
				if (!m_images.TryGetValue(Handle, out image))
					throw new ArgumentException("No image file is open under handle " + Handle + ".");
				m_images.Remove(Handle);
			}
			image.Dispose();
		}
	}
}
