/*
 * Toggles the same High line and Low bar series of weekly trade data as MainWindow, on a chart
 * whose Y axis is fixed rather than auto-ranged. The Checked handlers set the ItemsSource only
 * when the other box is clear, so both series share one data load. The Unchecked handlers remove
 * their mapping and clear the source once neither box is checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WpfApplication1 {
public partial class UserControl1 : UserControl {
  /// <summary>
  /// Static and separate from MainWindow's fields of the same name, so the two views never touch
  /// each other's mappings; every UserControl1 instance shares these.
  /// </summary>
  public static Telerik.Windows.Controls.Charting.SeriesMapping mapping1;
  public static Telerik.Windows.Controls.Charting.SeriesMapping mapping2 = null;

  public UserControl1 () {
    this.InitializeComponent ();
    this.radChart.DefaultView.ChartArea.AxisY.AutoRange = false;
    // With a range of 0 to 100 in steps of 10 the axis shows 11 ticks, and trade values between
    // 23.03 and 25.49 all fall between the 20 and 30 ticks.
    this.radChart.DefaultView.ChartArea.AxisY.MinValue = 0;
    this.radChart.DefaultView.ChartArea.AxisY.MaxValue = 100;
    this.radChart.DefaultView.ChartArea.AxisY.Step = 10;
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
