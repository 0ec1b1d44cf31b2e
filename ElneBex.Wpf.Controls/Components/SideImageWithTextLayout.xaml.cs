/*
 * Code-behind for a user control that stores its settings as dependency properties: an image
 * source with a width and height, a caption, a notification flag with tooltip text, a second text
 * with its own visibility, and two menu visibilities. No logic lives here. Each property only
 * keeps and returns what callers set, and the markup loaded by InitializeComponent does the
 * display. Until a value is set, the defaults apply: a 48 by 48 image, empty strings, no
 * notification, the second text and vertical menu collapsed, and the horizontal menu visible.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Wpf.Controls.Components
{
    /// <summary>
    /// Логика взаимодействия для SideImageWithTextLayout.xaml
    /// </summary>
    public partial class SideImageWithTextLayout : UserControl
    {
        /// <summary>
        /// There is no default image, so the getter returns null until a source is set.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register(
                "ImageSource",
                typeof(System.Windows.Media.ImageSource),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(null));

        public System.Windows.Media.ImageSource ImageSource
        {
            get => GetValue(ImageSourceProperty) as System.Windows.Media.ImageSource;
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>
        /// The default is written as 48.0 because a metadata default must match the registered
        /// type. An int literal 48 would make registration throw when the type initializes.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty =
            DependencyProperty.Register(
                "ImageWidth",
                typeof(double),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(48.0) // Значение по умолчанию
            );

        /// <summary>
        /// The direct unboxing cast cannot meet null, because the property is a double with a
        /// non-null default.
        /// </summary>
        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        public static readonly DependencyProperty ImageHeightProperty =
            DependencyProperty.Register(
                "ImageHeight",
                typeof(double),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(48.0) // Значение по умолчанию
            );

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        /// <summary>
        /// The default is string.Empty rather than null, so a fresh control returns an empty
        /// caption, though a caller may still set null explicitly.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
                "Text",
                typeof(string),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(string.Empty) // Значение по умолчанию
            );

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// This is a plain bool with no change callback, so setting it only updates the stored
        /// value and anything bound to it.
        /// </summary>
        public static readonly DependencyProperty ShowNotificationProperty =
            DependencyProperty.Register(
                "ShowNotification",
                typeof(bool),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(false) // Значение по умолчанию
            );

        public bool ShowNotification
        {
            get { return (bool)GetValue(ShowNotificationProperty); }
            set { SetValue(ShowNotificationProperty, value); }
        }

        public static readonly DependencyProperty NotificationToolTipTextProperty =
            DependencyProperty.Register(
                "NotificationToolTipText",
                typeof(string),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(string.Empty) // Значение по умолчанию
            );

        public string NotificationToolTipText
        {
            get { return (string)GetValue(NotificationToolTipTextProperty); }
            set { SetValue(NotificationToolTipTextProperty, value); }
        }

        /// <summary>
        /// This value is independent of Text. Showing it depends on ObsoleteTextVisibility, which
        /// this class never changes on its own.
        /// </summary>
        public static readonly DependencyProperty TextObsoleteProperty =
            DependencyProperty.Register(
                "TextObsolete",
                typeof(string),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(string.Empty) // Значение по умолчанию
            );

        public string TextObsolete
        {
            get { return (string)GetValue(TextObsoleteProperty); }
            set { SetValue(TextObsoleteProperty, value); }
        }

        /// <summary>
        /// The value is stored as a Visibility rather than a bool, so callers choose Collapsed (the
        /// default, which gives up layout space), Hidden or Visible without a converter.
        /// </summary>
        public static readonly DependencyProperty ObsoleteTextVisibilityProperty =
            DependencyProperty.Register(
                "ObsoleteTextVisibility",
                typeof(Visibility),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(Visibility.Collapsed) // Значение по умолчанию
            );

        public Visibility ObsoleteTextVisibility
        {
            get { return (Visibility)GetValue(ObsoleteTextVisibilityProperty); }
            set { SetValue(ObsoleteTextVisibilityProperty, value); }
        }

        /// <summary>
        /// The two menu visibilities have opposite defaults (vertical collapsed, horizontal
        /// visible). Nothing here keeps them exclusive, so both may be Visible or both Collapsed at
        /// once.
        /// </summary>
        public static readonly DependencyProperty VisibilityVerticalMenuProperty =
            DependencyProperty.Register(
                nameof(VisibilityVerticalMenu),
                typeof(Visibility),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(Visibility.Collapsed) // Значение по умолчанию
            );

        public Visibility VisibilityVerticalMenu
        {
            get { return (Visibility)GetValue(VisibilityVerticalMenuProperty); }
            set { SetValue(VisibilityVerticalMenuProperty, value); }
        }

        public static readonly DependencyProperty VisibilityHorizontalMenuProperty =
            DependencyProperty.Register(
                nameof(VisibilityHorizontalMenu),
                typeof(Visibility),
                typeof(SideImageWithTextLayout),
                new PropertyMetadata(Visibility.Visible) // Значение по умолчанию
            );

        public Visibility VisibilityHorizontalMenu
        {
            get { return (Visibility)GetValue(VisibilityHorizontalMenuProperty); }
            set { SetValue(VisibilityHorizontalMenuProperty, value); }
        }
        /// <summary>
        /// Property defaults come from the static metadata registered above, so they already apply
        /// when InitializeComponent loads the markup.
        /// </summary>
        public SideImageWithTextLayout()
        {
            InitializeComponent();
        }
    }
}
