namespace ObriRex.Navigator {
  /// <summary>
  /// Specify the algorithm for arc filling.
  /// </summary>
  internal enum PAlgorithm {
    /// <summary>
    /// The members are numbered from 1, so a zero value is not a defined member.
    /// </summary>
    A = 1,
    B = 2,
    C = 3
  }

}
