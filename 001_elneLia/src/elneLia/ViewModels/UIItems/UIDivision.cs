/*
 * Builds a block of display values as a list of lines, each holding value containers in order.
 * Builder methods return the division so calls can be chained. The public Line trims strings,
 * drops blank values and puts what is left on a new line. Hyperlink adds to the last line,
 * creating one if none exists. IsEmpty and GetSingleStringValue read the finished result.
 */
using System.Collections.Generic;
using System.Linq;
using elneLia.Components;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.ViewModels.UIItems
{
    public class UIDivision : UIItem
    {
        /// <summary>
        /// Tests the containers themselves, not their Value. A division with lines but no items
        /// counts as empty.
        /// </summary>
        public bool IsEmpty => Lines.Count == 0 || Lines.All(line => line.Items.Count == 0 || line.Items.All(value => value == null));

        public string GetSingleStringValue()
        {
            // A value is returned only when there is exactly one line with exactly one item whose
            // Value is a string. A UIText added by TextLine holds a UIText object, so that case
            // gives null.
            return Lines.Count == 1 && Lines[0].Items.Count == 1 ? Lines[0].Items[0].Value as string : null;
        }

        public UIDivision Line(params object[] values)
        {
            // For example, Line(" a ", "", null, 5) yields containers "a" and 5. If every value is
            // dropped, no line is added at all.
            var items = values.Select(value => UIValue.NormalizeValue(value)).Where(value => value != null).Select(value => new UIValueContainer(value)).ToList();

            if (items.Count > 0)
            {
                // NewLine appends an empty line, and the kept items are then added to that new
                // last line.
                var lines = NewLine().Lines;
                lines[lines.Count - 1].Items.AddRange(items);
            }

            return this;
        }

        public UIDivision PropertyLabel(string text)
        {
            // Because the argument is a UIValue, this call binds to the protected overload, which
            // skips normalization and always adds a line.
            Line(new UIPropertyLabel(text));
            return this;
        }

        public UIDivision TextLine(string text, Style style = null)
        {
            // Null, empty or whitespace-only text adds nothing.
            if (!string.IsNullOrWhiteSpace(text))
            {
                Line(new UIText(text, style));
            }
            return this;
        }

        public UIDivision Hyperlink(HyperlinkType type, string value)
        {
            // Checked before the value, so Undefined throws even when the value is blank.
            if (type == HyperlinkType.Undefined)
                throw new System.ArgumentException($"Invalid hyperlink type '{type}'.", nameof(type));
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Joins the current last line instead of starting a new one, so the link can sit
                // beside earlier values.
                Value(new UIHyperlink(type, value));
            }
            return this;
        }

        /// <summary>
        /// Wraps each value as given and adds the line even when values is empty.
        /// </summary>
        protected UIDivision Line(params UIValue[] values)
        {
            var line = new UIValueLine();
            foreach (var value in values)
                line.Items.Add(new UIValueContainer(value));

            Lines.Add(line);
            return this;
        }

        protected void EnsureLine()
        {
            if (Lines.Count == 0)
            {
                Lines.Add(new UIValueLine());
            }
        }

        protected UIDivision Value(UIValue value)
        {
            EnsureLine();
            Lines[Lines.Count - 1].Items.Add(new UIValueContainer(value));
            return this;
        }

        public UIDivision NewLine()
        {
            Lines.Add(new UIValueLine());
            return this;
        }

        public List<UIValueLine> Lines { get; } = new List<UIValueLine>();
    }
}
