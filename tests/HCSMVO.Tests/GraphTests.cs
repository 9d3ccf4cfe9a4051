/*
 * Checks that a pie chart keeps what it is given: slices and their labels, styling strings, the
 * title, free labels and legend entries, each read back through the Read helper. Removing one item
 * must leave the ids and contents of the others intact.
 */
using System;
using System.Text;
using Xunit;

public class GraphTests {
  /// <summary>
  /// Runs a getter that fills a fresh StringBuilder of capacity 256 and returns its text.
  /// </summary>
  static string Read(Action<StringBuilder> get) {
    StringBuilder text = new StringBuilder(256);
    get(text);
    return text.ToString();
  }

  [Fact]
  public void PieChartKeepsSlicesLabelsTitleAndLegend() {
    HPieChart pie = new HPieChart(0x2000);
    int first = pie.AddPieSlice(3), second = pie.AddPieSlice(5);
    Assert.NotEqual(first, second);
    pie.AddPieSliceLabel(first, "north");
    pie.AddPieSliceLabel(second, "south");
    Assert.Equal("south", Read(t => pie.GetPieSliceLabelContents(second, t)));
    // After removal the slice's label reads back empty, while the other slice keeps its id and
    // label.
    pie.RemovePieSlice(second);
    Assert.Equal("", Read(t => pie.GetPieSliceLabelContents(second, t)));
    Assert.Equal("north", Read(t => pie.GetPieSliceLabelContents(first, t)));

    pie.SetPieRadius(2.5);
    pie.SetPieColorMap("red,green");
    pie.SetPieEdgeColor("black");
    pie.SetPieEdgeVisibility(true);
    Assert.Equal(2.5, pie.GetPieRadius());
    Assert.Equal("red,green", Read(pie.GetPieColorMap));
    Assert.Equal("black", Read(pie.GetPieEdgeColor));
    Assert.True(pie.GetPieEdgeVisibility());
    pie.SetPlotTitle("Sales");
    Assert.Equal("Sales", Read(pie.GetPlotTitle));

    int label = pie.AddLabel("note", new HPoint(1, 2, 0));
    pie.SetLabelTextFont(label, "size=12pt");
    Assert.Equal("note", Read(t => pie.GetLabelContents(label, t)));
    Assert.Equal(2, pie.GetLabelLocation(label).y);
    Assert.Equal("size=12pt", Read(t => pie.GetLabelTextFont(label, t)));
    pie.RemoveLabel(label);
    Assert.Equal("", Read(t => pie.GetLabelContents(label, t)));

    int entry = pie.AddLegendEntry("east", "blue");
    StringBuilder text = new StringBuilder(64), color = new StringBuilder(64);
    pie.GetLegendEntry(entry, text, color);
    Assert.Equal(new[] { "east", "blue" }, new[] { text.ToString(), color.ToString() });
    int west = pie.AddLegendEntry("west", "red");
    pie.RemoveLegendEntry(entry);
    // Both builders are cleared first so the earlier "east" text is not read back as this call's
    // result.
    pie.GetLegendEntry(entry, text.Clear(), color.Clear());
    Assert.Equal("", text.ToString());
    pie.GetLegendEntry(west, text, color);
    Assert.Equal("west", text.ToString());

    Assert.Throws<ArgumentNullException>(() => pie.SetPlotOrigin(null));
  }
}
