namespace ObriRex.Navigator {
  public enum ContextMenuSource {
    None,
    Parent,
    Local
  }

  public enum FillStyle {
    Flat,
    VerticalFading,
    HorizontalFading,
    TabVerticalFading,
    TabHorizontalFading,
    GroupVerticalFading,
    GroupHorizontalFading,
    VistaFading,
    TabVistaFading,
    GroupVistaFading
  }

  internal enum GroupDropMode {
    DropInfront,
    DropAfter
  }

  public enum GroupPanelDock {
    Top,
    Bottom
  }

  public enum GroupPanelFillStyle {
    Flat,
    VerticalFading,
    HorizontalFading,
    ForwardDiagonalFading,
    BackwardDiagonalFading
  }

  public enum GroupSize {
    /// <summary>
    /// Each member's value is used as a pixel height, so changing it changes layout.
    /// </summary>
    Normal = 26,
    Small = 18,
    Large = 34
  }

  public enum LineStyle {
    /// <summary>
    /// Numbering starts at 1, so the default value 0 is not a defined style.
    /// </summary>
    Dot = 1,
    Solid = 2
  }

  public enum NavigatorTheme {
    Classic,
    Messenger,
    WindowsXP
  }

  internal enum NodeDropMode {
    DropUnder,
    DropInfront,
    DropAfter,
    DropLeft,
    DropRight
  }

#pragma warning disable CS0419
  /// <summary>
  /// Sets whether the style is independent or whether it derives it from the <see cref="NavigatorGroup"/> or the parent's styling (in which case styling can only come from its immediate parent).
  /// </summary>
  public enum NodeStyleSource {
    /// <summary>
    /// Uses default styling. Tries to get styling from <b><see cref="NavigatorGroup"/></b>, then from immediate parent's item styling, and finally from the <b><see cref="Common.Shared.Provider.Manager.DefaultNodeStyle"/></b>.
    /// </summary>
    Default,

    /// <summary>
    /// Looks in the item's parent's <see cref="NavigatorGroup"/> for the styling, finally uses the <b><see cref="Common.Shared.Provider.Manager.DefaultNodeStyle"/></b> for styling if no styling was found.
    /// </summary>
    Group,

    /// <summary>
    /// Only gets the styling from the <b><see cref="NodeItem.Parent"/></b>'s item styling.
    /// </summary>
    Parent,

    /// <summary>
    /// Only gets styling from the item's own <b><see cref="NodeStyle"/></b>.
    /// </summary>
    Local
  }
#pragma warning restore CS0419

  public enum SelectedFillStyle {
    Flat,
    VerticalFading,
    HorizontalFading,
    VistaFading
  }

  public enum UnderlineStyle {
    /// <summary>
    /// Starts at 1, so the default value 0 matches no member.
    /// </summary>
    Solid = 1,
    Dot = 2,
    Dash = 3,
    Tilde = 4
  }
}
