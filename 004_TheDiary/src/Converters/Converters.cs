using System.Collections;
using System.Globalization;
using TheDiary.Models;

namespace TheDiary.Converters
{
    /// <summary>The heart of a liked comment is red, otherwise gray.</summary>
    public class BoolToLikeColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is true ? Colors.Red : Colors.Gray;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }

    /// <summary>True when a count (or a collection) holds anything: shows a list only when it has rows.</summary>
    public class CountToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => CountOf(value) > 0;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();

        internal static int CountOf(object value) => value switch
        {
            int count => count,
            ICollection collection => collection.Count,
            _ => 0
        };
    }

    /// <summary>The height of a list of count rows; the parameter is the row height (40 if none).</summary>
    public class CountToHeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rowHeight = parameter == null ? 40d : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
            return CountToBoolConverter.CountOf(value) * rowHeight;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }

    /// <summary>[comment, post author's id]: true when the comment was written by the post's author.</summary>
    public class AuthorCheckMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            => values != null && values.Length >= 2 && values[0] is CommentClientDto comment && values[1] is int authorId
               && comment.UserId == authorId;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }

    /// <summary>Own chat bubbles are light blue, the partner's light gray.</summary>
    public class BoolToBubbleColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is true ? Color.FromArgb("#DCEBFF") : Color.FromArgb("#EEEEEE");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }

    /// <summary>Own chat bubbles sit on the right, the partner's on the left.</summary>
    public class BoolToBubbleAlignConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is true ? LayoutOptions.End : LayoutOptions.Start;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
