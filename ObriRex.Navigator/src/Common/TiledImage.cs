using System.Drawing;

namespace ObriRex.Navigator.Common
{
	/// <summary>
	/// An image drawn with a tiling style and padding.
	/// </summary>
	internal class TiledImage
	{
		public Image Image;
		public TilingStyle TilingStyle;
		public Padding Padding;

		/// <summary>
		/// Padding defaults to empty, so the image gets no inset.
		/// </summary>
		public TiledImage(Image image, TilingStyle tilingStyle)
		{
			Image = image;
			this.TilingStyle = tilingStyle;
			this.Padding = ObriRex.Navigator.Common.Padding.Empty;
		}

		/// <summary>
		/// Use this overload when the image needs an inset.
		/// </summary>
		public TiledImage(Image image, TilingStyle tilingStyle, Padding padding)
		{
			Image = image;
			this.TilingStyle = tilingStyle;
			this.Padding = padding;
		}
	}
}
