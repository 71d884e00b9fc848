/*
 * Xamarin.Forms header view for a result detail: a bindable ResultDetail property holds the model,
 * and the view's inner content binds to the view itself to read it.
 */
namespace elneLia.Views.Results.ResultDetail.ResultDetailPartialViews
{
[Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
public partial class ResultDetailHeader : Xamarin.Forms.ContentView
{
	public static readonly Xamarin.Forms.BindableProperty ResultProperty
		 = Xamarin.Forms.BindableProperty.Create("ResultDetail", typeof(elneLia.Models.Result.ResultDetail), typeof(elneLia.Views.Results.ResultDetail.ResultDetailPartialViews.ResultDetailHeader));

	public elneLia.Models.Result.ResultDetail ResultDetail
	{
		set	{ base.SetValue(elneLia.Views.Results.ResultDetail.ResultDetailPartialViews.ResultDetailHeader.ResultProperty, value); }
		 get { return (elneLia.Models.Result.ResultDetail)GetValue(elneLia.Views.Results.ResultDetail.ResultDetailPartialViews.ResultDetailHeader.ResultProperty); }
	}

	public ResultDetailHeader()
	{
		InitializeComponent();
		// Runs after InitializeComponent, which builds Content, so inner bindings resolve against
		// this view instead of the inherited binding context.
		Content.BindingContext = this;
	}
}
}
