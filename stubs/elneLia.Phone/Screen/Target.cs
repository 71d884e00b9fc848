// Part of the phone's renderer: one element on the screen a person can use, and what each way of using it does.
using System;

namespace elneLia.Phone.Screen
{
    public sealed class Target
    {
        public Target(string label)
        {
            Label = label;
        }

        /// <summary>
        /// How the screen names it, e.g. "button Login".
        /// </summary>
        public string Label { get; }

        public Action Tap { get; set; }

        public Action LongPress { get; set; }

        public Action<string> Type { get; set; }

        public Action Toggle { get; set; }

        public Action<string> Pick { get; set; }

        public Action<DateTime> Date { get; set; }

        public Action<bool> Scroll { get; set; }
    }
}
