/*
 * A user control for an about panel: designer code lays out the labels and links, and the
 * constructor shows a placeholder in the current-version label. Init then replaces it. Init reads
 * the executing assembly's file version and file creation time and compares them with the release
 * version and date passed in, which decides whether the up-to-date label or the newer-version link
 * is shown. It then picks the licence text from RuntimeEngine's evaluation state. The link
 * handlers start iexplore.exe with fixed addresses.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace ObriRex.Navigator.Design
{
	[DesignTimeVisible(false), ToolboxItem(false)]
	internal class aboutAbout : UserControl
	{
		private System.Windows.Forms.Label lblLinkSeparator;
		internal System.Windows.Forms.LinkLabel lnkVendorSite;
		internal System.Windows.Forms.Label lblTitleCompany;
		internal System.Windows.Forms.Label lblTitleProduct;
		internal System.Windows.Forms.Label lblDescription;
		internal System.Windows.Forms.Label lblLicensedTo;
		internal System.Windows.Forms.Label lblCopyright;
		internal System.Windows.Forms.Label lblLicensedName;
		internal System.Windows.Forms.Label lblLicensedCompany;
		internal System.Windows.Forms.LinkLabel lnkNewerVersion;
		internal System.Windows.Forms.Label lblTrialExpired;
		internal System.Windows.Forms.Label lblRecentVersion;
		internal System.Windows.Forms.Label lblCurrentVersion;
		private System.ComponentModel.Container components = null;

		public aboutAbout()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// This text stays until Init sets the real version.
			lblCurrentVersion.Text = "Connecting...";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(aboutAbout));
			this.lblLinkSeparator = new System.Windows.Forms.Label();
			this.lnkVendorSite = new System.Windows.Forms.LinkLabel();
			this.lblTitleCompany = new System.Windows.Forms.Label();
			this.lblTitleProduct = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblCurrentVersion = new System.Windows.Forms.Label();
			this.lblLicensedTo = new System.Windows.Forms.Label();
			this.lblLicensedName = new System.Windows.Forms.Label();
			this.lblLicensedCompany = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.lblRecentVersion = new System.Windows.Forms.Label();
			this.lnkNewerVersion = new System.Windows.Forms.LinkLabel();
			this.lblTrialExpired = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblLinkSeparator
			// 
			this.lblLinkSeparator.BackColor = System.Drawing.Color.Transparent;
			this.lblLinkSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblLinkSeparator.ForeColor = System.Drawing.Color.Gold;
			this.lblLinkSeparator.Location = new System.Drawing.Point(352, 340);
			this.lblLinkSeparator.Name = "lblLinkSeparator";
			this.lblLinkSeparator.Size = new System.Drawing.Size(12, 12);
			this.lblLinkSeparator.TabIndex = 102;
			this.lblLinkSeparator.Text = "::";
			// 
			// lnkVendorSite
			// 
			this.lnkVendorSite.ActiveLinkColor = System.Drawing.Color.White;
			this.lnkVendorSite.BackColor = System.Drawing.Color.Transparent;
			this.lnkVendorSite.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lnkVendorSite.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkVendorSite.LinkColor = System.Drawing.Color.Gold;
			this.lnkVendorSite.Location = new System.Drawing.Point(364, 340);
			this.lnkVendorSite.Name = "lnkVendorSite";
			this.lnkVendorSite.Size = new System.Drawing.Size(168, 13);
			this.lnkVendorSite.TabIndex = 100;
			this.lnkVendorSite.TabStop = true;
			this.lnkVendorSite.Text = "Visit www.components-vendor.example";
			this.lnkVendorSite.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lnkVendorSite.VisitedLinkColor = System.Drawing.Color.White;
			this.lnkVendorSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVendorSite_LinkClicked);
			// 
			// lblTitleCompany
			// 
			this.lblTitleCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblTitleCompany.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTitleCompany.ForeColor = System.Drawing.Color.White;
			this.lblTitleCompany.Location = new System.Drawing.Point(17, 119);
			this.lblTitleCompany.Name = "lblTitleCompany";
			this.lblTitleCompany.Size = new System.Drawing.Size(161, 24);
			this.lblTitleCompany.TabIndex = 97;
			this.lblTitleCompany.Text = "ObriRex";
			// 
			// lblTitleProduct
			// 
			this.lblTitleProduct.BackColor = System.Drawing.Color.Transparent;
			this.lblTitleProduct.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTitleProduct.ForeColor = System.Drawing.Color.White;
			this.lblTitleProduct.Location = new System.Drawing.Point(173, 119);
			this.lblTitleProduct.Name = "lblTitleProduct";
			this.lblTitleProduct.Size = new System.Drawing.Size(145, 24);
			this.lblTitleProduct.TabIndex = 96;
			this.lblTitleProduct.Text = "Navigators";
			// 
			// lblDescription
			// 
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblDescription.ForeColor = System.Drawing.Color.Silver;
			this.lblDescription.Location = new System.Drawing.Point(17, 143);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(485, 17);
			this.lblDescription.TabIndex = 98;
			this.lblDescription.Text = "Set of components for creating user interface navigation in Office 2007 style";
			// 
			// lblCurrentVersion
			// 
			this.lblCurrentVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblCurrentVersion.ForeColor = System.Drawing.Color.White;
			this.lblCurrentVersion.Location = new System.Drawing.Point(17, 177);
			this.lblCurrentVersion.Name = "lblCurrentVersion";
			this.lblCurrentVersion.Size = new System.Drawing.Size(363, 17);
			this.lblCurrentVersion.TabIndex = 92;
			this.lblCurrentVersion.Text = "Version 1.0.306 (12.02.2007)";
			// 
			// lblLicensedTo
			// 
			this.lblLicensedTo.BackColor = System.Drawing.Color.Transparent;
			this.lblLicensedTo.Font = new System.Drawing.Font("Arial", 9F);
			this.lblLicensedTo.ForeColor = System.Drawing.Color.Silver;
			this.lblLicensedTo.Location = new System.Drawing.Point(17, 233);
			this.lblLicensedTo.Name = "lblLicensedTo";
			this.lblLicensedTo.Size = new System.Drawing.Size(363, 17);
			this.lblLicensedTo.TabIndex = 91;
			this.lblLicensedTo.Text = "This product is licensed to:";
			// 
			// lblLicensedName
			// 
			this.lblLicensedName.BackColor = System.Drawing.Color.Transparent;
			this.lblLicensedName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblLicensedName.ForeColor = System.Drawing.Color.White;
			this.lblLicensedName.Location = new System.Drawing.Point(17, 249);
			this.lblLicensedName.Name = "lblLicensedName";
			this.lblLicensedName.Size = new System.Drawing.Size(507, 17);
			this.lblLicensedName.TabIndex = 93;
			// 
			// lblLicensedCompany
			// 
			this.lblLicensedCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblLicensedCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblLicensedCompany.ForeColor = System.Drawing.Color.White;
			this.lblLicensedCompany.Location = new System.Drawing.Point(17, 269);
			this.lblLicensedCompany.Name = "lblLicensedCompany";
			this.lblLicensedCompany.Size = new System.Drawing.Size(507, 17);
			this.lblLicensedCompany.TabIndex = 95;
			// 
			// lblCopyright
			// 
			this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
			this.lblCopyright.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblCopyright.ForeColor = System.Drawing.Color.Silver;
			this.lblCopyright.Location = new System.Drawing.Point(17, 340);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(296, 17);
			this.lblCopyright.TabIndex = 94;
			this.lblCopyright.Text = "Copyright ©2007 ObriRex. All rights reserved.";
			// 
			// lblRecentVersion
			// 
			this.lblRecentVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblRecentVersion.Font = new System.Drawing.Font("Arial", 9F);
			this.lblRecentVersion.ForeColor = System.Drawing.Color.Silver;
			this.lblRecentVersion.Location = new System.Drawing.Point(17, 193);
			this.lblRecentVersion.Name = "lblRecentVersion";
			this.lblRecentVersion.Size = new System.Drawing.Size(465, 17);
			this.lblRecentVersion.TabIndex = 99;
			this.lblRecentVersion.Text = "You have the most recent version. No update is necessary.";
			this.lblRecentVersion.Visible = false;
			// 
			// lnkNewerVersion
			// 
			this.lnkNewerVersion.ActiveLinkColor = System.Drawing.Color.Khaki;
			this.lnkNewerVersion.BackColor = System.Drawing.Color.Transparent;
			this.lnkNewerVersion.Font = new System.Drawing.Font("Arial", 9F);
			this.lnkNewerVersion.ForeColor = System.Drawing.Color.Gold;
			this.lnkNewerVersion.LinkArea = new System.Windows.Forms.LinkArea(0, 100);
			this.lnkNewerVersion.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkNewerVersion.LinkColor = System.Drawing.Color.Gold;
			this.lnkNewerVersion.Location = new System.Drawing.Point(17, 193);
			this.lnkNewerVersion.Name = "lnkNewerVersion";
			this.lnkNewerVersion.Size = new System.Drawing.Size(520, 16);
			this.lnkNewerVersion.TabIndex = 101;
			this.lnkNewerVersion.TabStop = true;
			this.lnkNewerVersion.Text = "New version 1.1.1234 is available. Click here to download update.";
			this.lnkNewerVersion.VisitedLinkColor = System.Drawing.Color.White;
			this.lnkNewerVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewerVersion_LinkClicked);
			// 
			// lblTrialExpired
			// 
			this.lblTrialExpired.BackColor = System.Drawing.Color.Transparent;
			this.lblTrialExpired.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblTrialExpired.ForeColor = System.Drawing.Color.Brown;
			this.lblTrialExpired.Location = new System.Drawing.Point(33, 249);
			this.lblTrialExpired.Name = "lblTrialExpired";
			this.lblTrialExpired.Size = new System.Drawing.Size(496, 17);
			this.lblTrialExpired.TabIndex = 103;
			this.lblTrialExpired.Text = "Your trial version expired. Please purchase the full product license.";
			// 
			// aboutAbout
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lblTrialExpired);
			this.Controls.Add(this.lblLinkSeparator);
			this.Controls.Add(this.lnkVendorSite);
			this.Controls.Add(this.lblTitleCompany);
			this.Controls.Add(this.lblTitleProduct);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblCurrentVersion);
			this.Controls.Add(this.lblLicensedTo);
			this.Controls.Add(this.lblLicensedName);
			this.Controls.Add(this.lblLicensedCompany);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblRecentVersion);
			this.Controls.Add(this.lnkNewerVersion);
			this.Name = "aboutAbout";
			this.Size = new System.Drawing.Size(552, 400);
			this.ResumeLayout(false);

		}
		#endregion

		internal void Init(string currentVersion, string releaseDate, string productNews, string productNewsUrl, string specialOfferLong, string specialOfferUrl)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
			FileInfo assemblyFile = new FileInfo(assembly.Location);
			string assemblyFileVersion = versionInfo.FileVersion.Substring(0, versionInfo.FileVersion.LastIndexOf('.')) + " (" + assemblyFile.CreationTime.ToString("d") + ")";
			// The up-to-date state is the default, and only the release check below flips it.
			lblRecentVersion.Visible = true;
			lnkNewerVersion.Visible = false;
			lblCurrentVersion.Text = "Version: " + assemblyFileVersion;

			// A null or empty currentVersion skips the update check. A non-empty one needs
			// releaseDate in dd.MM.yyyy form, or ParseExact throws.
			if (currentVersion != string.Empty
				&& currentVersion != null)
			{
				DateTime dtRelease = DateTime.ParseExact(releaseDate, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
				string newerVersion = currentVersion + " (" + dtRelease.ToString("d") + ")";
				// newerVersion is built the same way as assemblyFileVersion, so equal strings mean
				// the same version and date. The link appears only when they differ and the
				// assembly file was created before the release date.
				if (newerVersion != assemblyFileVersion)
				{
					if (assemblyFile.CreationTime.Ticks < dtRelease.Ticks)
					{
						lblRecentVersion.Visible = false;
						lnkNewerVersion.Visible = true;
						lnkNewerVersion.Text = "There is a newer version " + newerVersion + " available. Click here to download.";
					}
				}
			}

			// There are three licence states. An evaluation with days left shows the count. An
			// expired evaluation hides both licence labels and shows the expired notice. A
			// licensed copy shows the public runtime key and then tries the registry values.
			if (RuntimeEngine.IsEval
				&& RuntimeEngine.TrialDaysLeft > 0)
			{
				lblLicensedName.Text = "Trial Version";
				lblLicensedCompany.Visible = true;
				lblLicensedCompany.Text = RuntimeEngine.TrialDaysLeft.ToString() + " days left";
				lblTrialExpired.Visible = false;
			}
			else if (RuntimeEngine.IsEval
				&& RuntimeEngine.TrialDaysLeft <= 0)
			{
				lblLicensedName.Visible = false;
				lblLicensedCompany.Visible = false;
				lblTrialExpired.Visible = true;
			}
			else if (!RuntimeEngine.IsEval)
			{
				lblLicensedName.Text = "Licensed Version";
				lblLicensedName.Visible = true;
				lblLicensedCompany.Text = RuntimeEngine.GetPublicRuntimeKey();
				lblLicensedCompany.Visible = true;
				lblTrialExpired.Visible = false;
				// Any failure to open or read the key is swallowed, which keeps whatever text was
				// already set.
				try
				{
					Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ObriRex\Components\ActionSetNavigators_VS2005");
					lblLicensedName.Text = rk.GetValue("UserName") as string;
					lblLicensedCompany.Text = rk.GetValue("CompanyName") as string;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Starts iexplore.exe without waiting for it or checking the result.
		/// </summary>
		private void lnkVendorSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("iexplore.exe", "http://www.components-vendor.example/links/product.aspx?id=NAV&ref=Doc");
		}

		private void lnkNewerVersion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("iexplore.exe", "http://www.components-vendor.example/links/download.aspx?id=NAV&ref=Doc");
		}

		private void lnkDownloadUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("iexplore.exe", "http://www.components-vendor.example/links/download.aspx?id=NAV&ref=Doc");
		}
	}
}
