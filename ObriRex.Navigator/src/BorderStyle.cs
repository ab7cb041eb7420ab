/*
 * Public set of five border styles, with None as value zero.
 */
namespace ObriRex.Navigator {
  public enum BorderStyle {
    None,
    Dot,
    Solid,
    Raised,
    Sunken
  }

}
