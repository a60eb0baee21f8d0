/*
 * Holds an X/Y pair of doubles, plotted as points by Tubo.
 */
namespace WpfApplication1 {
public class Data {
  private double _x;
  private double _y;

  public double X { get { return this._x; } set { this._x = value; } }
  public double Y { get { return this._y; } set { this._y = value; } }
}
}
