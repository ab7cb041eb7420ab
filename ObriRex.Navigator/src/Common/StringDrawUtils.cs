using System;
using System.Drawing;
using System.Drawing.Text;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Font, brush and angle of drawn text; the angle is in degrees, clockwise.
	/// </summary>
	internal class CharacterFormat
	{
		public readonly Font Font;
		public readonly Brush Brush;
		public readonly int Angle;

		public CharacterFormat(Font font, Brush brush, int angle)
		{
			Font = font;
			Brush = brush;
			Angle = angle;
		}
	}

	/// <summary>
	/// Horizontal and vertical alignment of text in its layout rectangle.
	/// </summary>
	internal class ParagraphFormat
	{
		public static readonly ParagraphFormat Centered =
			new ParagraphFormat(ParagraphAlignment.Center, ParagraphVerticalAlignment.Center);

		public readonly ParagraphAlignment Alignment;
		public readonly ParagraphVerticalAlignment VerticalAlignment;

		public ParagraphFormat(ParagraphAlignment alignment, ParagraphVerticalAlignment verticalAlignment)
		{
			Alignment = alignment;
			VerticalAlignment = verticalAlignment;
		}
	}

	internal class StringDrawUtils
	{
		private static StringDrawUtils s_instance;

		private StringDrawUtils()
		{
		}

		public static StringDrawUtils GetInstance()
		{
			if (s_instance == null)
				s_instance = new StringDrawUtils();
			return s_instance;
		}

		/// <summary>
		/// Lays the text out in a rectangle of <paramref name="layoutSize"/>, turns it by the
		/// format's angle and returns it as a transparent image just large enough to hold it; at
		/// 270 degrees a 100x20 layout gives a 20x100 image read from bottom to top.
		/// </summary>
		public Image DrawStringInRectangle(string text, SizeF layoutSize, CharacterFormat cf, ParagraphFormat pf)
		{
			double angle = cf.Angle * Math.PI / 180;
			double cos = Math.Abs(Math.Cos(angle));
			double sin = Math.Abs(Math.Sin(angle));
			int width = Math.Max(1, (int)Math.Round(layoutSize.Width * cos + layoutSize.Height * sin));
			int height = Math.Max(1, (int)Math.Round(layoutSize.Width * sin + layoutSize.Height * cos));

			Bitmap img = new Bitmap(width, height);
			using (Graphics gr = Graphics.FromImage(img))
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = ToStringAlignment(pf.Alignment);
				sf.LineAlignment = ToStringAlignment(pf.VerticalAlignment);
				gr.TextRenderingHint = TextRenderingHint.AntiAlias;
				gr.TranslateTransform(width / 2f, height / 2f);
				gr.RotateTransform(cf.Angle);
				RectangleF layout = new RectangleF(
					-layoutSize.Width / 2, -layoutSize.Height / 2, layoutSize.Width, layoutSize.Height);
				gr.DrawString(text, cf.Font, cf.Brush, layout, sf);
			}
			return img;
		}

		/// <summary>
		/// GDI+ cannot justify, so Full is drawn from the left.
		/// </summary>
		private static StringAlignment ToStringAlignment(ParagraphAlignment alignment)
		{
			switch (alignment)
			{
				case ParagraphAlignment.Center:
					return StringAlignment.Center;
				case ParagraphAlignment.Right:
					return StringAlignment.Far;
				default:
					return StringAlignment.Near;
			}
		}

		private static StringAlignment ToStringAlignment(ParagraphVerticalAlignment alignment)
		{
			switch (alignment)
			{
				case ParagraphVerticalAlignment.Center:
					return StringAlignment.Center;
				case ParagraphVerticalAlignment.Bottom:
					return StringAlignment.Far;
				default:
					return StringAlignment.Near;
			}
		}
	}
}
