/*
 * Checks TradeData.GetWeeklyData. It must give 21 rows between two fixed dates, all on weekdays
 * and strictly ascending, with Low never above High and Emission set to the requested code.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xunit;

namespace WpfApplication1.Tests {
public class TradeDataTests {
  [Fact]
  public void GetWeeklyDataGivesTheSameWeekdayRowsForAnyCode () {
    ObservableCollection<TradeData> rows = TradeData.GetWeeklyData ("MSFT");

    Assert.Equal (21, rows.Count);
    Assert.Equal (new DateTime (2009, 8, 10), rows.First ().FromDate);
    Assert.Equal (new DateTime (2009, 9, 8), rows.Last ().FromDate);
    for (int i = 0; i < rows.Count; i++) {
      Assert.Equal ("MSFT", rows [i].Emission);
      Assert.InRange (rows [i].FromDate.DayOfWeek, DayOfWeek.Monday, DayOfWeek.Friday);
      Assert.True (i == 0 || rows [i].FromDate > rows [i - 1].FromDate);
      Assert.True (rows [i].Low <= rows [i].High);
    }

    // Comparing (FromDate, High, Low) tuples for two codes proves the dates and prices do not
    // depend on the code; only Emission may differ.
    Assert.Equal (rows.Select (r => (r.FromDate, r.High, r.Low)),
                  TradeData.GetWeeklyData ("IBM").Select (r => (r.FromDate, r.High, r.Low)));
  }
}
}
