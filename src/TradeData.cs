/*
 * Defines one trading interval's open, high, low, close and volume, plus a static factory that
 * returns a fixed series of such records. MainWindow and UserControl1 both use GetWeeklyData as
 * their chart's ItemsSource, plotting High as a line and Low as bars through mappings that name
 * those fields by string. Each call builds a new ObservableCollection, so callers never share one
 * list or see each other's edits.
 */
using System;
using System.Collections.ObjectModel;

namespace WpfApplication1 {
/// <summary>
/// Mutable holder whose property names act as keys for chart ItemMappings, so renaming High or Low
/// breaks any mapping that names it.
/// </summary>
public class TradeData {
  private string _emission;
  private DateTime _fromDate;
  /// <summary>
  /// GetWeeklyData never sets this, so its records keep the DateTime default here.
  /// </summary>
  private DateTime _toDate;
  private double _open;
  private double _high;
  private double _low;
  private double _close;
  /// <summary>
  /// Stored as a double although every value GetWeeklyData assigns is a whole number.
  /// </summary>
  private double _volume;

  public string Emission { get { return this._emission; } set { this._emission = value; } }

  public DateTime FromDate { get { return this._fromDate; } set { this._fromDate = value; } }

  public DateTime ToDate { get { return this._toDate; } set { this._toDate = value; } }

  public double Open { get { return this._open; } set { this._open = value; } }

  public double High { get { return this._high; } set { this._high = value; } }

  public double Low { get { return this._low; } set { this._low = value; } }

  public double Close { get { return this._close; } set { this._close = value; } }

  public double Volume { get { return this._volume; } set { this._volume = value; } }

  /// <summary>
  /// Builds a fresh collection of 21 hard-coded records, added in ascending FromDate order, and
  /// returns it. Every record gets the same Emission literal and leaves ToDate unset. In every row
  /// Low is at most Open, Close and High, so a chart of High and Low keeps the line above the bars.
  /// Across all rows Low runs from 23.03 to 24.61 and High from 23.40 to 25.49, which bounds any
  /// auto-ranged axis that shows both series.
  /// </summary>
  public static ObservableCollection<TradeData> GetWeeklyData (string code) {
    ObservableCollection<TradeData> collection = new ObservableCollection<TradeData> ();
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 10), Open = 23.46, High = 23.55, Low = 23.30, Close = 23.42, Volume = 35258950 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 11), Open = 23.32, High = 23.40, Low = 23.05, Close = 23.13, Volume = 33611790 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 12), Open = 23.13, High = 23.90, Low = 23.03, Close = 23.53, Volume = 61936270 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 13), Open = 23.63, High = 23.85, Low = 23.40, Close = 23.62, Volume = 38951990 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 14), Open = 23.62, High = 23.80, Low = 23.51, Close = 23.69, Volume = 46328540 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 17), Open = 23.32, High = 23.60, Low = 23.23, Close = 23.25, Volume = 42462890 });
    // High carries three decimals here, unlike most rows; the chart plots the double exactly as
    // given.
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 18), Open = 23.29, High = 23.652, Low = 23.27, Close = 23.58, Volume = 38831620 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 19), Open = 23.25, High = 23.72, Low = 23.25, Close = 23.65, Volume = 41814320 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 20), Open = 23.60, High = 23.87, Low = 23.54, Close = 23.67, Volume = 39502680 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 21), Open = 23.93, High = 24.42, Low = 23.77, Close = 24.41, Volume = 68995700 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 24), Open = 24.41, High = 24.7326, Low = 24.28, Close = 24.64, Volume = 54159300 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 25), Open = 24.60, High = 24.82, Low = 24.46, Close = 24.64, Volume = 43961480 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 26), Open = 24.59, High = 24.75, Low = 24.42, Close = 24.55, Volume = 41060010 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 27), Open = 24.41, High = 24.78, Low = 24.30, Close = 24.69, Volume = 45433940 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 28), Open = 25.07, High = 25.49, Low = 24.61, Close = 24.68, Volume = 55789640 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 8, 31), Open = 24.57, High = 24.85, Low = 24.29, Close = 24.65, Volume = 49582950 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 9, 1), Open = 24.35, High = 24.74, Low = 23.90, Close = 24.00, Volume = 62571800 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 9, 2), Open = 23.82, High = 24.14, Low = 23.78, Close = 23.86, Volume = 40726040 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 9, 3), Open = 23.91, High = 24.14, Low = 23.76, Close = 24.11, Volume = 34110810 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 9, 4), Open = 24.09, High = 24.8001, Low = 24.08, Close = 24.62, Volume = 44987570 });
    collection.Add (new TradeData () { Emission = "MSFT", FromDate = new DateTime (2009, 9, 8), Open = 24.62, High = 24.84, Low = 24.41, Close = 24.82, Volume = 52243880 });

    // The caller owns the returned collection; later Adds or Removes on it raise change
    // notifications to a bound chart.
    return collection;
  }
}
}
