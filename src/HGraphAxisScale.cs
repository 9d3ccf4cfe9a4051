/// <summary>
/// Axis scale choices start at 1: linear is 1, logarithmic 2.
/// </summary>
public enum HGraphAxisScale {
  AxisScaleLinear = 1,
  AxisScaleLogarithmic
}
