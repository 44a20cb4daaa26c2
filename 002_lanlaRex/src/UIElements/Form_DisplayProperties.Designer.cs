namespace lanlaRex.UIElements {
  partial class Form_DisplayProperties {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.button_XAxisMinorGridColor = new System.Windows.Forms.Button();
        this.button_XAxisMajorGridColor = new System.Windows.Forms.Button();
        this.button_YAxisMinorGridColor = new System.Windows.Forms.Button();
        this.button_YAxisMajorGridColor = new System.Windows.Forms.Button();
        this.button_GraphPaneColor = new System.Windows.Forms.Button();
        this.button_ChartBackColor = new System.Windows.Forms.Button();
        this.button_XAxisLAbelColor = new System.Windows.Forms.Button();
        this.button_YAxisLabelColor = new System.Windows.Forms.Button();
        this.button_TitleLabelColor = new System.Windows.Forms.Button();
        this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
        this.colorDialog1 = new System.Windows.Forms.ColorDialog();
        this.button_Apply = new System.Windows.Forms.Button();
        this.button_Cancel = new System.Windows.Forms.Button();
        this.button_OK = new System.Windows.Forms.Button();
        this.button_RestoreDefaults = new System.Windows.Forms.Button();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.button_XAxisMinorGridColor);
        this.groupBox1.Controls.Add(this.button_XAxisMajorGridColor);
        this.groupBox1.Controls.Add(this.button_YAxisMinorGridColor);
        this.groupBox1.Controls.Add(this.button_YAxisMajorGridColor);
        this.groupBox1.Controls.Add(this.button_GraphPaneColor);
        this.groupBox1.Controls.Add(this.button_ChartBackColor);
        this.groupBox1.Controls.Add(this.button_XAxisLAbelColor);
        this.groupBox1.Controls.Add(this.button_YAxisLabelColor);
        this.groupBox1.Controls.Add(this.button_TitleLabelColor);
        this.groupBox1.Controls.Add(this.zedGraphControl1);
        this.groupBox1.Location = new System.Drawing.Point(12, 28);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(581, 449);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        // 
        // button_XAxisMinorGridColor
        // 
        this.button_XAxisMinorGridColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_XAxisMinorGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_XAxisMinorGridColor.Location = new System.Drawing.Point(378, 351);
        this.button_XAxisMinorGridColor.Name = "button_XAxisMinorGridColor";
        this.button_XAxisMinorGridColor.Size = new System.Drawing.Size(156, 23);
        this.button_XAxisMinorGridColor.TabIndex = 8;
        this.button_XAxisMinorGridColor.Text = "X Axis Minor GridLine Color";
        this.button_XAxisMinorGridColor.UseVisualStyleBackColor = false;
        this.button_XAxisMinorGridColor.Click += new System.EventHandler(this.button_XAxisMinorGridColor_Click);
        // 
        // button_XAxisMajorGridColor
        // 
        this.button_XAxisMajorGridColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_XAxisMajorGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_XAxisMajorGridColor.Location = new System.Drawing.Point(356, 322);
        this.button_XAxisMajorGridColor.Name = "button_XAxisMajorGridColor";
        this.button_XAxisMajorGridColor.Size = new System.Drawing.Size(156, 23);
        this.button_XAxisMajorGridColor.TabIndex = 7;
        this.button_XAxisMajorGridColor.Text = "X Axis Major GridLine Color";
        this.button_XAxisMajorGridColor.UseVisualStyleBackColor = false;
        this.button_XAxisMajorGridColor.Click += new System.EventHandler(this.button_XAxisMajorGridColor_Click);
        // 
        // button_YAxisMinorGridColor
        // 
        this.button_YAxisMinorGridColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_YAxisMinorGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_YAxisMinorGridColor.Location = new System.Drawing.Point(104, 124);
        this.button_YAxisMinorGridColor.Name = "button_YAxisMinorGridColor";
        this.button_YAxisMinorGridColor.Size = new System.Drawing.Size(156, 23);
        this.button_YAxisMinorGridColor.TabIndex = 6;
        this.button_YAxisMinorGridColor.Text = "Y Axis Minor GridLine Color";
        this.button_YAxisMinorGridColor.UseVisualStyleBackColor = false;
        this.button_YAxisMinorGridColor.Click += new System.EventHandler(this.button_YAxisMinorGridColor_Click);
        // 
        // button_YAxisMajorGridColor
        // 
        this.button_YAxisMajorGridColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_YAxisMajorGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_YAxisMajorGridColor.Location = new System.Drawing.Point(81, 95);
        this.button_YAxisMajorGridColor.Name = "button_YAxisMajorGridColor";
        this.button_YAxisMajorGridColor.Size = new System.Drawing.Size(156, 23);
        this.button_YAxisMajorGridColor.TabIndex = 5;
        this.button_YAxisMajorGridColor.Text = "Y Axis Major GridLine Color";
        this.button_YAxisMajorGridColor.UseVisualStyleBackColor = false;
        this.button_YAxisMajorGridColor.Click += new System.EventHandler(this.button_YAxisMajorGridColor_Click);
        // 
        // button_GraphPaneColor
        // 
        this.button_GraphPaneColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_GraphPaneColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_GraphPaneColor.Location = new System.Drawing.Point(12, 414);
        this.button_GraphPaneColor.Name = "button_GraphPaneColor";
        this.button_GraphPaneColor.Size = new System.Drawing.Size(102, 23);
        this.button_GraphPaneColor.TabIndex = 3;
        this.button_GraphPaneColor.Text = "Graph Pane Color";
        this.button_GraphPaneColor.UseVisualStyleBackColor = false;
        this.button_GraphPaneColor.Click += new System.EventHandler(this.button_GraphPaneColor_Click);
        // 
        // button_ChartBackColor
        // 
        this.button_ChartBackColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_ChartBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_ChartBackColor.Location = new System.Drawing.Point(250, 209);
        this.button_ChartBackColor.Name = "button_ChartBackColor";
        this.button_ChartBackColor.Size = new System.Drawing.Size(102, 23);
        this.button_ChartBackColor.TabIndex = 4;
        this.button_ChartBackColor.Text = "Chart Back Color";
        this.button_ChartBackColor.UseVisualStyleBackColor = false;
        this.button_ChartBackColor.Click += new System.EventHandler(this.button_ChartBackColor_Click);
        // 
        // button_XAxisLAbelColor
        // 
        this.button_XAxisLAbelColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_XAxisLAbelColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_XAxisLAbelColor.Location = new System.Drawing.Point(343, 413);
        this.button_XAxisLAbelColor.Name = "button_XAxisLAbelColor";
        this.button_XAxisLAbelColor.Size = new System.Drawing.Size(102, 23);
        this.button_XAxisLAbelColor.TabIndex = 2;
        this.button_XAxisLAbelColor.Text = "X Axis Label Color";
        this.button_XAxisLAbelColor.UseVisualStyleBackColor = false;
        this.button_XAxisLAbelColor.Click += new System.EventHandler(this.button_XAxisLAbelColor_Click);
        // 
        // button_YAxisLabelColor
        // 
        this.button_YAxisLabelColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_YAxisLabelColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_YAxisLabelColor.Location = new System.Drawing.Point(38, 209);
        this.button_YAxisLabelColor.Name = "button_YAxisLabelColor";
        this.button_YAxisLabelColor.Size = new System.Drawing.Size(102, 23);
        this.button_YAxisLabelColor.TabIndex = 1;
        this.button_YAxisLabelColor.Text = "Y Axis Label Color";
        this.button_YAxisLabelColor.UseVisualStyleBackColor = false;
        this.button_YAxisLabelColor.Click += new System.EventHandler(this.button_YAxisLabelColor_Click);
        // 
        // button_TitleLabelColor
        // 
        this.button_TitleLabelColor.BackColor = global::System.Drawing.Color.Transparent;
        this.button_TitleLabelColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.button_TitleLabelColor.Location = new System.Drawing.Point(316, 27);
        this.button_TitleLabelColor.Name = "button_TitleLabelColor";
        this.button_TitleLabelColor.Size = new System.Drawing.Size(102, 23);
        this.button_TitleLabelColor.TabIndex = 0;
        this.button_TitleLabelColor.Text = "Title Label Color";
        this.button_TitleLabelColor.UseVisualStyleBackColor = false;
        this.button_TitleLabelColor.Click += new System.EventHandler(this.button_TitleLabelColor_Click);
        // 
        // zedGraphControl1
        // 
        this.zedGraphControl1.Enabled = false;
        this.zedGraphControl1.Location = new System.Drawing.Point(6, 19);
        this.zedGraphControl1.Name = "zedGraphControl1";
        this.zedGraphControl1.PointValueFormat = "E4";
        this.zedGraphControl1.ScrollGrace = 0D;
        this.zedGraphControl1.ScrollMaxX = 0D;
        this.zedGraphControl1.ScrollMaxY = 0D;
        this.zedGraphControl1.ScrollMaxY2 = 0D;
        this.zedGraphControl1.ScrollMinX = 0D;
        this.zedGraphControl1.ScrollMinY = 0D;
        this.zedGraphControl1.ScrollMinY2 = 0D;
        this.zedGraphControl1.Size = new System.Drawing.Size(569, 424);
        this.zedGraphControl1.TabIndex = 0;
        // 
        // button_Apply
        // 
        this.button_Apply.Location = new System.Drawing.Point(229, 490);
        this.button_Apply.Name = "button_Apply";
        this.button_Apply.Size = new System.Drawing.Size(150, 35);
        this.button_Apply.TabIndex = 3;
        this.button_Apply.Text = "Apply";
        this.button_Apply.UseVisualStyleBackColor = true;
        this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
        // 
        // button_Cancel
        // 
        this.button_Cancel.Location = new System.Drawing.Point(436, 490);
        this.button_Cancel.Name = "button_Cancel";
        this.button_Cancel.Size = new System.Drawing.Size(150, 35);
        this.button_Cancel.TabIndex = 4;
        this.button_Cancel.Text = "Cancel";
        this.button_Cancel.UseVisualStyleBackColor = true;
        this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
        // 
        // button_OK
        // 
        this.button_OK.Location = new System.Drawing.Point(18, 490);
        this.button_OK.Name = "button_OK";
        this.button_OK.Size = new System.Drawing.Size(150, 35);
        this.button_OK.TabIndex = 2;
        this.button_OK.Text = "OK";
        this.button_OK.UseVisualStyleBackColor = true;
        this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
        // 
        // button_RestoreDefaults
        // 
        this.button_RestoreDefaults.Location = new System.Drawing.Point(12, 4);
        this.button_RestoreDefaults.Name = "button_RestoreDefaults";
        this.button_RestoreDefaults.Size = new System.Drawing.Size(114, 25);
        this.button_RestoreDefaults.TabIndex = 0;
        this.button_RestoreDefaults.Text = "Restore Defaults";
        this.button_RestoreDefaults.UseVisualStyleBackColor = true;
        this.button_RestoreDefaults.Click += new System.EventHandler(this.button_RestoreDefaults_Click);
        // 
        // Form_DisplayProperties
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(606, 539);
        this.Controls.Add(this.button_RestoreDefaults);
        this.Controls.Add(this.button_Apply);
        this.Controls.Add(this.button_Cancel);
        this.Controls.Add(this.button_OK);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form_DisplayProperties";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Display Properties";
        this.groupBox1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button button_TitleLabelColor;
        private System.Windows.Forms.Button button_YAxisLabelColor;
        private System.Windows.Forms.Button button_XAxisLAbelColor;
        private System.Windows.Forms.Button button_ChartBackColor;
        private System.Windows.Forms.Button button_GraphPaneColor;
        private System.Windows.Forms.Button button_YAxisMajorGridColor;
        private System.Windows.Forms.Button button_YAxisMinorGridColor;
        private System.Windows.Forms.Button button_XAxisMinorGridColor;
        private System.Windows.Forms.Button button_XAxisMajorGridColor;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_RestoreDefaults;
    }
}
