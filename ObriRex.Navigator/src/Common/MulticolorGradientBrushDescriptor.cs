/*
 * Describes a linear gradient through several colors and builds a GDI+ brush from it on request.
 * The color stops are either supplied or spread evenly, and GetBrush pairs them with the colors as
 * the brush's interpolation colors.
 */
namespace ObriRex.Navigator.Common
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    internal class MulticolorGradientBrushDescriptor : BrushDescriptor
	{
        public readonly Color[] Colors;
        public readonly float[] Positions;
        public readonly LinearGradientMode Mode;

        public MulticolorGradientBrushDescriptor(Color[] colors, LinearGradientMode mode)
		{
			this.Colors = colors;
			this.Mode = mode;
			// Stops are spread evenly: with three colors, i=1 gives 1/2, so Positions is 0, 0.5,
			// 1.
			var count = this.Colors.Length;
			this.Positions = new float[count];
			this.Positions[0] = 0;
			this.Positions[count - 1] = 1;

			for (var i = 1; i < count - 1; i++)
			{
				this.Positions[i] = (float)i / (count - 1);
			}
		}

        public MulticolorGradientBrushDescriptor(Color[] colors, float[] positions, LinearGradientMode mode)
        {
            this.Colors = colors;
            // Taken as given, so it must have as many entries as Colors for the blend built in
            // GetBrush.
            this.Positions = positions;
            this.Mode = mode;
        }
        
        public override Brush GetBrush(Rectangle rect)
		{
            // Grows the area by one pixel upward: the top moves up by one and the height grows by
            // one.
            var newRect = new Rectangle(rect.Location - new Size(0, 1), rect.Size + new Size(0, 1));
			var count = this.Colors.Length;
			// These two end colors are replaced by the full blend that is set below.
			var brush = new LinearGradientBrush(newRect, this.Colors[0], this.Colors[count - 1], this.Mode);
			var blend = new ColorBlend(count);

			blend.Positions = this.Positions;
			blend.Colors = this.Colors;
			brush.InterpolationColors = blend;

			return brush;
		}
    }
}
