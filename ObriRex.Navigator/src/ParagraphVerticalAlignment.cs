/*
 * Three vertical alignments from top to bottom, numbered 0 to 2.
 */
namespace ObriRex.Navigator {
  internal enum ParagraphVerticalAlignment {
    Top,
    Center,
    Bottom
  }

}
