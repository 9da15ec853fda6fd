/*
 * A borderless window that reads two text fields and plots each pair as one point on a chart
 * series, with buttons to add, clear and close. The constructor builds the designer controls, then
 * strips the window frame, titles the chart, sets the icon and wires the handlers. Dragging the
 * top panel moves the window, since there is no title bar. Both button handlers find the series by
 * the name "Currency Rate", which must match the name set in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DemoUI {
  public partial class Form1 : Form {
    public const int WM_NCLBUTTONDOWN = 0xA1;
    public const int HT_CAPTION = 0x2;

    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    [DllImport("user32.dll")]
    public static extern bool ReleaseCapture();
    [DllImport("user32.dll")]
    public static extern bool DestroyIcon(IntPtr hIcon);
    /// <summary>
    /// Releasing capture and sending a left-button-down on the caption area makes Windows run its
    /// own window drag, replacing the removed title bar.
    /// </summary>
    private void PnlTopBar_MouseDown(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Left) {
        ReleaseCapture();
        SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
      }
    }

    public Form1() {
      InitializeComponent();
      this.InitForm();
    }

    private void InitForm() {
      this.InitShape();
      this.InitEvent();
    }

    private void InitShape() {
      this.FormBorderStyle = FormBorderStyle.None;
      this.ControlBox = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;

      this.chrBarGraph.Titles.Add("Value of Currency Rate");
      IntPtr hIcon = Properties.Resources.DemoUi.GetHicon();
      // The clone gives the form its own icon, so the native handle made by GetHicon can be
      // destroyed next without leaking.
      this.Icon = (Icon)Icon.FromHandle(hIcon).Clone();
      DestroyIcon(hIcon);
    }

    private void InitEvent() {
      this.btnClose.Click += (sender, evnt) => this.Close();
      this.Load += new EventHandler(this.Form1_Load);
      this.btnEnter.Click += new EventHandler(this.BtnEnter_Click);
      this.btnClear.Click += new EventHandler(this.BtnClear_Click);
      pnlTopBar.MouseDown += new MouseEventHandler(this.PnlTopBar_MouseDown);
    }
    private void BtnClear_Click(object sender, EventArgs e) {
      if (this.chrBarGraph.Series["Currency Rate"].Points.Count > 0)
        this.chrBarGraph.Series["Currency Rate"].Points.Clear();

      this.txtCurrencyRate.Text = "";
      this.txtValue.Text = "";
      this.txtCurrencyRate.Focus();
    }
    private void BtnEnter_Click(object sender, EventArgs e) {
      try {
        if (this.txtCurrencyRate.TextLength != 0 && this.txtValue.TextLength != 0) {
          // Both fields are added as raw text, with no numeric parsing: the first box gives the x
          // value and the second the y value.
          this.chrBarGraph.Series["Currency Rate"].Points.AddXY(this.txtCurrencyRate.Text, this.txtValue.Text);
          this.txtCurrencyRate.Text = "";
          this.txtValue.Text = "";
          this.txtCurrencyRate.Focus();
        } else {
          MessageBox.Show("Please input the empty field!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          // If the rate box has text, the value box must be the empty one.
          if (this.txtCurrencyRate.TextLength == 0)
            this.txtCurrencyRate.Focus();
          else this.txtValue.Focus();
        }
      } catch(Exception ex) {
        MessageBox.Show(ex.Source + "\r\n" + ex.StackTrace);
      }
    }

    private void Form1_Load(object sender, EventArgs e) {
      // This centres the form in the working area; for example, a width of 1366 and a form width
      // of 1058 give Left = 154.
      this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
      this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
    }
  }
}
