/*
 * Checks that Graph.Open_DataFile reads a tagged data file into the ZedGraph pane held as the
 * Graph's first child control. The Open helper writes the given lines to a temp file and opens it.
 * It deletes the file even when opening throws, then returns that pane. One test checks titles,
 * axis types and one curve per Y column. The other opens a second file on the same Graph and
 * checks that its curves and titles replace the first file's, while an auto-scale flag changed
 * between the loads stays set.
 */
using System.Drawing;
using System.IO;
using lanlaRex.UIElements;
using Xunit;
using ZedGraph;

namespace lanlaRex.Tests
{
    [Collection("Graph")]
    public class GraphTests
    {
        private static GraphPane Open(Graph graph, string fileName, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), fileName);
            try
            {
                File.WriteAllLines(path, lines);
                graph.Open_DataFile(path);
            }
            finally { File.Delete(path); }
            // The cast relies on the pane's control sitting at index 0 of the Graph's controls.
            return ((ZedGraphControl)graph.Controls[0]).GraphPane;
        }

        [Fact]
        public void Open_DataFile_PlotsEachYColumnAsACurve()
        {
            // The row "t,A,B" after DATA is a header: the expected points count is 3, so it adds
            // no point, and column t gives X for curves A and B.
            GraphPane pane = Open(new Graph(), "first.dat", "#<TITLE>Run 1", "#<XLABEL>Time", "#<YLABEL>Volt", "#<YLOG>",
                "#<DATA>", "t,A,B", "1,10,100", "2,20,200", "3,30,300");

            Assert.Equal("Run 1", pane.Title.Text);
            Assert.Equal("Time", pane.XAxis.Title.Text);
            Assert.Equal("Volt", pane.YAxis.Title.Text);
            Assert.Equal(AxisType.Linear, pane.XAxis.Type);
            Assert.Equal(AxisType.Log, pane.YAxis.Type);
            Assert.Equal(2, pane.CurveList.Count);
            Assert.Equal(Color.Blue, pane.CurveList[0].Color);
            LineItem curveB = (LineItem)pane.CurveList[1];
            Assert.Equal("B", curveB.Label.Text);
            Assert.Equal(Color.Red, curveB.Color);
            Assert.Equal(SymbolType.Circle, curveB.Symbol.Type);
            Assert.Equal(3, curveB.Points.Count);
            // The third data row "3,30,300" gives curve B the point X 3, Y 300.
            Assert.Equal(3.0, curveB.Points[2].X);
            Assert.Equal(300.0, curveB.Points[2].Y);
        }

        [Fact]
        public void Open_DataFile_ReplacesTheCurvesAndTitlesOfAnEarlierFile()
        {
            Graph graph = new Graph();
            Open(graph, "first.dat", "#<TITLE>Run 1", "#<XLABEL>Time", "#<DATA>", "1,10,100", "2,20,200");
            // This flag is set between the two loads, and the checks below expect it to survive
            // the second load while MinAuto stays true.
            graph.AxesAutoScales.XAxis_MaxAuto = false;

            GraphPane pane = Open(graph, "second.dat", "#<DATA>", "1,5", "2,6");

            // The second file has no TITLE tag, and the expected title is its file name.
            Assert.Equal("second.dat", pane.Title.Text);
            Assert.Equal("", pane.XAxis.Title.Text);
            Assert.Single(pane.CurveList);
            // With no header row, the expected label is "Column [5]".
            Assert.Equal("Column [5]", pane.CurveList[0].Label.Text);
            Assert.False(pane.XAxis.Scale.MaxAuto);
            Assert.True(pane.XAxis.Scale.MinAuto);
        }
    }
}
