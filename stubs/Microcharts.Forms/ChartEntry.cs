// Stands in for Microcharts' ChartEntry: one value of a chart with its labels and colour.
using SkiaSharp;

namespace Microcharts
{
    public class ChartEntry
    {
        public ChartEntry(float value)
        {
            Value = value;
        }

        public float Value { get; }

        /// <summary>
        /// The text under the entry (on a line chart, the x-axis label).
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The text shown at the entry's value.
        /// </summary>
        public string ValueLabel { get; set; }

        public SKColor Color { get; set; } = SKColors.Black;
    }
}
