namespace ObriRex.Navigator.Design
{
	/// <summary>
	/// The framework's colour editor, under the name the style properties ask for.
	/// </summary>
	internal class ColorUIEditor : System.Drawing.Design.ColorEditor
	{
	}
}
