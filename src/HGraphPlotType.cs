public enum HGraphPlotType {
  PlotTypeScatter = 1,
  PlotTypeLine,
  PlotTypeBar
}
