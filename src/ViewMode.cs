/// <summary>
/// Lists 27 view orientations from HViewNone at 0 to HViewUnknown at 26, covering axis pairs, eight
/// corner isometrics, four compass isometrics, and the six face views; for example HViewIso is 7
/// and HViewFront 20.
/// </summary>
public enum ViewMode {
 HViewNone = 0, HViewXY, HViewYX, HViewXZ, HViewZX,
 HViewYZ, HViewZY, HViewIso, HViewIsoFrontRightTop,
 HViewIsoBackRightTop, HViewIsoBackLeftTop,
 HViewIsoBackLeftBottom, HViewIsoBackRightBottom,
 HViewIsoFrontLeftTop, HViewIsoFrontLeftBottom,
 HViewIsoFrontRightBottom, HViewSEIso,
 HViewSWIso, HViewNEIso,
 HViewNWIso, HViewFront, HViewBack, HViewRight, HViewLeft,
 HViewTop, HViewBottom, HViewUnknown
}
