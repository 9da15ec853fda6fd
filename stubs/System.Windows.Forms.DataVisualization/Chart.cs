// Replacement of the charting library, for running under Mono, whose own copy throws
// NotImplementedException: only the members that DemoUI uses, drawing one plain column per point.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting {
  public enum GradientStyle { None, Center }

  public enum ChartColorPalette { None, Pastel }

  public class ChartArea {
    public string Name { get; set; }
  }

  public class Legend {
    public string Name { get; set; }
  }

  public class Series {
    public string Name { get; set; }
    public string ChartArea { get; set; }
    public string Legend { get; set; }
    public DataPointCollection Points { get; } = new DataPointCollection();
  }

  public class DataPoint {
    public string AxisLabel { get; set; }
    public double[] YValues { get; set; }
  }

  public class DataPointCollection : Collection<DataPoint> {
    internal Chart Chart;

    // The Y values are converted to numbers first, so that text that is not a number throws and
    // adds no point.
    public void AddXY(object xValue, params object[] yValue) {
      this.Add(new DataPoint { AxisLabel = xValue.ToString(), YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray() });
    }

    protected override void InsertItem(int index, DataPoint item) {
      base.InsertItem(index, item);
      this.Chart?.Invalidate();
    }

    protected override void ClearItems() {
      base.ClearItems();
      this.Chart?.Invalidate();
    }
  }

  public class SeriesCollection : Collection<Series> {
    private readonly Chart chart;

    internal SeriesCollection(Chart chart) {
      this.chart = chart;
    }

    // An unknown name throws InvalidOperationException.
    public Series this[string name] => this.First(series => series.Name == name);

    protected override void InsertItem(int index, Series item) {
      item.Points.Chart = this.chart;
      base.InsertItem(index, item);
    }
  }

  public class Chart : Control, ISupportInitialize {
    public Chart() {
      this.Series = new SeriesCollection(this);
    }

    public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
    public List<Legend> Legends { get; } = new List<Legend>();
    public SeriesCollection Series { get; }
    public List<string> Titles { get; } = new List<string>();
    public GradientStyle BackGradientStyle { get; set; }
    public ChartColorPalette Palette { get; set; }

    public void BeginInit() { }

    public void EndInit() { }

    // Titles centred at the top, then the series' names as the legend, then one column per point,
    // scaled to the largest value, with its label under it.
    protected override void OnPaint(PaintEventArgs e) {
      Graphics graphics = e.Graphics;
      graphics.Clear(this.BackColor);
      float top = 0;
      foreach (string title in this.Titles) {
        graphics.DrawString(title, this.Font, Brushes.Black, (this.Width - graphics.MeasureString(title, this.Font).Width) / 2, top);
        top += this.Font.Height;
      }
      foreach (Series series in this.Series) {
        graphics.FillRectangle(Brushes.SkyBlue, this.Width - 120, top + 3, 10, 10);
        graphics.DrawString(series.Name, this.Font, Brushes.Black, this.Width - 105, top);
        top += this.Font.Height;
      }
      List<DataPoint> points = this.Series.SelectMany(series => series.Points).ToList();
      double max = points.Select(point => point.YValues[0]).DefaultIfEmpty().Max();
      float bottom = this.Height - this.Font.Height;
      float width = (float)this.Width / Math.Max(points.Count, 1);
      for (int i = 0; i < points.Count; i++) {
        float height = max > 0 ? (float)(points[i].YValues[0] / max * (bottom - top)) : 0;
        graphics.FillRectangle(Brushes.SkyBlue, i * width + width / 4, bottom - height, width / 2, height);
        graphics.DrawString(points[i].AxisLabel, this.Font, Brushes.Black, i * width + width / 4, bottom);
      }
    }
  }
}
