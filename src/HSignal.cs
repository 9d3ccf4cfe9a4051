/// <summary>
/// Signals carry explicit values 1 to 9, from delete through resize.
/// </summary>
public enum HSignal {
    HSignalDelete=1,
    HSignalCameraPositionChanged=2,
    HSignalSelected=3,
    HSignalDeSelectedOne=4,
    HSignalDeSelectedAll=5,
    HSignalPaint=6,
    HSignalClash=7,
    HSignalRenderModeChanged=8,
	HSignalResize=9
}
