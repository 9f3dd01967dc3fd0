// Stands in for the vendor's Core assembly: SlideView, a swipeable pager of items, on MAUI's CarouselView
// (it shows ItemsSource with ItemTemplate, one item at a time).
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Controls {
    public class SlideView : CarouselView {
        public SlideView() {
            Loop = false;
            IsBounceEnabled = false;
        }
    }
}
