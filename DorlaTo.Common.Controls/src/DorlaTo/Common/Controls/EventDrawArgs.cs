/*
 * Carries drawing settings as event data: a color, a size, an alpha value, line style, color and
 * width strings, and a draw flag; it only holds values.
 */
using System;
using System.Drawing;

namespace DorlaTo.Common.Controls
{
    public class EventDrawArgs : EventArgs
    {
        public EventDrawArgs() { }
        public Color DrawColor { get; set; }

        public int DrawSize { get; set; }

        public string DrawLine { get; set; }

        public int DrawAalpa { get; set; }

        public string LineColor { get; set; }

        public string LineWidth { get; set; }

        public bool Draw { get; set; }
    }
}
