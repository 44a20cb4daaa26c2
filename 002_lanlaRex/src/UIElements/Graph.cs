using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanlaRex.DataManagement;
using lanlaRex.FileManagement;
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
        private AxesAutoScales _axesAutoScales;
        #endregion
        // ------------------------------------------------------------------ Properties
        #region Properties
        /// <summary>
        /// Gets which scale values of the axes resize automatically when a file is plotted.
        /// </summary>
        public AxesAutoScales AxesAutoScales
        {
            get { return _axesAutoScales; }
        }
        #endregion

        /// <summary>
        /// Initalizes a new instance of the <see cref="Graph"/> class.
        /// </summary>
        public Graph()
        {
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
            _zedGraphControl.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(zedGraphControl_ContextMenuBuilder);
            this.Controls.Add(_zedGraphControl);
        }

        // -------------------------------------------------------- Methods: Public
        #region Methods: Public
        /// <summary>
        /// Plots a data file: column 0 is X, and each further column is one curve.
        /// </summary>
        /// <param name="fileName">The path of the data file.</param>
        public void Open_DataFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                MessageBox.Show(GLOBALS_ERR.MSGBOX_FILENOTFOUND);
                return;
            }

            jarDataFile dataFile = new jarDataFile(jarTagList.ToTagList(fileName));
            GraphPane pane = _zedGraphControl.GraphPane;

            pane.CurveList.Clear();
            pane.Title.Text = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_CHART_TITLE) ? dataFile[GLOBALS_TAG.TAG_NAME_CHART_TITLE] : Path.GetFileName(fileName);
            pane.XAxis.Title.Text = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_XLABEL) ? dataFile[GLOBALS_TAG.TAG_NAME_XLABEL] : "";
            pane.YAxis.Title.Text = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_YLABEL) ? dataFile[GLOBALS_TAG.TAG_NAME_YLABEL] : "";
            pane.XAxis.Type = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_XAXIS_LOG) ? AxisType.Log : AxisType.Linear;
            pane.YAxis.Type = dataFile.ExistsTag(GLOBALS_TAG.TAG_NAME_YAXIS_LOG) ? AxisType.Log : AxisType.Linear;

            for (int i = 1; i < dataFile.ColumnCount; i++)
            {
                object[] axisX = dataFile.Get_Column(0).ToArray(typeof(double));
                object[] axisY = dataFile.Get_Column(i).ToArray(typeof(double));
                List<iJarPoint> points = new List<iJarPoint>();
                for (int j = 0; j < axisX.Length && j < axisY.Length; j++)
                {
                    points.Add(new jarPoint((double)axisX[j], (double)axisY[j]));
                }

                jarCurve curve = new jarCurve(dataFile.Get_Column(i).Get_ColumnName(), points);
                pane.AddCurve(curve.CurveName, curve.AxisX, curve.AxisY, HelperFunctions.Get_CurveColorByIndex(i - 1), HelperFunctions.Get_CurveSymbolByIndex(i - 1));
            }

            pane.XAxis.Scale.MinAuto = _axesAutoScales.XAxis_MinAuto;
            pane.XAxis.Scale.MaxAuto = _axesAutoScales.XAxis_MaxAuto;
            pane.XAxis.Scale.MajorStepAuto = _axesAutoScales.XAxis_MajorStepAuto;
            pane.XAxis.Scale.MinorStepAuto = _axesAutoScales.XAxis_MinorStepAuto;
            pane.YAxis.Scale.MinAuto = _axesAutoScales.YAxis_MinAuto;
            pane.YAxis.Scale.MaxAuto = _axesAutoScales.YAxis_MaxAuto;
            pane.YAxis.Scale.MajorStepAuto = _axesAutoScales.YAxis_MajorStepAuto;
            pane.YAxis.Scale.MinorStepAuto = _axesAutoScales.YAxis_MinorStepAuto;
            _zedGraphControl.AxisChange();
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
        }

        private void menuItem_OpenDataFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Open_DataFile(dialog.FileName);
                }
            }
        }
        #endregion
    }
}
