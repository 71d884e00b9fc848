// Stands in for Microcharts' Chart and LineChart: the entries and settings of a chart. Nothing is drawn here; a
// renderer reads the entries.
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace Microcharts
{
    public abstract class Chart
    {
        IEnumerable<ChartEntry> _entries = Enumerable.Empty<ChartEntry>();

        public IEnumerable<ChartEntry> Entries
        {
            get => _entries;
            set => _entries = value ?? Enumerable.Empty<ChartEntry>();
        }

        public float LabelTextSize { get; set; } = 16;

        public SKColor LabelColor { get; set; } = SKColors.Gray;

        public bool IsAnimated { get; set; } = true;

        public TimeSpan AnimationDuration { get; set; } = TimeSpan.FromSeconds(1.5);
    }

    public class LineChart : Chart
    {
        public LineMode LineMode { get; set; } = LineMode.Spline;

        public PointMode PointMode { get; set; } = PointMode.Circle;

        public float PointSize { get; set; } = 14;

        public Orientation LabelOrientation { get; set; } = Orientation.Vertical;

        public Orientation ValueLabelOrientation { get; set; } = Orientation.Vertical;
    }
}
