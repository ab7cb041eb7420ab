/*
 * Declares a delegate that maps one Color to another, and an enum naming text, frame, edge and
 * separator color targets.
 */
using System.Drawing;

namespace ObriRex.Navigator.Common {
  /// <summary>
  /// Takes a color and returns a derived one; the delegate's target decides the mapping.
  /// </summary>
  internal delegate Color ColorFunction(Color c);

  /// <summary>
  /// Members are numbered implicitly from zero in declared order, so ForeColor is 0 and
  /// NavigatorMenuSection is 25.
  /// </summary>
  internal enum ColorTarget {
    ForeColor,
    ComboBoxFrame,
    GalleryFrame,
    ButtonGroupFrame,
    GroupedButtonEdge,
    OfficeButtonFrameHov,
    OfficeButtonFramePsh,
    RibbonBarFrameDark,
    RibbonBarFrameLightDef,
    RibbonBarFrameLightHov,
    RibbonPageFrame,
    FormFrame,
    FormTitleBottomEdge1,
    FormTitleBottomEdge2,
    FormTitleText,
    RibbonMainMenuSeparator,
    RibbonMainMenuSeparatorLight,
    RibbonMainMenuText,
    RibbonBarTitleText,
    RibbonPageButtonActiveText,
    RibbonPageButtonInactiveText,
    NavigatorControlFrame,
    OutlookNavigatorBandInactiveText,
    OutlookNavigatorBandActiveText,
    AccessNavigatorBandText,
    NavigatorMenuSection,
  }

}
