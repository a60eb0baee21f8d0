/*
 * Supplies a chart with point data and a matching series definition as two bindable properties.
 * Source returns a list holding one list of five X/Y points. Series returns one spline mapping
 * whose CollectionIndex 0 selects that inner list, mapping X to the X value and Y to the Y value.
 * Each get builds new objects.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls.Charting;

namespace WpfApplication1 {
public class Tubo {
  public object Source {
    get {
      List<List<Data>> values = new List<List<Data>> ();
      values.Add (new List<Data> (new Data [] {
                                  new Data () { X = 1, Y = 1 },
                                  new Data () { X = 5, Y = 8 },
                                  new Data () { X = 6, Y = 1 },
                                  new Data () { X = 10, Y = 9 },
                                  new Data () { X = 20, Y = 0 }
                                  }));

      return values;
    }
  }

  public SeriesMappingCollection Series {
    get {
      SeriesMappingCollection seriesMappingCollection = new SeriesMappingCollection ();

      SeriesMapping s1 = new SeriesMapping ();
      s1.SeriesDefinition = new SplineSeriesDefinition ();
      s1.LegendLabel = "Spline Series 1";
      s1.CollectionIndex = 0;

      s1.ItemMappings.Add (new ItemMapping () { DataPointMember = DataPointMember.XValue, FieldName = "X" });
      s1.ItemMappings.Add (new ItemMapping () { DataPointMember = DataPointMember.YValue, FieldName = "Y" });

      seriesMappingCollection.Add (s1);

      return seriesMappingCollection;
    }
  }
}
}
