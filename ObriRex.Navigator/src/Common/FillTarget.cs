/*
 * Two enums name fill targets: one covers scroll bars, panels, form backgrounds and menus, and a
 * separate one covers navigator bands, items, tabs and titles.
 */
namespace ObriRex.Navigator.Common {
  /// <summary>
  /// Target of the fill operation
  /// </summary>
  internal enum FillTarget {
    HScrollBarArrowDef,
    HScrollBarArrowHov,
    HScrollBarThumbDef,
    HScrollBarThumbHov,
    VScrollBarArrowDef,
    VScrollBarArrowHov,
    VScrollBarThumbDef,
    VScrollBarThumbHov,
    ResizingControl,
    FastPanelBg,
    FastPanelInaBg,
    ScreenTipDef_Bg,
    OutlookNavigatorResizer,
    NavigatorTitleBg,
    AccessMDIControlBg,
    OutlookNavigatorPopupBackground,
    /// <summary>
    /// Values count up from zero, so FormBackground1a is 16, and FormBackground0, listed after the
    /// seven pairs, is 30 rather than 0.
    /// </summary>
    FormBackground1a,
    FormBackground1b,
    FormBackground2a,
    FormBackground2b,
    FormBackground3a,
    FormBackground3b,
    FormBackground4a,
    FormBackground4b,
    FormBackground5a,
    FormBackground5b,
    FormBackground6a,
    FormBackground6b,
    FormBackground7a,
    FormBackground7b,
    FormBackground0,
    RibbonMainMenuBg,
    SelectedMenuItem,
    OfficeButtonBgHov,
    OfficeButtonBgPsh,
  }

  /// <summary>
  /// A distinct type, so its members cannot be passed as a FillTarget without a cast; its numbering
  /// restarts at zero.
  /// </summary>
  internal enum StateDependentFillTarget {
    OutlookNavigatorBand,
    AccessNavigatorBand,
    AccessNavigatorItem,
    AccessNavigatorTitle,
    AccessNavigatorFilter,
    AccessTabButton,
    AccessTabContainerControlBtn,
    NavigatorTitleBtn,
    NavigatorMinimizedHeaderBg,
    AccessNavigatorItemSimple
  }

}
