// The host's part for the navigator library: a form holding a Navigator with a Group, and, as the
// design-time host shows it, the about panel in a window of its own, told of a newer version.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ObriRex.Navigator;
using ObriRex.Navigator.Design;

static class Program
{
	[STAThread]
	static void Main()
	{
		Form main = new Form();
		main.Text = "Navigator example";
		main.Size = new Size(640, 420);

		Navigator navigator = new Navigator();
		navigator.Text = "Mail folders";
		navigator.Dock = DockStyle.Left;
		navigator.Width = 220;
		Group group = new Group();
		group.Dock = DockStyle.Fill;
		group.TreeStyle.BackColor = Color.AliceBlue;
		navigator.Controls.Add(group);
		navigator.Minimalize += (sender, e) => Console.WriteLine("Minimalize: the navigator is {0} wide", navigator.Width);
		navigator.Restore += (sender, e) => Console.WriteLine("Restore: back to {0} wide", navigator.RestoredWidth);

		Label hint = new Label();
		hint.Text = "Click the button at the top right of the navigator to minimize it, and again to restore it.";
		hint.Dock = DockStyle.Fill;
		hint.TextAlign = ContentAlignment.MiddleCenter;
		main.Controls.Add(hint);
		main.Controls.Add(navigator);

		Form aboutWindow = new Form();
		aboutWindow.Text = "About";
		aboutWindow.ClientSize = new Size(552, 400);
		aboutWindow.StartPosition = FormStartPosition.Manual;
		aboutWindow.Location = new Point(660, 0);
		aboutAbout about = new aboutAbout();
		about.Dock = DockStyle.Fill;
		about.Init("1.0.400", DateTime.Today.AddDays(1).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), "", "", "", "");
		aboutWindow.Controls.Add(about);
		main.Shown += (sender, e) => aboutWindow.Show(main);

		Application.Run(main);
	}
}
