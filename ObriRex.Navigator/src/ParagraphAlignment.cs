/*
 * Four horizontal alignments, numbered in declared order.
 */
namespace ObriRex.Navigator {
  internal enum ParagraphAlignment {
    Left, 	// 0
    Center, 	// 1
    Right, 	// 2
    Full	// 3
  }

}
