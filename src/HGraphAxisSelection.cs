public enum HGraphAxisSelection {
  /// <summary>
  /// Axis choices start at 1, so X is 1 and Z 3.
  /// </summary>
  X_Axis = 1,
  Y_Axis,
  Z_Axis
}
