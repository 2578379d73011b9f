using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using FileConverter.Properties;

namespace App
{
    /// <summary>
    /// Converter which builds a rounded border geometry from four corner rects.
    /// </summary>
    public sealed partial class BorderGeometryConverter : IMultiValueConverter
    {
        public BorderGeometryConverter() { }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region Private methods

        /// <summary>
        /// Builds an outline path whose corners are elliptical arcs inset by half the glow
        /// thickness on each side. cornerRadius is a struct copy, so raising its fields below does
        /// not affect the caller's value.
        /// </summary>
        private static Geometry CreateBorderGlowGeometry(Rect cellRect, Thickness borderGlow, CornerRadius cornerRadius)
        {
            // Each radius is raised to at least 1. The glow insets are also raised to at least 1,
            // so a zero radius gives 1 - 1 = 0. That is a zero-size corner rect, which draws a
            // square corner instead of a negative size.
            if (cornerRadius.TopLeft < 1.0)
            {
                cornerRadius.TopLeft = 1.0;
            }

            if (cornerRadius.TopRight < 1.0)
            {
                cornerRadius.TopRight = 1.0;
            }

            if (cornerRadius.BottomLeft < 1.0)
            {
                cornerRadius.BottomLeft = 1.0;
            }

            if (cornerRadius.BottomRight < 1.0)
            {
                cornerRadius.BottomRight = 1.0;
            }

            // Only half of each glow thickness is inset. A thickness of 6 gives 3, and any
            // thickness below 2 gives 1.
            double glowLeft = borderGlow.Left * 0.5;
            if (glowLeft < 1.0)
            {
                glowLeft = 1.0;
            }

            double glowTop = borderGlow.Top * 0.5;
            if (glowTop < 1.0)
            {
                glowTop = 1.0;
            }

            double glowRight = borderGlow.Right * 0.5;
            if (glowRight < 1.0)
            {
                glowRight = 1.0;
            }

            double glowBottom = borderGlow.Bottom * 0.5;
            if (glowBottom < 1.0)
            {
                glowBottom = 1.0;
            }

            // A corner rect is its radius minus the adjacent glow insets, floored at 0. For
            // example, radius 5 with a glow thickness of 4 (inset 2) gives a rect 3 wide.
            Rect topLeftRect = new Rect(
                cellRect.X,
                cellRect.Y,
                Math.Max(0.0, cornerRadius.TopLeft - glowLeft),
                Math.Max(0.0, cornerRadius.TopLeft - glowTop));
            Rect topRightRect = new Rect(
                cellRect.X + cellRect.Width - cornerRadius.TopRight + glowRight,
                cellRect.Y,
                Math.Max(0.0, cornerRadius.TopRight - glowRight),
                Math.Max(0.0, cornerRadius.TopRight - glowTop));
            Rect bottomRightRect = new Rect(
                cellRect.X + cellRect.Width - cornerRadius.BottomRight + glowRight,
                cellRect.Y + cellRect.Height - cornerRadius.BottomRight + glowBottom,
                Math.Max(0.0, cornerRadius.BottomRight - glowRight),
                Math.Max(0.0, cornerRadius.BottomRight - glowBottom));
            Rect bottomLeftRect = new Rect(
                cellRect.X,
                cellRect.Y + cellRect.Height - cornerRadius.BottomLeft + glowBottom,
                Math.Max(0.0, cornerRadius.BottomLeft - glowLeft),
                Math.Max(0.0, cornerRadius.BottomLeft - glowBottom));

            // Adjust each rect so that we won't have overlapped areas:

            if (topLeftRect.Right > topRightRect.Left)
            {
                // Shares the cell width between the two top corners in proportion to their widths.
                // For example, widths 6 and 4 in a cell 8 wide give 6 / 10 * 8 = 4.8 for the left
                // corner, and the right corner starts at Left + 4.8 with width 3.2.
                double topWidth = topLeftRect.Width / (topLeftRect.Width + topRightRect.Width) * cellRect.Width;
                topLeftRect = new Rect(topLeftRect.X, topLeftRect.Y, topWidth, topLeftRect.Height);
                topRightRect = new Rect(cellRect.Left + topWidth, topRightRect.Y, Math.Max(0.0, cellRect.Width - topWidth), topRightRect.Height);
            }

            // These checks run in a fixed order: top, right, bottom, left. The right-side check
            // uses topRightRect as already resized by the top step, and the bottom step uses
            // bottomRightRect as resized here. Reordering them changes the result.
            if (topRightRect.Bottom > bottomRightRect.Top)
            {
                // Same proportional split as the top edge, applied vertically to the cell height.
                double rightHeight = topRightRect.Height / (topRightRect.Height + bottomRightRect.Height) * cellRect.Height;
                topRightRect = new Rect(topRightRect.X, topRightRect.Y, topRightRect.Width, rightHeight);
                bottomRightRect = new Rect(bottomRightRect.X, cellRect.Top + rightHeight, bottomRightRect.Width, Math.Max(0.0, cellRect.Height - rightHeight));
            }

            if (bottomRightRect.Left < bottomLeftRect.Right)
            {
                // Same proportional split as the top edge, applied to the bottom pair.
                double bottomWidth = bottomLeftRect.Width / (bottomLeftRect.Width + bottomRightRect.Width) * cellRect.Width;
                bottomLeftRect = new Rect(bottomLeftRect.X, bottomLeftRect.Y, bottomWidth, bottomLeftRect.Height);
                bottomRightRect = new Rect(cellRect.Left + bottomWidth, bottomRightRect.Y, Math.Max(0.0, cellRect.Width - bottomWidth), bottomRightRect.Height);
            }

            if (bottomLeftRect.Top < topLeftRect.Bottom)
            {
                // Same proportional split, applied vertically to the left pair.
                double leftHeight = topLeftRect.Height / (topLeftRect.Height + bottomLeftRect.Height) * cellRect.Height;
                topLeftRect = new Rect(topLeftRect.X, topLeftRect.Y, topLeftRect.Width, leftHeight);
                bottomLeftRect = new Rect(bottomLeftRect.X, cellRect.Top + leftHeight, bottomLeftRect.Width, Math.Max(0.0, cellRect.Height - leftHeight));
            }

            StreamGeometry streamGeometry = new StreamGeometry();
            using (StreamGeometryContext streamGeometryContext = streamGeometry.Open())
            {
                streamGeometryContext.BeginFigure(topLeftRect.BottomLeft, true, false);
                streamGeometryContext.ArcTo(topLeftRect.TopRight, topLeftRect.Size, 0, false, SweepDirection.Clockwise, true, false);
                // Path order: start at the top-left corner's bottom-left, arc clockwise to its
                // top-right, run along the top edge, then arc and line round the other three
                // corners. The figure is filled but not closed, so the left edge between the last
                // arc and the start point is never stroked.
                streamGeometryContext.LineTo(topRightRect.TopLeft, true, false);
                streamGeometryContext.ArcTo(topRightRect.BottomRight, topRightRect.Size, 0, false, SweepDirection.Clockwise, true, false);
                streamGeometryContext.LineTo(bottomRightRect.TopRight, true, false);
                streamGeometryContext.ArcTo(bottomRightRect.BottomLeft, bottomRightRect.Size, 0, false, SweepDirection.Clockwise, true, false);
                streamGeometryContext.LineTo(bottomLeftRect.BottomRight, true, false);
                streamGeometryContext.ArcTo(bottomLeftRect.TopLeft, bottomLeftRect.Size, 0, false, SweepDirection.Clockwise, true, false);
            }
            return streamGeometry;
        }

