/*
 * Plain data for one carousel item: its image source and caption.
 */
namespace elneLia.Views.Dashboard
{
    public sealed class CarouselItemViewModel
    {
        public string Source { get; set; }
        public string Text { get; set; }
    }
}
