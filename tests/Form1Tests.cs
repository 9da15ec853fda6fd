/*
 * Tests Form1 through its named controls: each test gets a new form, fills the two text boxes,
 * clicks buttons, and checks the chart's "Currency Rate" series, the fields and the focus. Message
 * boxes are read and closed by a timer that keeps ticking inside their modal loop. The drag test
 * moves the real pointer with the external xdotool command.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DemoUI.Tests {
  // Each test shows a new Form1, as Program starts it, and works it through its controls.
  public class Form1Tests : IDisposable {
    /// <summary>
    /// xUnit builds a new instance of the class for each test and calls Dispose after it, so no
    /// test sees another's points.
    /// </summary>
    private readonly Form1 form = new Form1();

    public Form1Tests() {
      this.form.Show();
      // Lets queued layout and paint messages run before any test asserts.
      Application.DoEvents();
    }

    public void Dispose() {
      this.form.Dispose();
    }

    private T Find<T>(string name) where T : Control {
      // Searches nested containers too; a missing name throws IndexOutOfRangeException rather than
      // returning null.
      return (T)this.form.Controls.Find(name, true)[0];
    }

    private Chart Chart => this.Find<Chart>("chrBarGraph");

    private void Fill(string rate, string value) {
      this.Find<TextBox>("txtCurrencyRate").Text = rate;
      this.Find<TextBox>("txtValue").Text = value;
    }

    private void Enter(string rate, string value) {
      this.Fill(rate, value);
      this.Find<Button>("btnEnter").PerformClick();
    }

    // Runs the action and returns the caption of the message box it shows, closed by a timer.
    private string MessageBoxCaption(Action action) {
      string caption = null;
      using (var timer = new System.Windows.Forms.Timer { Interval = 100 }) {
        timer.Tick += (sender, e) => {
          // The message box is the only open form other than the test form.
          Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != this.form);
          if (box != null) {
            caption = box.Text;
            box.Close();
          }
        };
        timer.Start();
        // Blocks while a modal box is open; if no box appears, the caption stays null.
        action();
      }
      return caption;
    }

    [Fact]
    public void OpensCentredWithIconAndTitledChart() {
      Rectangle area = Screen.PrimaryScreen.WorkingArea;
      Assert.Equal(new Point((area.Width - this.form.Width) / 2, (area.Height - this.form.Height) / 2), this.form.Location);
      Assert.Equal(Color.White.ToArgb(), this.form.Icon.ToBitmap().GetPixel(16, 16).ToArgb());
      Assert.Equal(new[] { "Value of Currency Rate" }, this.Chart.Titles);
    }

    [Fact]
    public void CloseButtonClosesTheForm() {
      this.Find<Button>("btnClose").PerformClick();
      Assert.True(this.form.IsDisposed);
    }

    [Fact]
    public void EnterAddsAColumnAndEmptiesTheFields() {
      this.Enter("USD", "1.25");
      this.Enter("EUR", "0.9");
      DataPointCollection points = this.Chart.Series["Currency Rate"].Points;
      Assert.Equal(new[] { "USD", "EUR" }, points.Select(point => point.AxisLabel));
      Assert.Equal(new[] { 1.25, 0.9 }, points.Select(point => point.YValues[0]));
      // The joined text is empty only if both fields are empty.
      Assert.Equal("", this.Find<TextBox>("txtCurrencyRate").Text + this.Find<TextBox>("txtValue").Text);
    }

    [Fact]
    public void ClearEmptiesTheChartAndTheFields() {
      this.Enter("USD", "1.25");
      this.Fill("EUR", "0.9");
      this.Find<Button>("btnClear").PerformClick();
      Assert.Empty(this.Chart.Series["Currency Rate"].Points);
      Assert.Equal("", this.Find<TextBox>("txtCurrencyRate").Text + this.Find<TextBox>("txtValue").Text);
    }

    [Fact]
    public void EnterWithAnEmptyOrWrongFieldAddsNoPoint() {
      Assert.Equal("Warning!", this.MessageBoxCaption(() => this.Enter("USD", "")));
      // After the warning, focus moves to the field that was empty.
      Assert.Same(this.Find<TextBox>("txtValue"), this.form.ActiveControl);
      Assert.Equal("Warning!", this.MessageBoxCaption(() => this.Enter("", "1.25")));
      Assert.Same(this.Find<TextBox>("txtCurrencyRate"), this.form.ActiveControl);
      // Any caption will do for text that is not a number.
      Assert.NotNull(this.MessageBoxCaption(() => this.Enter("USD", "abc")));
      Assert.Empty(this.Chart.Series["Currency Rate"].Points);
    }

    [Fact]
    public void DraggingTheTopBarMovesTheForm() {
      Point start = this.form.Location;
      // (500, 15) is in panel coordinates and is converted to screen coordinates for xdotool.
      Point press = this.Find<Panel>("pnlTopBar").PointToScreen(new Point(500, 15));
      Process xdotool = Process.Start("xdotool", $"mousemove {press.X} {press.Y} mousedown 1 sleep 0.3 mousemove {press.X + 50} {press.Y + 40} sleep 0.3 mouseup 1 sleep 0.3");
      // The form handles the pointer events on this thread, so messages are pumped until xdotool
      // exits.
      while (!xdotool.HasExited) {
        Application.DoEvents();
        Thread.Sleep(10);
      }
      Application.DoEvents();
      // The form moves by the same 50 by 40 offset as the pointer.
      Assert.Equal(new Point(start.X + 50, start.Y + 40), this.form.Location);
    }
  }
}
