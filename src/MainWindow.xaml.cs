/*
 * Toggles two series of the same weekly trade data on a Telerik chart: one checkbox adds a line
 * series of High values, the other a bar series of Low values. Each Checked handler loads the data
 * only when the other box is clear, so both series share one ItemsSource. Each Unchecked handler
 * removes its mapping and clears the source once neither box is checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WpfApplication1 {
public partial class MainWindow : Window {
  /// <summary>
  /// Static, so every window instance shares it; each Checked handler overwrites it and the
  /// matching Unchecked handler removes whatever it holds.
  /// </summary>
  public static Telerik.Windows.Controls.Charting.SeriesMapping mapping1;
  public static Telerik.Windows.Controls.Charting.SeriesMapping mapping2 = null;

  public MainWindow () {
    this.InitializeComponent ();
    // The as cast yields null when the keyed resource is not a Style.
    this.radChart.DefaultView.ChartArea.Legend.Style = this.Resources ["ChartLegendStyle1"] as Style;
  }

  private void Series1_Checked (object sender, RoutedEventArgs e) {
    if (this.Series2.IsChecked == false) {
      this.radChart.ItemsSource = TradeData.GetWeeklyData ("MSFT");
    }

    mapping1 = new Telerik.Windows.Controls.Charting.SeriesMapping ();
    mapping1.SeriesDefinition = new Telerik.Windows.Controls.Charting.LineSeriesDefinition ();
    Telerik.Windows.Controls.Charting.ItemMapping highItemMapping;
    highItemMapping = new Telerik.Windows.Controls.Charting.ItemMapping ();
    highItemMapping.FieldName = "High";
    mapping1.ItemMappings.Add (highItemMapping);
    this.radChart.SeriesMappings.Add (mapping1);
    // Rebind makes the chart pick up the mapping added above.
    this.radChart.Rebind ();
  }

  private void Series2_Checked (object sender, RoutedEventArgs e) {
    if (this.Series1.IsChecked == false) {
      this.radChart.ItemsSource = TradeData.GetWeeklyData ("MSFT");
    }

    mapping2 = new Telerik.Windows.Controls.Charting.SeriesMapping ();
    mapping2.SeriesDefinition = new Telerik.Windows.Controls.Charting.BarSeriesDefinition ();
    Telerik.Windows.Controls.Charting.ItemMapping lowItemMapping;
    lowItemMapping = new Telerik.Windows.Controls.Charting.ItemMapping ();
    lowItemMapping.FieldName = "Low";
    mapping2.ItemMappings.Add (lowItemMapping);
    this.radChart.SeriesMappings.Add (mapping2);
    this.radChart.Rebind ();
  }

  private void Series1_Unchecked (object sender, RoutedEventArgs e) {
    this.radChart.SeriesMappings.Remove (mapping1);
    if (this.Series2.IsChecked == false)
      this.radChart.ItemsSource = "";
    this.radChart.Rebind ();
  }

  private void Series2_Unchecked (object sender, RoutedEventArgs e) {
    this.radChart.SeriesMappings.Remove (mapping2);
    if (this.Series1.IsChecked == false)
      this.radChart.ItemsSource = "";
    this.radChart.Rebind ();
  }
}
}
