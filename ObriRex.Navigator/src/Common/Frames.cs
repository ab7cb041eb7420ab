using System.Drawing;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// A set of grid lines around a rectangle.
	/// </summary>
	internal class LineFrame : Frame, IAlterable
	{
		private Color m_Color;
		private RectangleParts m_Parts;

		/// <summary>
		/// Creates a new LineFrame.
		/// </summary>
		/// <param name="c">Color to use.</param>
		public LineFrame(Color c)
		{
			m_Color = c;
			m_Parts = RectangleParts.All;
		}

		/// <summary>
		/// Creates a new LineFrame.
		/// </summary>
		/// <param name="color">Color to use.</param>
		/// <param name="parts">Parts to draw.</param>
		public LineFrame(Color color, RectangleParts parts)
		{
			m_Color = color;
			m_Parts = parts;
		}

		/// <summary>
		/// Draws the frame.
		/// </summary>
		/// <param name="gr">Grahics to draw onto.</param>
		/// <param name="rect">Rectangle to draw on.</param>
		public override void Draw(Graphics gr, Rectangle rect)
		{
			// A new pen is created and disposed on every draw; the color is read through the Color
			// property.
			using (Pen pen = new Pen(Color))
			{
				if (Parts == RectangleParts.All)
				{
					// The size is reduced by one because DrawRectangle draws width+1 by height+1
					// pixels; a 10x10 rect gives a 9x9 outline that stays inside.
					gr.DrawRectangle(pen, new Rectangle(rect.Location, rect.Size - new Size(1, 1)));
				}
				else
				{
					// Single edges are drawn independently, so any combination of RectangleParts
					// flags works.
					if ((Parts & RectangleParts.Left) != 0)
					{
						gr.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
					}

					if ((Parts & RectangleParts.Right) != 0)
					{
						// Right and Bottom are exclusive edges, so the last pixel column inside is
						// Right-1; with Left=0 and Width=10 the line goes at x=9.
						gr.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom);
					}

					if ((Parts & RectangleParts.Top) != 0)
					{
						gr.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
					}

					if ((Parts & RectangleParts.Bottom) != 0)
					{
						gr.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
					}
				}
			}
		}

		/// <summary>
		/// Border provided by the frame.
		/// </summary>
		public override Padding Border
		{
			get
			{
				if (Parts == RectangleParts.All)
				{
					// One pixel on every side, matching the one-pixel lines that Draw paints.
					return new Padding(1);
				}
				else
				{
					// Each flagged edge adds one pixel, so Border always agrees with what Draw
					// paints.
					Padding result = new Padding(0);
					if ((Parts & RectangleParts.Left) != 0)
					{
						result.Left = 1;
					}
					if ((Parts & RectangleParts.Right) != 0)
					{
						result.Right = 1;
					}
					if ((Parts & RectangleParts.Top) != 0)
					{
						result.Top = 1;
					}
					if ((Parts & RectangleParts.Bottom) != 0)
					{
						result.Bottom = 1;
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Color of the lines.
		/// </summary>
		public Color Color
		{
			get
			{
				return m_Color;
			}
		}

		/// <summary>
		/// Parts to draw.
		/// </summary>
		public RectangleParts Parts
		{
			get
			{
				return m_Parts;
			}
		}

		/// <summary>
		/// Converts the object.
		/// </summary>
		/// <param name="fn">Function to use to convert the color.</param>
		/// <returns>Converted LineFrame.</returns>
		public virtual object Alter(ColorFunction fn)
		{
			// Returns a new frame with the converted color and the same parts; this instance is
			// not changed.
			return new LineFrame(fn.Invoke(this.Color), Parts);
		}
	}

	/// <summary>
	/// A description for a Brush that fills a rectangle.
	/// </summary>
	internal abstract class BrushDescriptor
	{
		/// <summary>
		/// Retrieves the brush necessary for filling the rectangle.
		/// </summary>
		/// <param name="rect">Rectangle to fill.</param>
		/// <returns>Brush that paints the entire rect.</returns>
		public abstract Brush GetBrush(Rectangle rect);

		/// <summary>
		/// Creates a new BrushDescriptor.
		/// </summary>
		protected BrushDescriptor() { }

		/// <summary>
		/// Fills the rectangle with onto the provided graphics.
		/// </summary>
		/// <param name="gr">Graphics to fill onto.</param>
		/// <param name="rect">Rectangle to fill.</param>
		public void FillRect(Graphics gr, Rectangle rect)
		{
			// The brush is created for this rect because gradient brushes depend on its bounds.
			Brush b = GetBrush(rect);
			gr.FillRectangle(b, rect);
			// The brush is not disposed if FillRectangle throws.
			b.Dispose();
		}
	}

	/// <summary>
	/// A solid one-colored brush.
	/// </summary>
	internal class SolidBrushDescriptor : BrushDescriptor
	{
		/// <summary>
		/// Color of the brush.
		/// </summary>
		public readonly Color Color;

		/// <summary>
		/// Creates a new SolidBrushDescriptor.
		/// </summary>
		/// <param name="c">Color for the brush.</param>
		public SolidBrushDescriptor(Color c) { Color = c; }
		/// <summary>
		/// Creates a new solid brush.
		/// </summary>
		/// <returns>New solid brush.</returns>
		public override Brush GetBrush(Rectangle rect)
		{
			// rect is ignored; a solid brush fills any area the same way.
			return new SolidBrush(Color);
		}
	}
	/// <summary>
	/// A gradient brush.
	/// </summary>
	internal class GradientBrushDescriptor : BrushDescriptor
	{
		/// <summary>
		/// First color of the gradient brush.
		/// </summary>
		public readonly Color First;
		/// <summary>
		/// Second color of the gradient brush.
		/// </summary>
		public readonly Color Second;
		/// <summary>
		/// Mode of the gradient brush.
		/// </summary>
		public readonly System.Drawing.Drawing2D.LinearGradientMode Mode;

		/// <summary>
		/// Creates a new GradientBrushDescriptor.
		/// </summary>
		/// <param name="first">First color of the gradient.</param>
		/// <param name="second">Second color of the gradient.</param>
		/// <param name="mode">Mode of the gradient.</param>
		public GradientBrushDescriptor(Color first, Color second, System.Drawing.Drawing2D.LinearGradientMode mode)
		{
			First = first;
			Second = second;
			Mode = mode;
		}
		/// <summary>
		/// Creates a new gradient brush.
		/// </summary>
		/// <returns>New gradient brush.</returns>
		public override Brush GetBrush(Rectangle rect)
		{
			// The brush rectangle starts one pixel higher and is one pixel taller, so its top is
			// at Y-1 and its bottom stays at rect.Bottom; for a rect at Y=5 with Height=20 it
			// spans Y=4 with Height=21.
			Rectangle brushRect = new Rectangle(rect.Location - new Size(0, 1), rect.Size + new Size(0, 1));
			return new System.Drawing.Drawing2D.LinearGradientBrush(brushRect, First, Second, Mode);
		}
	}
}
