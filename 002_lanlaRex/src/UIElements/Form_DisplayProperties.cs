using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;

namespace lanlaRex.UIElements {
  internal partial class Form_DisplayProperties :Form {
    #region Private members
    //The graph control that is to be modified
    private ZedGraphControl graphControl;
    #endregion Private members


    #region Public methods
    /// <summary>
    /// Class constructor.
    /// </summary>
    /// <remarks>
    /// This should only be called from the Graph UserControl
    /// </remarks>
    /// <param name="graphControl"></param>
    public Form_DisplayProperties(ref ZedGraphControl graphControl) {
      // This must run first, because zedGraphControl1 and colorDialog1 are created here and every
      // later line uses them.
      this.InitializeComponent();

      // This keeps a reference to the live control. Apply and OK write into it directly. Cancel
      // only closes the form, so colours already pushed by Apply stay on the live chart.
      this.graphControl = graphControl;

      //Set up the axes and grid of our preview drawing
      this.zedGraphControl1.GraphPane.XAxis.Scale.Min = ((float)(-3.0));
      this.zedGraphControl1.GraphPane.XAxis.Scale.Max = ((float)3.0);
      this.zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = ((float)1.0);
      this.zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = ((float)0.5);
      this.zedGraphControl1.GraphPane.YAxis.Scale.Min = ((float)(-3.0));
      this.zedGraphControl1.GraphPane.YAxis.Scale.Max = ((float)3.0);
      this.zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = ((float)1.0);
      this.zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = ((float)0.5);

      this.zedGraphControl1.GraphPane.XAxis.MajorGrid.IsZeroLine = true;
      this.zedGraphControl1.GraphPane.YAxis.MajorGrid.IsZeroLine = true;

      this.zedGraphControl1.GraphPane.XAxis.MajorGrid.IsVisible = true;
      // Major grid lines get a tiny gap so they look nearly solid. Minor lines use a gap of 6 so
      // they read as dotted and stay distinct from the major ones.
      this.zedGraphControl1.GraphPane.XAxis.MajorGrid.DashOff = ((float)(.05));
      this.zedGraphControl1.GraphPane.XAxis.MinorGrid.IsVisible = true;
      this.zedGraphControl1.GraphPane.XAxis.MinorGrid.DashOff = 6;

      this.zedGraphControl1.GraphPane.YAxis.MajorGrid.IsVisible = true;
      this.zedGraphControl1.GraphPane.YAxis.MajorGrid.DashOff = ((float)(.05));
      this.zedGraphControl1.GraphPane.YAxis.MinorGrid.IsVisible = true;
      this.zedGraphControl1.GraphPane.YAxis.MinorGrid.DashOff = 6;

      // This runs last so the preview opens showing the live chart's current colours rather than
      // the designer defaults.
      this.updateDisplayProperties();
    }
    #endregion Public methods



    #region Event handling

    /// <summary>
    /// Event handler for restore defaults button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_RestoreDefaults_Click(object sender, EventArgs e) {
        // This resets only the preview. The live chart keeps its colours until Apply or OK.
        // Refresh is needed because property changes do not repaint the control by themselves.
        this.restoreDefaults();
        this.zedGraphControl1.Refresh();
    }


    /// <summary>
    /// Event handler for title label color button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_TitleLabelColor_Click(object sender, EventArgs e) {
      // If the colour dialog is cancelled, the preview is left unchanged. The dialog is shared, so
      // it opens on the last colour picked, not on this element's current colour.
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.Title.FontSpec.FontColor = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for y-axis label button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_YAxisLabelColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.YAxis.Title.FontSpec.FontColor = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for x-axis label button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_XAxisLAbelColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.XAxis.Title.FontSpec.FontColor = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for graph pane color button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_GraphPaneColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.Fill.Color = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for chart background button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_ChartBackColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.Chart.Fill.Color = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for Y-Axis Major Grid Color button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_YAxisMajorGridColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.YAxis.MajorGrid.Color = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for Y-Axis Minor Grid Color button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_YAxisMinorGridColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.YAxis.MinorGrid.Color = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for X-Axis Major Grid Color button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_XAxisMajorGridColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.XAxis.MajorGrid.Color = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for X-Axis Minor Grid Color button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_XAxisMinorGridColor_Click(object sender, EventArgs e) {
      if(this.colorDialog1.ShowDialog() == DialogResult.OK) {
        this.zedGraphControl1.GraphPane.XAxis.MinorGrid.Color = this.colorDialog1.Color;
        this.zedGraphControl1.Refresh();
      }
    }


    /// <summary>
    /// Event handler for OK button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_OK_Click(object sender, EventArgs e) {
      // The live control must be refreshed after the copy, or the new colours show only on its
      // next repaint.
      this.applyDisplayProperties();
      this.graphControl.Refresh();
      // DialogResult is set before closing so a caller using ShowDialog receives OK.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }


