/*
 * Bit flags naming a rectangle's four edges, which can be combined.
 */
using System;

namespace ObriRex.Navigator.Common {

  [Flags]
  internal enum RectangleParts {
    /// <summary>
    /// Refers to members declared below, which C# allows; its value is 1 | 2 | 4 | 8 = 15.
    /// </summary>
    All = Left | Right | Top | Bottom,
    Left = 1,
    Right = 2,
    Top = 4,
    Bottom = 8
  }

}
