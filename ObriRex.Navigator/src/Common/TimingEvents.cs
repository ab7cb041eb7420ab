namespace ObriRex.Navigator.Common {
  /// <summary>
  /// General handler for global events
  /// </summary>
  public delegate void SimpleDelegate();

}
