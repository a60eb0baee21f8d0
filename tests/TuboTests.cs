/*
 * Checks the single spline series that Tubo builds and the data it points at. The source must be a
 * list holding exactly one inner list of Data, and the mapping must pick that list with
 * CollectionIndex 0. Each Data is then read through the mapping's X and Y field names, the way
 * RadChart.Rebind resolves them, and the resulting points are compared with five expected pairs.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls.Charting;
using Xunit;

namespace WpfApplication1.Tests {
public class TuboTests {
  [Fact]
  public void SplineMappingPicksThePointsOfItsInnerList () {
    Tubo tubo = new Tubo ();
    List<List<Data>> source = Assert.IsType<List<List<Data>>> (tubo.Source);
    SeriesMapping mapping = Assert.Single (tubo.Series);

    Assert.Single (source);
    Assert.IsType<SplineSeriesDefinition> (mapping.SeriesDefinition);
    Assert.Equal ("Spline Series 1", mapping.LegendLabel);
    Assert.Equal (0, mapping.CollectionIndex);

    ItemMapping x = mapping.ItemMappings.Single (m => m.DataPointMember == DataPointMember.XValue);
    ItemMapping y = mapping.ItemMappings.Single (m => m.DataPointMember == DataPointMember.YValue);
    // Single in the two lines above also proves there is exactly one X mapping and one Y mapping,
    // so each pair here is one point, in source order.
    Assert.Equal (new [] { (1.0, 1.0), (5.0, 8.0), (6.0, 1.0), (10.0, 9.0), (20.0, 0.0) },
                  source [mapping.CollectionIndex].Select (d => (Read (d, x), Read (d, y))));
  }

  private static double Read (Data data, ItemMapping mapping) {
    return (double) typeof (Data).GetProperty (mapping.FieldName).GetValue (data);
  }
}
}
