using System.Collections;
using System.Drawing;

namespace ObriRex.Navigator.Common
{
	internal class CommonProcs
	{
		/// <summary>
		/// Returns a rectangle of <paramref name="size"/> centred in <paramref name="rect"/>.
		/// </summary>
		public static Rectangle CenterRectInRect(Rectangle rect, Size size)
		{
			return new Rectangle(
				rect.Left + (rect.Width - size.Width) / 2,
				rect.Top + (rect.Height - size.Height) / 2,
				size.Width,
				size.Height);
		}

		/// <summary>
		/// Name parts of the images for a state, most specific first: "Disabled", "Selected",
		/// then the skin's abbreviations "Psh" and "Hov", and always "Def" last; a pushed button
		/// falls back to its hover image and then to its default one.
		/// </summary>
		public static string[] GetControlStateStrings(ControlState state)
		{
			ArrayList strings = new ArrayList();
			if ((state & ControlState.Disabled) != 0)
				strings.Add("Disabled");
			if ((state & ControlState.Selected) != 0)
				strings.Add("Selected");
			if ((state & ControlState.Pushed) != 0)
				strings.Add("Psh");
			if ((state & (ControlState.Pushed | ControlState.Hovered)) != 0)
				strings.Add("Hov");
			strings.Add("Def");
			return (string[])strings.ToArray(typeof(string));
		}
	}
}
