/// <summary>
/// Chooses between a radial and a star-shaped bloom.
/// </summary>
public enum HBloomShape {
  RadialBloom,
  StarBloom
}
