/*
 * Exercises Graph's colour schemes and the display properties dialog on real controls. Graph's
 * constructor, Save_DisplaySettings and Apply_DisplaySettings all read the settings file at the
 * user's path. So every test starts and ends with no settings file, and the tests must not run at
 * the same time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using jarZedGraphLib.Settings;
using lanlaRex.FileManagement;
using lanlaRex.UIElements;
using Xunit;
using ZedGraph;

namespace lanlaRex.Tests
{
    /// <summary>
    /// xUnit runs the test classes of one collection one after another, so they do not race on the
    /// shared settings file.
    /// </summary>
    [Collection("Graph")]
    public class DisplayTests : IDisposable
    {
        /// <summary>
        /// This rebuilds the same path that Graph builds privately, so the tests read the file
        /// Graph writes.
        /// </summary>
        private static readonly string SettingsFileName = Path.Combine(Application.UserAppDataPath, "DisplaySettings.txt");

        /// <summary>
        /// xUnit creates a new instance for each test, so this delete runs before every test, and
        /// File.Delete does nothing when the file is missing.
        /// </summary>
        public DisplayTests() { File.Delete(SettingsFileName); }

        public void Dispose() { File.Delete(SettingsFileName); }

        private static GraphPane Pane(Graph graph)
        {
            // Relies on the ZedGraphControl being the Graph's first child control, as Graph's
            // constructor adds it.
            return ((ZedGraphControl)graph.Controls[0]).GraphPane;
        }

        private static List<jarDisplaySettings> Read_SettingsFile()
        {
            return jarDisplaySettings.ToDisplaySettings(jarTagList.ToTagList(SettingsFileName));
        }

        private static void Click(Form dialog, string buttonName)
        {
            ((Button)dialog.Controls[buttonName]).PerformClick();
        }

        [Fact]
        public void DisplayProperties_ApplyPutsTheRestoredDefaultsOnTheLiveChart()
        {
            ZedGraphControl chart = (ZedGraphControl)new Graph().Controls[0];
            chart.GraphPane.Title.FontSpec.FontColor = Color.Green;
            chart.GraphPane.XAxis.MinorGrid.Color = Color.Green;

            using (Form_DisplayProperties dialog = new Form_DisplayProperties(ref chart))
            {
                // Show is used rather than ShowDialog, so the test keeps control and can click the
                // buttons itself.
                dialog.Show();
                Click(dialog, "button_RestoreDefaults");
                Click(dialog, "button_Apply");
            }

            // ToArgb compares the colour values, since a named Color and an equal ARGB Color are
            // not equal under ==.
            Assert.Equal(Color.Black.ToArgb(), chart.GraphPane.Title.FontSpec.FontColor.ToArgb());
            Assert.Equal(Color.Silver.ToArgb(), chart.GraphPane.Chart.Fill.Color.ToArgb());
            Assert.Equal(Color.White.ToArgb(), chart.GraphPane.XAxis.MinorGrid.Color.ToArgb());
        }

        [Fact]
        public void DisplayProperties_CancelLeavesTheLiveChart()
        {
            ZedGraphControl chart = (ZedGraphControl)new Graph().Controls[0];
            chart.GraphPane.Title.FontSpec.FontColor = Color.Green;

            using (Form_DisplayProperties dialog = new Form_DisplayProperties(ref chart))
            {
                dialog.Show();
                Click(dialog, "button_RestoreDefaults");
                Click(dialog, "button_Cancel");
                // Cancel sets the dialog's result, and the check below confirms the chart stayed
                // green after the dialog was disposed.
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }

            Assert.Equal(Color.Green.ToArgb(), chart.GraphPane.Title.FontSpec.FontColor.ToArgb());
        }

        [Fact]
        public void SavedSchemes_ReadBack_AndTheDefaultColoursANewGraph()
        {
            Graph graph = new Graph();
            Pane(graph).Fill.Color = Color.Navy;
            // Night is saved as the default with a navy fill; Day is then saved with other colours
            // and not as a default.
            graph.Save_DisplaySettings("Night", true);
            Pane(graph).Fill.Color = Color.Ivory;
            Pane(graph).Legend.FontSpec.FontColor = Color.Teal;
            graph.Save_DisplaySettings("Day", false);

            List<jarDisplaySettings> schemes = Read_SettingsFile();
            Assert.Equal(new string[] { "Night", "Day" }, graph.Get_DisplaySettingNames());
            Assert.True(schemes[0].IsDefault);
            Assert.Equal(Color.Navy.ToArgb(), schemes[0].GraphPane_FillColor.ToArgb());
            Assert.False(schemes[1].IsDefault);
            Assert.Equal(Color.Ivory.ToArgb(), schemes[1].GraphPane_FillColor.ToArgb());
            Assert.Equal(Color.Teal.ToArgb(), schemes[1].Legend_FontColor.ToArgb());
            // The graph has no curves, so the stored curve colour is the fallback for style index
            // 0.
            Assert.Equal(Color.Blue.ToArgb(), schemes[1].Curve_Color.ToArgb());

            // A new Graph reads the file in its constructor and applies Night, the only default
            // scheme.
            Assert.Equal(Color.Navy.ToArgb(), Pane(new Graph()).Fill.Color.ToArgb());
        }

        [Fact]
        public void Apply_DisplaySettings_ColoursTheChartAndItsFirstCurve()
        {
            Graph graph = new Graph();
            GraphPane pane = Pane(graph);
            // The curve exists before the save, so its green is stored as the scheme's curve
            // colour.
            pane.AddCurve("A", new double[] { 1 }, new double[] { 1 }, Color.Green, SymbolType.None);
            pane.XAxis.MajorGrid.Color = Color.Orange;
            graph.Save_DisplaySettings("Warm", false);
            pane.XAxis.MajorGrid.Color = Color.Black;
            pane.CurveList[0].Color = Color.Black;

            // Recolours the chart from the file, undoing the black set after the save.
            graph.Apply_DisplaySettings("Warm");

            Assert.Equal(Color.Orange.ToArgb(), pane.XAxis.MajorGrid.Color.ToArgb());
            Assert.Equal(Color.Green.ToArgb(), pane.CurveList[0].Color.ToArgb());
        }

        [Fact]
        public void Save_DisplaySettings_ReplacesASchemeOfTheSameName()
        {
            Graph graph = new Graph();
            graph.Save_DisplaySettings("Night", true);
            Pane(graph).Fill.Color = Color.Black;
            // Saving under the same name removes the earlier Night, so its default flag and
            // colours are gone.
            graph.Save_DisplaySettings("Night", false);

            List<jarDisplaySettings> schemes = Read_SettingsFile();
            Assert.Single(schemes);
            Assert.False(schemes[0].IsDefault);
            Assert.Equal(Color.Black.ToArgb(), schemes[0].GraphPane_FillColor.ToArgb());
        }
    }
}