    /// <summary>
    /// Event handler for Apply button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_Apply_Click(object sender, EventArgs e) {
      this.applyDisplayProperties();
      this.graphControl.Refresh();
    }


    /// <summary>
    /// Event handler for Cancel button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_Cancel_Click(object sender, EventArgs e) {
      // This closes without touching the live chart. Any earlier Apply is not undone.
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    #endregion Event handling


    #region Private methods
    /// <summary>
    /// Update dialog with current values form display
    /// </summary>
    private void updateDisplayProperties() {
      this.zedGraphControl1.GraphPane.Title.FontSpec.FontColor = Color.FromArgb(this.graphControl.GraphPane.Title.FontSpec.FontColor.ToArgb());
      this.zedGraphControl1.GraphPane.XAxis.Title.FontSpec.FontColor = Color.FromArgb(this.graphControl.GraphPane.XAxis.Title.FontSpec.FontColor.ToArgb());
      this.zedGraphControl1.GraphPane.YAxis.Title.FontSpec.FontColor = Color.FromArgb(this.graphControl.GraphPane.YAxis.Title.FontSpec.FontColor.ToArgb());
      this.zedGraphControl1.GraphPane.Fill.Color = Color.FromArgb(this.graphControl.GraphPane.Fill.Color.ToArgb());
      // The chart fill is given a new Fill object made from the live colour alone. The preview
      // therefore never shares a Fill with the live chart, and no other fill settings are brought
      // across.
      this.zedGraphControl1.GraphPane.Chart.Fill = new Fill(this.graphControl.GraphPane.Chart.Fill.Color);
      this.zedGraphControl1.GraphPane.XAxis.MajorGrid.Color = Color.FromArgb(this.graphControl.GraphPane.XAxis.MajorGrid.Color.ToArgb());
      this.zedGraphControl1.GraphPane.XAxis.MinorGrid.Color = Color.FromArgb(this.graphControl.GraphPane.XAxis.MinorGrid.Color.ToArgb());
      this.zedGraphControl1.GraphPane.YAxis.MajorGrid.Color = Color.FromArgb(this.graphControl.GraphPane.YAxis.MajorGrid.Color.ToArgb());
      this.zedGraphControl1.GraphPane.YAxis.MinorGrid.Color = Color.FromArgb(this.graphControl.GraphPane.YAxis.MinorGrid.Color.ToArgb());
    }


    /// <summary>
    /// Restore dialog to current default values
    /// </summary>
    private void restoreDefaults() {
      // These defaults are fixed here and are not read from the live chart.
      this.zedGraphControl1.GraphPane.Title.FontSpec.FontColor = Color.Black;
      this.zedGraphControl1.GraphPane.XAxis.Title.FontSpec.FontColor = Color.Black;
      this.zedGraphControl1.GraphPane.YAxis.Title.FontSpec.FontColor = Color.Black;
      this.zedGraphControl1.GraphPane.Fill.Color = Color.Silver;
      // This writes into the preview's own Fill, which was replaced in the constructor, so it does
      // not reach the live chart.
      this.zedGraphControl1.GraphPane.Chart.Fill.Color = Color.Silver;
      this.zedGraphControl1.GraphPane.XAxis.MajorGrid.Color = Color.LightGray;
      this.zedGraphControl1.GraphPane.XAxis.MinorGrid.Color = Color.White;
      this.zedGraphControl1.GraphPane.YAxis.MajorGrid.Color = Color.LightGray;
      this.zedGraphControl1.GraphPane.YAxis.MinorGrid.Color = Color.White;
    }


    /// <summary>
    /// Update display properties
    /// </summary>
    private void applyDisplayProperties() {
      // Only these nine colours are copied to the live chart. The preview's axis scales and grid
      // dash settings stay local to the dialog.
      this.graphControl.GraphPane.Title.FontSpec.FontColor = Color.FromArgb(this.zedGraphControl1.GraphPane.Title.FontSpec.FontColor.ToArgb());
      this.graphControl.GraphPane.XAxis.Title.FontSpec.FontColor = Color.FromArgb(this.zedGraphControl1.GraphPane.XAxis.Title.FontSpec.FontColor.ToArgb());
      this.graphControl.GraphPane.YAxis.Title.FontSpec.FontColor = Color.FromArgb(this.zedGraphControl1.GraphPane.YAxis.Title.FontSpec.FontColor.ToArgb());
      this.graphControl.GraphPane.Fill.Color = Color.FromArgb(this.zedGraphControl1.GraphPane.Fill.Color.ToArgb());
      this.graphControl.GraphPane.Chart.Fill.Color = Color.FromArgb(this.zedGraphControl1.GraphPane.Chart.Fill.Color.ToArgb());
      this.graphControl.GraphPane.XAxis.MajorGrid.Color = Color.FromArgb(this.zedGraphControl1.GraphPane.XAxis.MajorGrid.Color.ToArgb());
      this.graphControl.GraphPane.XAxis.MinorGrid.Color = Color.FromArgb(this.zedGraphControl1.GraphPane.XAxis.MinorGrid.Color.ToArgb());
      this.graphControl.GraphPane.YAxis.MajorGrid.Color = Color.FromArgb(this.zedGraphControl1.GraphPane.YAxis.MajorGrid.Color.ToArgb());
      this.graphControl.GraphPane.YAxis.MinorGrid.Color = Color.FromArgb(this.zedGraphControl1.GraphPane.YAxis.MinorGrid.Color.ToArgb());
    }
    #endregion Private methods
  }
}
