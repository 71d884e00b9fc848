// Stands in for Xamarin.Forms.Skeleton's DefaultAnimation markup extension: {sk:DefaultAnimation Source=Fade}.
using System;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms.Skeleton
{
    [ContentProperty(nameof(Source))]
    public class DefaultAnimationExtension : IMarkupExtension<BaseAnimation>
    {
        public AnimationTypes Source { get; set; } = AnimationTypes.None;

        /// <summary>
        /// Returns a BaseAnimation that only records Source, where the library returns a playable
        /// animation of that type.
        /// </summary>
        public BaseAnimation ProvideValue(IServiceProvider serviceProvider) => new BaseAnimation(Source);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
