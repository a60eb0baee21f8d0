// Stand-in for the commercial charting library's chart control. A chart is a renderer and is not
// rebuilt here: it draws nothing, but Rebind binds the mapped series to points for real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.Charting;

[assembly: XmlnsDefinition ("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls {
public class RadChart : Control {
  private ChartDefaultView _defaultView = new ChartDefaultView ();
  private object _itemsSource;
  private SeriesMappingCollection _seriesMappings = new SeriesMappingCollection ();
  private List<List<Point>> _seriesPoints = new List<List<Point>> ();

  public ChartDefaultView DefaultView { get { return this._defaultView; } }

  /// <summary>
  /// In the library's chart, ItemsSource is a dependency property; here it is a plain field. A XAML
  /// binding cannot target it, and setting it does not rebind, so SeriesPoints only changes when
  /// Rebind is called.
  /// </summary>
  public object ItemsSource { get { return this._itemsSource; } set { this._itemsSource = value; } }

  public SeriesMappingCollection SeriesMappings { get { return this._seriesMappings; } }

  /// <summary>
  /// The points of each mapped series, in the order of SeriesMappings, as of the last Rebind.
  /// </summary>
  public List<List<Point>> SeriesPoints { get { return this._seriesPoints; } }

  public void Rebind () {
    List<List<Point>> seriesPoints = new List<List<Point>> ();
    foreach (SeriesMapping mapping in this.SeriesMappings) {
      IEnumerable items = this.ItemsSource as IEnumerable;
      if (items != null && mapping.CollectionIndex >= 0)
        items = items.Cast<object> ().ElementAt (mapping.CollectionIndex) as IEnumerable;

      List<Point> points = new List<Point> ();
      foreach (object item in items ?? new object [0]) {
        Point point = new Point (points.Count, 0);
        foreach (ItemMapping itemMapping in mapping.ItemMappings) {
          double value = Convert.ToDouble (item.GetType ().GetProperty (itemMapping.FieldName).GetValue (item, null));
          if (itemMapping.DataPointMember == DataPointMember.XValue)
            point.X = value;
          else
            point.Y = value;
        }
        points.Add (point);
      }
      seriesPoints.Add (points);
    }
    this._seriesPoints = seriesPoints;
  }
}
}

namespace Telerik.Windows.Controls.Charting {
public class ChartDefaultView {
  private ChartArea _chartArea = new ChartArea ();

  public ChartArea ChartArea { get { return this._chartArea; } }
}

public class ChartArea {
  private ChartLegend _legend = new ChartLegend ();
  private AxisY _axisY = new AxisY ();

  public ChartLegend Legend { get { return this._legend; } }

  public AxisY AxisY { get { return this._axisY; } }
}

public class ChartLegend : Control {
}

public class AxisY {
  private bool _autoRange = true;
  private double _minValue;
  private double _maxValue;
  private double _step;

  public bool AutoRange { get { return this._autoRange; } set { this._autoRange = value; } }

  public double MinValue { get { return this._minValue; } set { this._minValue = value; } }

  public double MaxValue { get { return this._maxValue; } set { this._maxValue = value; } }

  public double Step { get { return this._step; } set { this._step = value; } }
}
}
