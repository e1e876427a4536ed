using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;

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
                return je.bbk();
            }
            SigningItem iPAManageInfo = (SigningItem)value;
            if (io.bag(iPAManageInfo.Status, StringResourceLoader.vn(962)))
            {
                return kx.bew();
            }
            if (iPAManageInfo.ExpiredDate != null)
            {
                // Parsed with a fixed format and provider, so the stored text must follow that
                // format exactly.
                DateTime expiredTime = LicenseDecoder.bii(iPAManageInfo.ExpiredDate, StringResourceLoader.vn(969), KeyProvider.bke());
                if (mf.bhm(expiredTime, ClockSource.bgq()))
                {
                    return kx.bew();
                }
                // The five TimeSpan parts are days, hours, minutes, seconds and milliseconds, each
                // taken from the resource table.
                if (mf.bhm(Cell.brg(expiredTime, new TimeSpan(ResourceLoader.vc(320), ResourceLoader.vc(324), ResourceLoader.vc(328), ResourceLoader.vc(332), ResourceLoader.vc(336))), ClockSource.bgq()))
                {
                    return li.bfs();
                }
            }
            return je.bbk();
        }

        /// <summary>
        /// One-way converter: binding back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw fz.ave();
        }
    }
}
