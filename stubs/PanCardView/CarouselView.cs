// Stands in for PanCardView's CarouselView: a CardsView whose cards are side by side, going round after the last.
namespace PanCardView
{
    public class CarouselView : CardsView
    {
        public CarouselView()
        {
            IsCyclical = true;
        }
    }
}
