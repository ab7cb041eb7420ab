using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// Drawing of the fill objects that skins hand out, and image conversions.
	/// </summary>
	internal class DrawUtils
	{
		/// <summary>
		/// Draws a fill object: null draws nothing; a Color fills; an Image is tiled; a TiledImage
		/// is drawn by its TilingStyle inside its Padding; a BrushDescriptor fills; a Frame and a
		/// RoundRectFill draw themselves; an object[] draws its layers in order.
		/// </summary>
		public static void DrawFillObject(Graphics gr, object fill, Rectangle rect)
		{
			if (fill == null || rect.Width <= 0 || rect.Height <= 0)
				return;

			if (fill is object[])
			{
				foreach (object layer in (object[])fill)
				{
					DrawFillObject(gr, layer, rect);
				}
			}
			else if (fill is Color)
			{
				using (SolidBrush brush = new SolidBrush((Color)fill))
				{
					gr.FillRectangle(brush, rect);
				}
			}
			else if (fill is Image)
			{
				DrawTiledImage(gr, new TiledImage((Image)fill, TilingStyle.Tile), rect);
			}
			else if (fill is TiledImage)
			{
				DrawTiledImage(gr, (TiledImage)fill, rect);
			}
			else if (fill is BrushDescriptor)
			{
				((BrushDescriptor)fill).FillRect(gr, rect);
			}
			else if (fill is Frame)
			{
				((Frame)fill).Draw(gr, rect);
			}
			else if (fill is RoundRectFill)
			{
				((RoundRectFill)fill).Draw(gr, rect);
			}
			else
			{
				throw new ArgumentException("Unknown fill object.");
			}
		}

		private static void DrawTiledImage(Graphics gr, TiledImage tiled, Rectangle rect)
		{
			Image img = tiled.Image;
			Rectangle r = tiled.Padding.SubtractFromRect(rect);
			if (img == null || r.Width <= 0 || r.Height <= 0)
				return;

			GraphicsState state = gr.Save();
			gr.IntersectClip(r);
			switch (tiled.TilingStyle)
			{
				case TilingStyle.Stretch:
					gr.DrawImage(img, r);
					break;

				case TilingStyle.HTileVStretch:
					// Side by side at the image's width, each stretched to the full height.
					for (int x = r.Left; x < r.Right; x += img.Width)
					{
						gr.DrawImage(img, new Rectangle(x, r.Top, img.Width, r.Height));
					}
					break;

				case TilingStyle.Center:
					gr.DrawImage(img, CommonProcs.CenterRectInRect(r, img.Size));
					break;

				case TilingStyle.Right:
					gr.DrawImage(img, new Rectangle(r.Right - img.Width, r.Top, img.Width, img.Height));
					break;

				default:
					using (TextureBrush brush = new TextureBrush(img, WrapMode.Tile))
					{
						brush.TranslateTransform(r.Left, r.Top);
						gr.FillRectangle(brush, r);
					}
					break;
			}
			gr.Restore(state);
		}

		/// <summary>
		/// Returns a copy of the image turned a quarter, clockwise or counter-clockwise.
		/// </summary>
		public static Image RotateImage(Image img, bool clockwise)
		{
			Image rotated = new Bitmap(img);
			rotated.RotateFlip(clockwise ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
			return rotated;
		}

		/// <summary>
		/// Returns a copy of the image in shades of gray, each pixel at its luminance, alpha kept.
		/// </summary>
		public static Image BlueToGray(Image img)
		{
			Bitmap gray = new Bitmap(img.Width, img.Height);
			ColorMatrix matrix = new ColorMatrix(new float[][]
			{
				new float[] { 0.299f, 0.299f, 0.299f, 0, 0 },
				new float[] { 0.587f, 0.587f, 0.587f, 0, 0 },
				new float[] { 0.114f, 0.114f, 0.114f, 0, 0 },
				new float[] { 0, 0, 0, 1, 0 },
				new float[] { 0, 0, 0, 0, 1 }
			});

			using (ImageAttributes attributes = new ImageAttributes())
			using (Graphics gr = Graphics.FromImage(gray))
			{
				attributes.SetColorMatrix(matrix);
				gr.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height),
					0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
			}
			return gray;
		}
	}
}
