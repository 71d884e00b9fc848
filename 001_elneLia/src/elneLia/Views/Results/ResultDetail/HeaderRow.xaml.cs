/*
 * Builds a header row view whose content binds to a view model made from a title.
 */
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.ResultDetail
{
  [XamlCompilation (XamlCompilationOptions.Compile)]
  public partial class HeaderRow : ContentView
  {
    private readonly HeaderRowViewModel _vm;

    public HeaderRow (string title)
    {
      InitializeComponent ();
      // Binding goes on the inner Content, which exists only after InitializeComponent, not on the
      // row itself.
      Content.BindingContext=_vm=new HeaderRowViewModel (title);
    }
  }
}
