/*
 * Declares the skin contract: five lookups turn a target enum into an image, color, frame,
 * state-dependent fill or untyped fill object, each implemented by a concrete skin.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Drawing = System.Drawing;

namespace ObriRex.Navigator.Common
{
	internal abstract class NavigatorSkin
	{
		internal abstract Drawing.Image GetImage(ImageTarget target);
		internal abstract Drawing.Color GetColor(ColorTarget target);
		internal abstract Frame GetFrame(FrameTarget target);
		internal abstract StateDependentFill GetStateDependentFill(StateDependentFillTarget target);
		internal abstract object GetFill(FillTarget target);

		public NavigatorSkin()
		{
		}
	}
}
