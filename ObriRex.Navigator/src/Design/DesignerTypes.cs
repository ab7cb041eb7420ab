/*
 * Plain data holders: a serializable colour paired with a name, and menu items that refer back to
 * a group holding an untyped item list.
 */
namespace ObriRex.Navigator.Design {
  using System;
  using System.ComponentModel.Design;
  using System.Drawing;
  
  #region Internal types
  [Serializable]
  internal class ColourAndNameListItem {
    public Color Colour;
    public string Name;
    
    /// <summary>
    /// Returns Name so the item shows by its name wherever it is turned to text; a null Name gives
    /// null.
    /// </summary>
    public override string ToString() {
      return Name;
    }
  }
  internal class ActionMenuItem {
    public string Text;
    public bool Selected;
    public ActionMenuGroup MenuGroup;
  }
  internal class ActionMenuGroup {
    public string Title;
    public bool Expanded;
    public System.Collections.ArrayList Items = new System.Collections.ArrayList();
  }
  #endregion
}
