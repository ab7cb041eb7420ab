/*
 * Names image targets such as scroll arrows, grips, tab buttons, filter bars and default icons.
 */
namespace ObriRex.Navigator.Common {
  /// <summary>
  /// Target of the image operation.
  /// </summary>
  internal enum ImageTarget {
    /// <summary>
    /// Values start at zero here, so the four scroll bar arrows are 0 to 3.
    /// </summary>
    ScrollBarLeft,
    ScrollBarRight,
    ScrollBarUp,
    ScrollBarDown,
    MenuButtonDropDown,
    ResizingControlGrip,
    RibbonBarDialogLauncher,
    RibbonPageLeft,
    RibbonPageRight,
    FastPanelRightEdge,
    FastPanelInaRightEdge,
    AccessNavigatorExpandArrow,
    AccessNavigatorCollapseArrow,
    AccessTabControlCloseBtn,
    AccessTabControlRightBtn,
    AccessTabControlLeftBtn,
    SimpleUpArrow,
    SimpleDownArrow,
    NavigatorMinimizeArrow,
    NavigatorRestoreArrow,
    AccessNavigatorFilterBarSelected,
    AccessNavigatorFilterBar,
    AccessNavigatorFilterBarHover,
    NavigatorDefaultIconSmall,
    NavigatorDefaultIconLarge,
    NavigatorGroupDefaultIconLarge
  }

}
