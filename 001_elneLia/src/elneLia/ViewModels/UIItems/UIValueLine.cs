/*
 * One row of a UIDivision, holding its value containers in order.
 */
using System.Collections.Generic;

namespace elneLia.ViewModels.UIItems
{
    public sealed class UIValueLine
    {
        public List<UIValueContainer> Items { get; } = new List<UIValueContainer>();
    }
}
