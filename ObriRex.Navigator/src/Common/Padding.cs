using System;
using System.Drawing;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Widths of the four edges of a rectangle that are left out of its inner area.
	/// </summary>
	internal struct Padding
	{
		public static readonly Padding Empty = new Padding(0);

		private int m_left;
		private int m_top;
		private int m_right;
		private int m_bottom;

		public Padding(int all)
			: this(all, all, all, all)
		{
		}

		public Padding(int left, int top, int right, int bottom)
		{
			m_left = left;
			m_top = top;
			m_right = right;
			m_bottom = bottom;
		}

		/// <summary>
		/// Returns the part of <paramref name="rect"/> inside the edges; a rectangle smaller than
		/// the edges gives an empty size rather than a negative one.
		/// </summary>
		public Rectangle SubtractFromRect(Rectangle rect)
		{
			return new Rectangle(
				rect.Left + Left,
				rect.Top + Top,
				Math.Max(0, rect.Width - Left - Right),
				Math.Max(0, rect.Height - Top - Bottom));
		}

		public int Left
		{
			get { return m_left; }
			set { m_left = value; }
		}

		public int Top
		{
			get { return m_top; }
			set { m_top = value; }
		}

		public int Right
		{
			get { return m_right; }
			set { m_right = value; }
		}

		public int Bottom
		{
			get { return m_bottom; }
			set { m_bottom = value; }
		}
	}
}
