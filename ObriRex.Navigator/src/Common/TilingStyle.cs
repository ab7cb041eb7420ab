namespace ObriRex.Navigator.Common {
  /// <summary>
  /// Determines how an image should be painted relative to a given shape.
  /// </summary>
  internal enum TilingStyle {
    /// <summary>
    /// Image is placed with its origin in the top left corner, identically to how wallpaper behaves in the Windows OS.
    /// Default setting.
    /// </summary>
    Tile,
    /// <summary>
    /// Image is stretched to fit the shape.
    /// </summary>
    Stretch,
    /// <summary>
    /// Image is stretched to fit the width of the shape, and left at its default size vertically.
    /// </summary>
    HTileVStretch,
    /// <summary>
    /// Image is centered within the shape.
    /// </summary>
    Center,
    /// <summary>
    /// Image is placed aligned with the right edge of the shape.
    /// </summary>
    Right
  }

}
