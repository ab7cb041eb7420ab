using System.Drawing;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Frames a skin can hand out; the blue skin defines none.
	/// </summary>
	internal enum FrameTarget
	{
	}

	/// <summary>
	/// Lines or image parts drawn along the edges of a rectangle.
	/// </summary>
	internal abstract class Frame
	{
		/// <summary>
		/// Draws the frame inside <paramref name="rect"/>.
		/// </summary>
		public abstract void Draw(Graphics gr, Rectangle rect);

		/// <summary>
		/// Width of each edge the frame covers.
		/// </summary>
		public abstract Padding Border
		{
			get;
		}
	}

	/// <summary>
	/// A frame cut from a skin image: the image's corners are drawn at their size and its edges
	/// and centre are stretched between them, each part a third of the image.
	/// </summary>
	internal class ImageFrame : Frame
	{
		private string m_imageName;
		private bool m_fillCenter;

		/// <param name="imageName">Name of the image in <see cref="ImageStore"/>.</param>
		/// <param name="fillCenter">Whether the image's centre part fills the inside too.</param>
		public ImageFrame(string imageName, bool fillCenter)
		{
			m_imageName = imageName;
			m_fillCenter = fillCenter;
		}

		public override void Draw(Graphics gr, Rectangle rect)
		{
			Image img = ImageStore.Instance.GetImage(m_imageName);
			if (img == null)
				return;

			Padding b = Border;
			int[] srcX = { 0, b.Left, img.Width - b.Right, img.Width };
			int[] srcY = { 0, b.Top, img.Height - b.Bottom, img.Height };
			int[] dstX = { rect.Left, rect.Left + b.Left, rect.Right - b.Right, rect.Right };
			int[] dstY = { rect.Top, rect.Top + b.Top, rect.Bottom - b.Bottom, rect.Bottom };

			for (int row = 0; row < 3; row++)
			{
				for (int col = 0; col < 3; col++)
				{
					if (row == 1 && col == 1 && !m_fillCenter)
						continue;

					Rectangle dst = Rectangle.FromLTRB(dstX[col], dstY[row], dstX[col + 1], dstY[row + 1]);
					Rectangle src = Rectangle.FromLTRB(srcX[col], srcY[row], srcX[col + 1], srcY[row + 1]);
					if (dst.Width > 0 && dst.Height > 0 && src.Width > 0 && src.Height > 0)
						gr.DrawImage(img, dst, src, GraphicsUnit.Pixel);
				}
			}
		}

		public override Padding Border
		{
			get
			{
				Image img = ImageStore.Instance.GetImage(m_imageName);
				if (img == null)
					return Padding.Empty;
				return new Padding(img.Width / 3, img.Height / 3, img.Width / 3, img.Height / 3);
			}
		}
	}

	/// <summary>
	/// One-pixel lines along each edge, listed per edge from the outside in; a null edge has no
	/// line.
	/// </summary>
	internal class MulticolorFrame : Frame
	{
		private Color[] m_left;
		private Color[] m_top;
		private Color[] m_right;
		private Color[] m_bottom;

		public MulticolorFrame(Color[] left, Color[] top, Color[] right, Color[] bottom)
		{
			m_left = left;
			m_top = top;
			m_right = right;
			m_bottom = bottom;
		}

		public override void Draw(Graphics gr, Rectangle rect)
		{
			DrawLines(gr, m_left, new Point(rect.Left, rect.Top), new Point(rect.Left, rect.Bottom - 1), new Size(1, 0));
			DrawLines(gr, m_top, new Point(rect.Left, rect.Top), new Point(rect.Right - 1, rect.Top), new Size(0, 1));
			DrawLines(gr, m_right, new Point(rect.Right - 1, rect.Top), new Point(rect.Right - 1, rect.Bottom - 1), new Size(-1, 0));
			DrawLines(gr, m_bottom, new Point(rect.Left, rect.Bottom - 1), new Point(rect.Right - 1, rect.Bottom - 1), new Size(0, -1));
		}

		/// <summary>
		/// Draws line i of an edge moved i steps inwards.
		/// </summary>
		private static void DrawLines(Graphics gr, Color[] colors, Point start, Point end, Size step)
		{
			if (colors == null)
				return;

			for (int i = 0; i < colors.Length; i++)
			{
				Size offset = new Size(step.Width * i, step.Height * i);
				using (Pen pen = new Pen(colors[i]))
				{
					gr.DrawLine(pen, start + offset, end + offset);
				}
			}
		}

		public override Padding Border
		{
			get
			{
				return new Padding(Count(m_left), Count(m_top), Count(m_right), Count(m_bottom));
			}
		}

		private static int Count(Color[] colors)
		{
			return colors == null ? 0 : colors.Length;
		}
	}
}
