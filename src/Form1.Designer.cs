using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DemoUI {
  partial class Form1 {
    private IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null))
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ChartArea chartArea2 = new ChartArea();
      Legend legend2 = new Legend();
      Series series2 = new Series();
      this.chrBarGraph = new Chart();
      this.txtCurrencyRate = new TextBox();
      this.label1 = new Label();
      this.label2 = new Label();
      this.txtValue = new TextBox();
      this.btnEnter = new Button();
      this.pnlTopBar = new Panel();
      this.btnClose = new Button();
      this.btnClear = new Button();
      ((ISupportInitialize)this.chrBarGraph).BeginInit();
      this.pnlTopBar.SuspendLayout();
      this.SuspendLayout();
      this.chrBarGraph.BackColor = SystemColors.AppWorkspace;
      this.chrBarGraph.BackGradientStyle = GradientStyle.Center;
      chartArea2.Name = "ChartArea1";
      this.chrBarGraph.ChartAreas.Add(chartArea2);
      legend2.Name = "Legend1";
      this.chrBarGraph.Legends.Add(legend2);
      this.chrBarGraph.Location = new Point(378, 44);
      this.chrBarGraph.Name = "chrBarGraph";
      this.chrBarGraph.Palette = ChartColorPalette.Pastel;
      series2.ChartArea = "ChartArea1";
      series2.Legend = "Legend1";
      series2.Name = "Currency Rate";
      this.chrBarGraph.Series.Add(series2);
      this.chrBarGraph.Size = new Size(668, 412);
      this.chrBarGraph.TabIndex = 0;
      this.chrBarGraph.Text = "chart1";
      this.txtCurrencyRate.Font = new Font("Calibri", 14f);
      this.txtCurrencyRate.Location = new Point(34, 83);
      this.txtCurrencyRate.Multiline = true;
      this.txtCurrencyRate.Name = "txtCurrencyRate";
      this.txtCurrencyRate.Size = new Size(295, 35);
      this.txtCurrencyRate.TabIndex = 2;
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Calibri", 14f);
      this.label1.ForeColor = Color.White;
      this.label1.Location = new Point(34, 44);
      this.label1.Name = "label1";
      this.label1.Size = new Size(118, 23);
      this.label1.TabIndex = 3;
      this.label1.Text = "Currency Rate";
      this.label2.AutoSize = true;
      this.label2.Font = new Font("Calibri", 14f);
      this.label2.ForeColor = Color.White;
      this.label2.Location = new Point(34, 177);
      this.label2.Name = "label2";
      this.label2.Size = new Size(52, 23);
      this.label2.TabIndex = 5;
      this.label2.Text = "Value";
      this.txtValue.Font = new Font("Calibri", 14f);
      this.txtValue.Location = new Point(34, 216);
      this.txtValue.Multiline = true;
      this.txtValue.Name = "txtValue";
      this.txtValue.Size = new Size(295, 35);
      this.txtValue.TabIndex = 4;
      this.btnEnter.FlatStyle = FlatStyle.Flat;
      this.btnEnter.Font = new Font("Calibri", 14f);
      this.btnEnter.ForeColor = Color.White;
      this.btnEnter.Location = new Point(92, 302);
      this.btnEnter.Name = "btnEnter";
      this.btnEnter.Size = new Size(171, 46);
      this.btnEnter.TabIndex = 6;
      this.btnEnter.Text = "Enter";
      this.btnEnter.UseVisualStyleBackColor = true;
      this.pnlTopBar.Controls.Add(this.btnClose);
      this.pnlTopBar.Location = new Point(1, 1);
      this.pnlTopBar.Name = "pnlTopBar";
      this.pnlTopBar.Size = new Size(1057, 35);
      this.pnlTopBar.TabIndex = 7;
      this.btnClose.FlatStyle = FlatStyle.Flat;
      this.btnClose.ForeColor = Color.White;
      this.btnClose.Location = new Point(1025, 3);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new Size(27, 27);
      this.btnClose.TabIndex = 8;
      this.btnClose.Text = "X";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClear.FlatStyle = FlatStyle.Flat;
      this.btnClear.Font = new Font("Calibri", 14f);
      this.btnClear.ForeColor = Color.White;
      this.btnClear.Location = new Point(92, 364);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new Size(171, 46);
      this.btnClear.TabIndex = 8;
      this.btnClear.Text = "Clear";
      this.btnClear.UseVisualStyleBackColor = true;
      this.AutoScaleDimensions = new SizeF(6f, 14f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.SlateGray;
      this.ClientSize = new Size(1058, 470);
      this.Controls.Add(this.btnClear);
      this.Controls.Add(this.pnlTopBar);
      this.Controls.Add(this.btnEnter);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.txtValue);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txtCurrencyRate);
      this.Controls.Add(this.chrBarGraph);
      this.Font = new Font("Calibri", 9f);
      this.Name = "Form1";
      this.Text = "Form1";
      ((ISupportInitialize)this.chrBarGraph).EndInit();
      this.pnlTopBar.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Chart chrBarGraph;
    private TextBox txtCurrencyRate;
    private Label label1;
    private Label label2;
    private TextBox txtValue;
    private Button btnEnter;
    private Panel pnlTopBar;
    private Button btnClose;
    private Button btnClear;
  }
}
