/*
 * Lists seven ways to fill an area, from a flat fill to several fading and diagonal variants.
 */
namespace ObriRex.Navigator {
  internal enum AreaFillStyle {
    Flat,
    VerticalFading,
    HorizontalFading,
    DiagonalForward,
    DiagonalBackward,
    VistaFading,
    VerticalFading2
  }

}
