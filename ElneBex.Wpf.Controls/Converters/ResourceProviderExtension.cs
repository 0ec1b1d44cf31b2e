/*
 * A markup extension that resolves a resource by key through SharedResources at XAML load time. It
 * takes the key either as a positional argument or as the ResourceKey property.
 */
using System;
using System.Windows.Markup;

namespace ElneBex.Wpf.Controls.Converters
{
    public class ResourceProviderExtension : MarkupExtension
    {
        public string ResourceKey { get; set; }

        public ResourceProviderExtension() { }

        public ResourceProviderExtension(string resourceKey)
        {
            ResourceKey = resourceKey;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // An unset or empty key fails the XAML load with ArgumentNullException before
            // SharedResources is queried.
            if (string.IsNullOrEmpty(ResourceKey))
            {
                throw new ArgumentNullException("ResourceKey");
            }
            return SharedResources.GetResource(ResourceKey);
        }

    }
}
