/*
 * Flag set for a control's visual state, whose values combine with bitwise OR.
 */
using System;

namespace ObriRex.Navigator.Common {
  [Flags]
  internal enum ControlState {
    Default = 0,
    Hovered = 0x1,
    Pushed = 0x2,
    Selected = 0x10,
    /// <summary>
    /// Covers only bits 0x1 to 0x8, so (Hovered | Selected) &amp; BasicStatesMask gives Hovered,
    /// 0x1; Selected and Disabled are masked out.
    /// </summary>
    BasicStatesMask = 0xF,
    Disabled = 0x20
  }

}
