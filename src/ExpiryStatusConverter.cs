using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Media;

namespace App.Core
{
    internal sealed class ExpiryStatusConverter : IValueConverter
    {
        public ExpiryStatusConverter()
        {
        }

        /// <summary>
        /// Checks run in order: null item, then status match, then the parsed date against the
        /// current time, then the date shifted by a span. The first hit decides the result.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return Brushes.Black;
            }
            SigningItem iPAManageInfo = (SigningItem)value;
            if (iPAManageInfo.Status == StringResourceLoader.vn(962))
            {
                return Brushes.Red;
            }
            if (iPAManageInfo.ExpiredDate != null)
            {
                // Parsed with a fixed format and provider, so the stored text must follow that
                // format exactly.
                DateTime expiredTime = DateTime.ParseExact(iPAManageInfo.ExpiredDate, StringResourceLoader.vn(969), CultureInfo.InvariantCulture);
                if (expiredTime < DateTime.Now)
                {
                    return Brushes.Red;
                }
                // The five TimeSpan parts are days, hours, minutes, seconds and milliseconds, each
                // taken from the resource table.
                if (expiredTime - new TimeSpan(ResourceLoader.vc(320), ResourceLoader.vc(324), ResourceLoader.vc(328), ResourceLoader.vc(332), ResourceLoader.vc(336)) < DateTime.Now)
                {
                    return Brushes.Orange;
                }
            }
            return Brushes.Black;
        }

        /// <summary>
        /// One-way converter: binding back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
