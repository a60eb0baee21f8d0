/*
 * Checks ChartData's change notification. Setting YValue or BubbleSize to the value it already
 * holds raises nothing, but NaN raises PropertyChanged on every set. Setting values with no
 * handler attached must neither throw nor lose them.
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApplication1.Tests {
public class ChartDataTests {
  [Fact]
  public void OnlyChangedValuesAndNaNRaisePropertyChanged () {
    ChartData point = new ChartData ();
    List<string> raised = new List<string> ();
    point.PropertyChanged += (sender, e) => raised.Add (e.PropertyName);

    point.YValue = 3;
    point.BubbleSize = 7;
    point.YValue = 3;
    point.BubbleSize = 7;
    Assert.Equal (new [] { "YValue", "BubbleSize" }, raised);

    raised.Clear ();
    // NaN compares unequal even to itself, so each repeated NaN set is expected to raise again:
    // four names for four sets.
    point.YValue = double.NaN;
    point.YValue = double.NaN;
    point.BubbleSize = double.NaN;
    point.BubbleSize = double.NaN;
    Assert.Equal (new [] { "YValue", "YValue", "BubbleSize", "BubbleSize" }, raised);
  }

  [Fact]
  public void SetWithNoHandlerRaisesNoError () {
    ChartData point = new ChartData ();

    point.YValue = 2;
    point.BubbleSize = 5;

    Assert.Equal (2, point.YValue);
    Assert.Equal (5, point.BubbleSize);
  }
}
}
