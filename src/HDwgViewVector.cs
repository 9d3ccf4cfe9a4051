/// <summary>
/// Names four view vector choices, from top view to scene inherit.
/// </summary>
public enum HDwgViewVector {
				DwgTopView,
				DwgIsoView,
				DwgViewportInherit,
				DwgSceneInherit
}
