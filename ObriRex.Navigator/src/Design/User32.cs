/*
 * Interop types for Win32 calls: enums whose values are the Windows constants of the same names,
 * and structs laid out sequentially so their fields marshal in native order.
 */
using System;
using System.Runtime.InteropServices;

namespace ObriRex.Navigator.Design {

  /// <summary>
  /// Backed by byte, so a value fits a one-byte native field without conversion.
  /// </summary>
  internal enum AlphaFlags : byte {
    AC_SRC_OVER = 0x0,
    AC_SRC_ALPHA = 0x1
  }

  /// <summary>
  /// Backed by uint because these identifiers are numeric resource ordinals, not strings; for
  /// example, IDC_ARROW is 32512.
  /// </summary>
  internal enum Cursors : uint {
    IDC_ARROW = 32512,
    IDC_IBEAM = 32513,
    IDC_WAIT = 32514,
    IDC_CROSS = 32515,
    IDC_UPARROW = 32516,
    IDC_SIZE = 32640,
    IDC_ICON = 32641,
    IDC_SIZENWSE = 32642,
    IDC_SIZENESW = 32643,
    IDC_SIZEWE = 32644,
    IDC_SIZENS = 32645,
    IDC_SIZEALL = 32646,
    IDC_NO = 32648,
    IDC_HAND = 32649,
    IDC_APPSTARTING = 32650,
    IDC_HELP = 32651
  }

  /// <summary>
  /// Has no StructLayout attribute, but C# structs default to sequential layout, so the fields
  /// still marshal in declared order.
  /// </summary>
  internal struct LOGBRUSH {
    public uint lbStyle;
    public uint lbColor;
    public uint lbHatch;
  }

  internal enum MouseActivateFlags : int {
    MA_ACTIVATE = 1,
    MA_ACTIVATEANDEAT = 2,
    MA_NOACTIVATE = 3,
    MA_NOACTIVATEANDEAT = 4
  }

  [StructLayout(LayoutKind.Sequential)]
  internal struct POINT {
    public int x;
    public int y;
  }

  internal enum PeekMessageFlags : int {
    PM_NOREMOVE = 0,
    PM_REMOVE = 1,
    PM_NOYIELD = 2
  }

  [StructLayout(LayoutKind.Sequential)]
  internal struct RECT {
    public int left;
    public int top;
    public int right;
    public int bottom;
  }

  [StructLayout(LayoutKind.Sequential)]
  internal struct SIZE {
    public int cx;
    public int cy;
  }

  internal enum SetWindowPosZ : int {
    HWND_TOP = 0,
    HWND_BOTTOM = 1,
    /// <summary>
    /// HWND_TOPMOST is -1 and HWND_NOTOPMOST is -2, so this enum must stay signed.
    /// </summary>
    HWND_TOPMOST = -1,
    HWND_NOTOPMOST = -2
  }

  /// <summary>
  /// Win32 expects cbSize to hold this structure's byte size before the call; because hWnd is an
  /// IntPtr, that size follows the process's pointer width.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct TRACKMOUSEEVENTS {
    public uint cbSize;
    public uint dwFlags;
    public IntPtr hWnd;
    public uint dwHoverTime;
  };

  /// <summary>
  /// The values are powers of two so they can be combined as flags.
  /// </summary>
  internal enum UpdateLayeredWindowsFlags : int {
    ULW_COLORKEY = 0x1,
    ULW_ALPHA = 0x2,
    ULW_OPAQUE = 0x4
  }

}
