/*
 * Delegate type for handlers that receive a Windows Forms Message struct by value.
 */
using System.Windows.Forms;

namespace ObriRex.Navigator.Common {
  internal delegate void MessageHandler(Message msg);

}
