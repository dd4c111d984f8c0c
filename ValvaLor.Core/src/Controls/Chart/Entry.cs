using SkiaSharp;

namespace ValvaLor.Core.Controls.Chart
{
    /// <summary>
    /// One data point. Only the value is fixed at construction, and Chart reads it to work out
    /// MinValue and MaxValue. All display fields can change later, and the colors have defaults, so
    /// a bare entry still draws.
    /// </summary>
    public class Entry
    {
        /// <summary>
        /// Initializes a new instance of the Entry class.
        /// </summary>
        /// <param name="value">Entry value</param>
        public Entry(float value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets the value of the Entry object.
        /// </summary>
        public float Value { get; }

        /// <summary>
        /// Gets or sets the entry color. Default is SKColors.Black
        /// </summary>
        public SKColor Color { get; set; } = SKColors.Black;

        /// <summary>
        /// Gets or sets the label text color. Default is SKColors.Gray
        /// </summary>
        public SKColor TextColor { get; set; } = SKColors.Gray;

        /// <summary>
        /// Gets or sets the color to shade the top half of the axis. Default is SKColors.White.
        /// </summary>
        public SKColor AxisTopColor { get; set; } = SKColors.White;

        /// <summary>
        /// Gets or sets the color to shade the bottom half of the axis. Default is SKColors.White.
        /// </summary>
        public SKColor AxisBottomColor { get; set; } = SKColors.White;

        /// <summary>
        /// Gets or sets the label that is shown bellow the entry value, below bars and to the left of lines
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the label that is shown above the entry value and all shapes used to represent that entry
        /// </summary>
        public string ValueLabel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the point marker of the entry will be closed or not. Default value is
        /// false
        /// </summary>
        public bool IsPointOutlined { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a point is selected or not.
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Gets or sets the label of the annotation.
        /// </summary>
        public string AnnotationLabel { get; set; }

        /// <summary>
        /// Gets or sets the annotation heading label.
        /// </summary>
        public string AnnotationHeadingLabel { get; set; }

        /// <summary>
        /// Gets or sets the label denoting the x axis category that this entry belongs to.
        /// </summary>
        public string CategoryLabel { get; set; }
    }
}
