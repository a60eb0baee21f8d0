// Stand-in for the commercial charting library's series mappings: plain types with no WPF type,
// holding what the program maps; RadChart.Rebind reads them.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls.Charting {
public enum DataPointMember {
  YValue,
  XValue
}

public class ItemMapping {
  private string _fieldName;
  private DataPointMember _dataPointMember = DataPointMember.YValue;

  public string FieldName { get { return this._fieldName; } set { this._fieldName = value; } }

  public DataPointMember DataPointMember { get { return this._dataPointMember; } set { this._dataPointMember = value; } }
}

public class SeriesDefinition {
}

public class LineSeriesDefinition : SeriesDefinition {
}

public class BarSeriesDefinition : SeriesDefinition {
}

public class SplineSeriesDefinition : SeriesDefinition {
}

public class SeriesMapping {
  private SeriesDefinition _seriesDefinition;
  private string _legendLabel;
  private int _collectionIndex = -1;
  private Collection<ItemMapping> _itemMappings = new Collection<ItemMapping> ();

  public SeriesDefinition SeriesDefinition { get { return this._seriesDefinition; } set { this._seriesDefinition = value; } }

  public string LegendLabel { get { return this._legendLabel; } set { this._legendLabel = value; } }

  /// <summary>
  /// At 0 or more, the series reads that inner list of the chart's ItemsSource; below 0, ItemsSource itself.
  /// </summary>
  public int CollectionIndex { get { return this._collectionIndex; } set { this._collectionIndex = value; } }

  public Collection<ItemMapping> ItemMappings { get { return this._itemMappings; } }
}

public class SeriesMappingCollection : Collection<SeriesMapping> {
}
}
