using Xunit;

// The app runs on one Xamarin.Forms platform per process (Device, Application.Current, DependencyService are static):
// the tests that use it run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
