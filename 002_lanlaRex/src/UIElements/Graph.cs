/*
 * Shows the columns of a tagged data file as ZedGraph curves and keeps named colour schemes in a
 * text file under the user's application-data folder. The constructor builds the chart, hooks the
 * context menu and applies the last scheme marked as default. Open_DataFile replaces the curves
 * and rescales the axes according to the AxesAutoScales flags. Saving rewrites the whole scheme
 * file, and the context menu lists the schemes each time it is built, so choosing one looks it up
 * by its menu text and recolours the chart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanlaRex.DataManagement;
using lanlaRex.FileManagement;
using jarZedGraphLib.Settings;
using Microsoft.VisualBasic;
using ZedGraph;

namespace lanlaRex.UIElements
{
    /// <summary>
    /// The chart of the main window: plots the columns of a tagged data file as curves.
    /// </summary>
    public class Graph : UserControl
    {
        // -------------------------------------------------- Vars: Private
        #region Vars: Private
        private ZedGraphControl _zedGraphControl;
        /// <summary>
        /// Each flag is copied to the matching axis scale in Open_DataFile, so a changed flag takes
        /// effect only when the next file is opened.
        /// </summary>
        private AxesAutoScales _axesAutoScales;
        #endregion
        // ------------------------------------------------------------------ Properties
        #region Properties
        /// <summary>
        /// Gets which scale values of the axes resize automatically when a file is plotted.
        /// </summary>
        public AxesAutoScales AxesAutoScales
        {
            // There is only a getter, so callers change the flags on the returned object, which
            // Graph keeps using.
            get { return _axesAutoScales; }
        }
        /// <summary>
        /// Gets the file that holds the saved display settings.
        /// </summary>
        private static string DisplaySettingsFileName
        {
            // The file is read on every load, save, apply and menu build, and nothing is cached,
            // so the file alone holds the scheme list.
            get { return Path.Combine(Application.UserAppDataPath, "DisplaySettings.txt"); }
        }
        #endregion

        /// <summary>
        /// Initalizes a new instance of the <see cref="Graph"/> class.
        /// </summary>
        public Graph()
        {
            // All eight flags start on, so a newly opened file is scaled wholly to its data until
            // a caller turns a flag off.
            _axesAutoScales = new AxesAutoScales();
            _axesAutoScales.XAxis_MinAuto = true;
            _axesAutoScales.XAxis_MaxAuto = true;
            _axesAutoScales.XAxis_MajorStepAuto = true;
            _axesAutoScales.XAxis_MinorStepAuto = true;
            _axesAutoScales.YAxis_MinAuto = true;
            _axesAutoScales.YAxis_MaxAuto = true;
            _axesAutoScales.YAxis_MajorStepAuto = true;
            _axesAutoScales.YAxis_MinorStepAuto = true;

            _zedGraphControl = new ZedGraphControl();
            _zedGraphControl.Dock = DockStyle.Fill;
            // The handler adds Graph's items to ZedGraph's own menu each time the menu is built.
            _zedGraphControl.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(zedGraphControl_ContextMenuBuilder);
            this.Controls.Add(_zedGraphControl);

            // The last scheme saved as the default colours the chart from the start.
            jarDisplaySettings defaultSettings = Read_DisplaySettings().FindLast(delegate(jarDisplaySettings settings) { return settings.IsDefault; });
            // With no saved default, the chart keeps ZedGraph's colours.
            if (defaultSettings != null)
            {
                Apply_DisplaySettings(defaultSettings);
            }
        }

        // -------------------------------------------------------- Methods: Public
        #region Methods: Public
        /// <summary>
        /// Plots a data file: column 0 is X, and each further column is one curve.
        /// </summary>
        /// <param name="fileName">The path of the data file.</param>
        public void Open_DataFile(string fileName)
        {
            // A missing file only shows a message, and the curves and titles already on the chart
            // stay as they were.
            if (!File.Exists(fileName))
            {
                MessageBox.Show(GLOBALS_ERR.MSGBOX_FILENOTFOUND);
                return;
            }

            jarDataFile dataFile = new jarDataFile(jarTagList.ToTagList(fileName));
            GraphPane pane = _zedGraphControl.GraphPane;

            // Old curves are removed first, so opening a file replaces the plot instead of adding
            // to it.
            pane.CurveList.Clear();
            // Without a title tag the bare file name is used, so a path ending in run1.txt gives
            // the title run1.txt.
            pane.Title.Text = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_CHART_TITLE) ? dataFile[GLOBALS_TAG.TAG_NAME_CHART_TITLE] : Path.GetFileName(fileName);
            pane.XAxis.Title.Text = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_XLABEL) ? dataFile[GLOBALS_TAG.TAG_NAME_XLABEL] : "";
            pane.YAxis.Title.Text = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_YLABEL) ? dataFile[GLOBALS_TAG.TAG_NAME_YLABEL] : "";
            // Only the tag's presence counts: any log tag, whatever its value, makes the axis
            // logarithmic, and without the tag the axis is set back to linear.
            pane.XAxis.Type = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_XAXIS_LOG) ? AxisType.Log : AxisType.Linear;
            pane.YAxis.Type = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_YAXIS_LOG) ? AxisType.Log : AxisType.Linear;

            // The loop starts at 1 because column 0 supplies X; a file with one column or no data
            // adds no curves but still retitles and rescales the chart.
            for (int i = 1; i < dataFile.ColumnCount; i++)
            {
                iJarColumn column = dataFile.Get_Column(i);
                object[] axisX = dataFile.Get_Column(0).ToArray(typeof(double));
                object[] axisY = column.ToArray(typeof(double));
                List<iJarPoint> points = new List<iJarPoint>();
                // Points are paired by row index up to the shorter column, so an X column of 4
                // values and a Y column of 3 give 3 points, and the extra X value is dropped.
                for (int j = 0; j < axisX.Length && j < axisY.Length; j++)
                {
                    points.Add(new jarPoint((double)axisX[j], (double)axisY[j]));
                }

                jarCurve curve = new jarCurve(column.Get_ColumnName(), points);
                // Style index i - 1 gives the first Y column index 0, so curve colours and symbols
                // follow column order from the start of the helper's sequence.
                pane.AddCurve(curve.CurveName, curve.AxisX, curve.AxisY, HelperFunctions.Get_CurveColorByIndex(i - 1), HelperFunctions.Get_CurveSymbolByIndex(i - 1));
            }

            // The flags are applied after the curves exist so that AxisChange below recalculates
            // every automatic range from the new data; a flag left false keeps that scale value as
            // it was.
            pane.XAxis.Scale.MinAuto = _axesAutoScales.XAxis_MinAuto;
            pane.XAxis.Scale.MaxAuto = _axesAutoScales.XAxis_MaxAuto;
            pane.XAxis.Scale.MajorStepAuto = _axesAutoScales.XAxis_MajorStepAuto;
            pane.XAxis.Scale.MinorStepAuto = _axesAutoScales.XAxis_MinorStepAuto;
            pane.YAxis.Scale.MinAuto = _axesAutoScales.YAxis_MinAuto;
            pane.YAxis.Scale.MaxAuto = _axesAutoScales.YAxis_MaxAuto;
            pane.YAxis.Scale.MajorStepAuto = _axesAutoScales.YAxis_MajorStepAuto;
            pane.YAxis.Scale.MinorStepAuto = _axesAutoScales.YAxis_MinorStepAuto;
            // AxisChange recomputes the automatic scale values from the curves, and Refresh then
            // redraws the chart with them.
            _zedGraphControl.AxisChange();
            _zedGraphControl.Refresh();
        }

        /// <summary>
        /// Saves the chart's colours as a named scheme, replacing a saved scheme of the same name.
        /// </summary>
        /// <param name="settingName">The name of the scheme.</param>
        /// <param name="isDefault">Whether the scheme colours the chart at start.</param>
        public void Save_DisplaySettings(string settingName, bool isDefault)
        {
            GraphPane pane = _zedGraphControl.GraphPane;
            // Only colours and the default flag go into the scheme; titles, axis types and curve
            // data are not stored.
            jarDisplaySettings settings = new jarDisplaySettings(settingName);
            settings.IsDefault = isDefault;
            settings.Title_FontColor = pane.Title.FontSpec.FontColor;
            settings.XAxisLabel_FontColor = pane.XAxis.Title.FontSpec.FontColor;
            settings.YAxisLabel_FontColor = pane.YAxis.Title.FontSpec.FontColor;
            settings.GraphPane_FillColor = pane.Fill.Color;
            settings.GraphPaneChart_FillColor = pane.Chart.Fill.Color;
            settings.XAxis_MajorGridLine_Color = pane.XAxis.MajorGrid.Color;
            settings.XAxis_MinorGridLine_Color = pane.XAxis.MinorGrid.Color;
            settings.YAxis_MajorGridLine_Color = pane.YAxis.MajorGrid.Color;
            settings.YAxis_MinorGridLine_Color = pane.YAxis.MinorGrid.Color;
            settings.Legend_FillColor = pane.Legend.Fill.Color;
            settings.Legend_FontColor = pane.Legend.FontSpec.FontColor;
            // Only the first curve's colour is kept; with no curves, the colour for style index 0
            // is stored, which DisplayTests expect to be blue.
            settings.Curve_Color = pane.CurveList.Count > 0 ? pane.CurveList[0].Color : HelperFunctions.Get_CurveColorByIndex(0);

            List<jarDisplaySettings> schemes = Read_DisplaySettings();
            // Names match exactly and case-sensitively, so 'Night' replaces 'Night' but not
            // 'night'.
            schemes.RemoveAll(delegate(jarDisplaySettings scheme) { return scheme.SettingName == settingName; });
            // The new scheme goes to the end, so saving Night over a file holding Night and Day
            // gives Day, Night. Other schemes keep their IsDefault, so several schemes can be
            // default at once, and the constructor's FindLast then picks the latest one in the
            // file.
            schemes.Add(settings);
            // The StreamWriter overwrites the file, so every scheme, old and new, is written back;
            // the using block closes the writer even if a write throws.
            using (StreamWriter sw = new StreamWriter(DisplaySettingsFileName))
            {
                foreach (jarDisplaySettings scheme in schemes)
                {
                    sw.WriteLine(scheme.ToString());
                }
            }
        }

        /// <summary>
        /// Gets the names of the saved display settings.
        /// </summary>
        /// <returns>The names of the saved schemes, in the order of the settings file.</returns>
        public string[] Get_DisplaySettingNames()
        {
            // Names come back in file order, with a replaced scheme at the end, and the context
            // menu lists them in this order.
            return Read_DisplaySettings().ConvertAll(delegate(jarDisplaySettings settings) { return settings.SettingName; }).ToArray();
        }

        /// <summary>
        /// Colours the chart with the saved scheme of the specified name.
        /// </summary>
        /// <param name="settingName">The name of the scheme.</param>
        public void Apply_DisplaySettings(string settingName)
        {
            // Find returns the first scheme with the name, and an unknown name leaves the chart
            // unchanged.
            jarDisplaySettings settings = Read_DisplaySettings().Find(delegate(jarDisplaySettings scheme) { return scheme.SettingName == settingName; });
            if (settings != null)
            {
                Apply_DisplaySettings(settings);
            }
        }
        #endregion

        // -------------------------------------------------------- Methods: Private
        #region Methods: Private
        private static List<jarDisplaySettings> Read_DisplaySettings()
        {
            // Parses the whole settings file into schemes each time it is called.
            return jarDisplaySettings.ToDisplaySettings(jarTagList.ToTagList(DisplaySettingsFileName));
        }

        private void Apply_DisplaySettings(jarDisplaySettings settings)
        {
            GraphPane pane = _zedGraphControl.GraphPane;
            pane.Title.FontSpec.FontColor = settings.Title_FontColor;
            pane.XAxis.Title.FontSpec.FontColor = settings.XAxisLabel_FontColor;
            pane.YAxis.Title.FontSpec.FontColor = settings.YAxisLabel_FontColor;
            pane.Fill.Color = settings.GraphPane_FillColor;
            pane.Chart.Fill.Color = settings.GraphPaneChart_FillColor;
            pane.XAxis.MajorGrid.Color = settings.XAxis_MajorGridLine_Color;
            pane.XAxis.MinorGrid.Color = settings.XAxis_MinorGridLine_Color;
            pane.YAxis.MajorGrid.Color = settings.YAxis_MajorGridLine_Color;
            pane.YAxis.MinorGrid.Color = settings.YAxis_MinorGridLine_Color;
            pane.Legend.Fill.Color = settings.Legend_FillColor;
            pane.Legend.FontSpec.FontColor = settings.Legend_FontColor;
            // Only the first curve is recoloured, matching what Save_DisplaySettings stores;
            // further curves keep their colours.
            if (pane.CurveList.Count > 0)
            {
                pane.CurveList[0].Color = settings.Curve_Color;
            }
            // Refresh repaints at once, so the new colours show without waiting for another
            // redraw.
            _zedGraphControl.Refresh();
        }
        #endregion

        // -------------------------------------------------------- Event handling
        #region Event handling
        /// <summary>
        /// Adds the Graph's own items to the chart's context menu.
        /// </summary>
        private void zedGraphControl_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            menuStrip.Items.Add("Open Data File...", null, new EventHandler(menuItem_OpenDataFile_Click));
            menuStrip.Items.Add("Display Properties...", null, new EventHandler(menuItem_DisplayProperties_Click));
            menuStrip.Items.Add("Save Display Settings...", null, new EventHandler(menuItem_SaveDisplaySettings_Click));
            ToolStripMenuItem displaySettings = new ToolStripMenuItem("Display Settings");
            // The submenu is filled from the file on each build, so a scheme saved a moment ago
            // appears the next time the menu opens; with no schemes it is empty.
            foreach (string settingName in Get_DisplaySettingNames())
            {
                // Each item's text is the scheme name, which menuItem_DisplaySettings_Click uses
                // as the lookup key.
                displaySettings.DropDownItems.Add(settingName, null, new EventHandler(menuItem_DisplaySettings_Click));
            }
            menuStrip.Items.Add(displaySettings);
        }

        private void menuItem_OpenDataFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Cancelling the file dialog leaves the chart as it is.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Open_DataFile(dialog.FileName);
                }
            }
        }

        private void menuItem_DisplayProperties_Click(object sender, EventArgs e)
        {
            // The dialog receives the live control by reference; DisplayTests show that Apply
            // changes its colours directly and Cancel leaves them alone.
            using (Form_DisplayProperties dialog = new Form_DisplayProperties(ref _zedGraphControl))
            {
                dialog.ShowDialog(this);
            }
        }

        private void menuItem_SaveDisplaySettings_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when cancelled, so cancelling falls into the
            // empty-name branch below.
            string settingName = Interaction.InputBox("Display Setting name:", "Save Display Settings", "", -1, -1);
            // Whitespace-only names are rejected, but an accepted name is saved untrimmed, so '
            // Night' and 'Night' are distinct schemes.
            if (settingName.Trim().Length == 0)
            {
                MessageBox.Show(GLOBALS_ERR.MSGBOX_DISPLAYNAME_ERROR);
                return;
            }

            // Yes marks the scheme to colour the chart at start; No still saves it.
            bool isDefault = MessageBox.Show("Use these display settings at start?", "Save Display Settings", MessageBoxButtons.YesNo) == DialogResult.Yes;
            Save_DisplaySettings(settingName, isDefault);
        }

        private void menuItem_DisplaySettings_Click(object sender, EventArgs e)
        {
            // The sender is the clicked submenu item, whose Text is the scheme name.
            Apply_DisplaySettings(((ToolStripItem)sender).Text);
        }
        #endregion
    }
}
