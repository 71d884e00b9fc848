// Stands in for Microcharts' enums: how a line chart joins its points, draws them, and turns its labels.
namespace Microcharts
{
    public enum LineMode
    {
        None,
        Spline,
        Straight
    }

    public enum PointMode
    {
        None,
        Circle,
        Square
    }

    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
