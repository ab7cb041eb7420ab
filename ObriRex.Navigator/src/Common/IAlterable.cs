/*
 * Lets a caller hand a color mapping to an object, which returns its result as a plain object that
 * the caller must cast.
 */
namespace ObriRex.Navigator.Common {
  internal interface IAlterable {
    object Alter(ColorFunction fn);
  }

}
