/*
 * A markup extension and value converter that supplies a window icon loaded from this assembly's
 * pack resources. ProvideValue returns one static instance, so every XAML use converts with the
 * bitmaps that instance built. Convert returns the default bitmap and, when the bound value is a
 * Window, also assigns it to that window's Icon. A static helper turns the same default icon file
 * into a System.Drawing.Icon for code that needs one.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using System.Drawing;
using ElneBex.Utilities;
using System.Resources;


namespace ElneBex.Wpf.Controls.Converters
{
    public enum ProductBrand
    {
        None,
        ModelingAndDesign,
        DraftingAndDocumentation,
        DesignDataAndExchange,
        Platforms,
    }

    public class MainWindowIconProvider : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// This instance is created on the first ProvideValue call and reused for every later one.
        /// </summary>
        private static MainWindowIconProvider _converter;
        private BitmapImage _default;
        private BitmapImage _modelingAndDesign;
        private BitmapImage _draftingAndDocumentation;
        private BitmapImage _designDataAndExchange;
        private BitmapImage _platforms;

        /// <summary>
        /// Each pack URI names an .ico file compiled into this assembly, and two of the fields load
        /// the same default icon file.
        /// </summary>
        public MainWindowIconProvider()
        {
            // Инициализация иконок по умолчанию


            _default = new BitmapImage(new Uri("pack://application:,,,/ElneBex.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
            _modelingAndDesign = new BitmapImage(new Uri("pack://application:,,,/ElneBex.Wpf.Controls;component/Resources/3d_modeling_icon16.ico", UriKind.RelativeOrAbsolute));
            _draftingAndDocumentation = new BitmapImage(new Uri("pack://application:,,,/ElneBex.Wpf.Controls;component/Resources/2d_drafting_icon16.ico", UriKind.RelativeOrAbsolute));
            _designDataAndExchange = new BitmapImage(new Uri("pack://application:,,,/ElneBex.Wpf.Controls;component/Resources/data_managament_icon16.ico", UriKind.RelativeOrAbsolute));
            _platforms = new BitmapImage(new Uri("pack://application:,,,/ElneBex.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The markup extension object that XAML created is not returned. Instead, bindings
            // receive the shared static converter.
            return _converter ?? (_converter = new MainWindowIconProvider());
        }


        /// <summary>
        /// Every parameter defaults to null, so code can call Convert() with no arguments to get
        /// the default icon. targetType, parameter and culture are never read.
        /// </summary>
        public object Convert(object value = null, Type targetType = null, object parameter = null, CultureInfo culture = null)
        {
            try
            {
                var icon = _default;

                // Only a Window value gets its Icon set. Any other value, including null, simply
                // yields the default icon.
                if (value is System.Windows.Window window)
                {
                    window.Icon = icon;
                }

                return icon;
            }
            catch (Exception)
            {
            }

            // This line is reached only when the try block throws, and the input value is then
            // returned unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A new BitmapImage is built on every call, so the method works without any converter
        /// instance. The ToIcon16 call then produces the System.Drawing.Icon.
        /// </summary>
        public static Icon GetIcon()
        {
            var icon16 = new BitmapImage(new Uri("pack://application:,,,/ElneBex.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));

            return icon16.ToIcon16();
        }

    }
}
