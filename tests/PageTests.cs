using Android.Views;
using Xunit;

namespace forgotten_Sunan.Tests {
	// The app is started through the stand-in device's own launch, as `dotnet run --project src` starts it.
	public class PageTests {
		static View Launch (){
			return Android.Device.Launch ().FindViewById<View> (Resource.Id.MyLayout);
		}

		[Fact]
		public void LaunchShowsFirstPage (){
			Assert.Equal ("A1", Launch ().Background.ToString ());
		}

		[Fact]
		public void EachTapShowsNextPageAndWrapsAfterLast (){
			View view = Launch ();
			for (int page = 2; page <= 50; page++) {
				view.PerformClick ();
				Assert.Equal ("A" + page, view.Background.ToString ());
			}
			view.PerformClick ();
			Assert.Equal ("A1", view.Background.ToString ());
			view.PerformClick ();
			Assert.Equal ("A2", view.Background.ToString ());
		}
	}
}