        #endregion
    }

    /// <summary>
    /// Converter which makes a semi-transparent copy of the specified color.
    /// </summary>
    public sealed class OpacityBrushConverter : IValueConverter
    {
        public OpacityBrushConverter() { }

        #region IValueConverter Members

        /// <summary>
        /// Converts a solid color brush to a copy with the given opacity.
        /// </summary>
        /// <param name="value">Value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use (opacity of the resulting brush).</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SolidColorBrush background = value as SolidColorBrush;
            if (background == null)
            {
                return null;
            }

            // The parameter is parsed with the invariant culture, so "0.5" works under any locale.
            // A null parameter converts to 0, which makes the brush fully transparent.
            double opacity = System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
            // A new brush is built from the colour, so the bound brush is never modified, even if
            // it is frozen. Opacity is set on the brush, and the colour's own alpha is kept.
            SolidColorBrush resultBrush = new SolidColorBrush(background.Color);
            resultBrush.Opacity = opacity;
            return resultBrush;
        }

        /// <summary>
        /// Converts back a solid color calculated by this converter.
        /// </summary>
        /// <param name="value">Value calculated before in the Convert method.</param>
        /// <param name="targetType">The type of the binding source property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Attempts to convert not supported.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the source untouched in a two-way binding instead of
            // throwing.
            return Binding.DoNothing;
        }

        #endregion
    }

    /// <summary>
    /// Converter to contrast the specified color and produce either the high or the low brush.
    /// </summary>
    public sealed class ContrastBrushConverter : IValueConverter
    {
        private Brush _highValue = Brushes.White;
        private Brush _lowValue = Brushes.Black;

        public ContrastBrushConverter() { }

        /// <summary>
        /// Defaults to white for dark backgrounds; it can be replaced from XAML.
        /// </summary>
        public Brush HighValue
        {
            get { return _highValue; }
            set { _highValue = value; }
        }

        /// <summary>
        /// Defaults to black for light backgrounds.
        /// </summary>
        public Brush LowValue
        {
            get { return _lowValue; }
            set { _lowValue = value; }
        }

        #region IValueConverter Members

        /// <summary>
        /// Converts a solid color to the high-contrast one.
        /// </summary>
        /// <param name="value">Source solid color brush from binding.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value: the high brush for dark backgrounds, the low brush otherwise.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SolidColorBrush background = value as SolidColorBrush;
            if (null == background)
            {
                return null;
            }

            Color backColor = background.Color;
            // Weighted brightness with R, G and B weights 0.299, 0.587 and 0.114, giving a range
            // of 0 to 255; alpha is ignored. Pure red gives 76.2, which is below 128, so HighValue
            // is used. Pure green gives 149.7, so LowValue is used.
            double luminance =
                0.299 * backColor.R +
                0.587 * backColor.G +
                0.114 * backColor.B;

            return luminance < 128.0 ? this.HighValue : this.LowValue;
        }

        /// <summary>
        /// Converts back a high-contrast solid color calculated by this converter.
        /// </summary>
        /// <param name="value">Value calculated before in the Convert method.</param>
        /// <param name="targetType">The type of the binding source property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Attempts to convert not supported.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns DoNothing rather than throwing, so a two-way binding keeps its source value.
            return Binding.DoNothing;
        }

        #endregion
    }

    /// <summary>
    /// Multi-value converter which converts back nothing.
    /// </summary>
    public sealed partial class ValuesConverter : IMultiValueConverter
    {
        public ValuesConverter() { }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Converter which calculates line height according to current font family and size.
    /// </summary>
    public sealed class FontSizeConverter : IMultiValueConverter
    {
        public FontSizeConverter() { }

        #region IValueConverter Members

        /// <summary>
        /// Converts font family and font size into the line height.
        /// </summary>
        /// <param name="values">Array of two values: [0] - font family, [1] - actual font size.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Line height using the specified font size.</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // During binding set-up a value may still be DependencyProperty.UnsetValue; the line
            // height is then unset too.
            if (Array.IndexOf(values, DependencyProperty.UnsetValue) >= 0)
            {
                return DependencyProperty.UnsetValue;
            }

            FontFamily fontFamily = (FontFamily)values[0];
            double fontSize = System.Convert.ToDouble(values[1]);
            // LineSpacing is a multiple of the em size. For example, 1.2 × 12 gives a line height
            // of 14.4.
            return fontFamily.LineSpacing * fontSize;
        }

        /// <summary>
        /// Converts back not supported.
        /// </summary>
        /// <param name="value">Not used here.</param>
        /// <param name="targetTypes">The types of the binding source properties.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Attempts to convert not supported.</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Converter which loads bitmap with icon corresponding to item path.
    /// </summary>
    public sealed class LargeIconConverter : IValueConverter
    {
        /// <summary>
        /// This cache is static, so every converter instance shares it for the life of the process.
        /// It never evicts entries and has no locking.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _largeIconCache = new Dictionary<string, ImageSource>();

        public LargeIconConverter() { }

        #region IValueConverter Members

        /// <summary>
        /// Converts from a full file name to an icon (in ImageSource form).
        /// </summary>
        /// <param name="value">Source file name from binding.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Icon for file name extension corresponding to the file name.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            string filename = System.Convert.ToString(value);
            // Icons are cached per normalized name, not per full path. The first file seen for a
            // key decides the icon every later file with that key gets.
            string key = IconRetriever.GetNormalizedFilename(filename);
            if (key == null)
            {
                return null;
            }

            ImageSource imageSource;
            if (_largeIconCache.TryGetValue(key, out imageSource))
            {
                return imageSource;
            }
            else
            {
                // The lookup uses the full filename, but the result is stored under the key. If
                // the call returns null, that null is cached and the key is not looked up again.
                imageSource = IconRetriever.GetIconByFilename(filename, IconRetriever.ICON_SIZE.LARGE, false);
                _largeIconCache[key] = imageSource;
                return imageSource;
            }
        }

        /// <summary>
        /// Converts back a bitmap with icon calculated by this converter not supported.
        /// </summary>
        /// <param name="value">Not used here.</param>
        /// <param name="targetType">The type of the binding source property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Attempts to convert not supported.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Converter which translates integer to the Visibility.
    /// </summary>
    public sealed class ZeroToVisibilityConverter : IValueConverter
    {
        public ZeroToVisibilityConverter() { }

        #region IValueConverter Members

        /// <summary>
        /// Converts 0 to the collapsed visibility.
        /// </summary>
        /// <param name="value">Source integer value from binding.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Visibility value for the integer.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value converts to 0 and is collapsed. Non-integral numbers are rounded first,
            // so 0.4 also collapses. Strings are parsed with the current culture, and a
            // non-numeric string throws.
            if (System.Convert.ToInt32(value) == 0)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        /// <summary>
        /// Converts back from visibility to integer not supported.
        /// </summary>
        /// <param name="value">Visibility.</param>
        /// <param name="targetType">The type of the binding source property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Attempts to convert not supported.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Converter which translates a value into the Visibility.
    /// </summary>
    public sealed class ValueToVisibilityConverter : IValueConverter
    {
        public ValueToVisibilityConverter() { }

        #region IValueConverter Members

        /// <summary>
        /// Converts the value to the corresponding visibility value.
        /// </summary>
        /// <param name="value">Value from binding.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Visibility for the value.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The match is ordinal and ignores case. The setting is read on every call, so a
            // change to it applies at the next binding update.
            if (String.Compare(System.Convert.ToString(value), Settings.Default.DeviceTreePathType, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Converts back not supported.
        /// </summary>
        /// <param name="value">Not used here.</param>
        /// <param name="targetType">The type of the binding source property.</param>
        /// <param name="parameter">Not used here.</param>
        /// <param name="culture">Not used in the generic.</param>
        /// <returns>Attempts to convert not supported.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
