/*
 * Shows a single full-screen layout and turns each tap on it into a step through a fixed series of
 * background images. OnCreate loads the layout, looks up the tappable view and attaches one
 * anonymous click handler. That handler shares the counter field Indx with the class: each tap
 * raises it by one, and the switch maps the new value to drawable A2 through A50. On the tap that
 * takes the counter to 51, the handler puts A1 back and resets the counter, so the series repeats
 * without end.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Views.Animations;

namespace forgotten_Sunan {
	/// <summary>
	/// MainLauncher = true makes this activity the one the launcher icon opens, and Label sets the
	/// title shown for it.
	/// </summary>
	[Activity (Label = "forgotten_Sunan", MainLauncher = true, Icon = "@drawable/icon")]

	public class MainActivity : Activity {
		/// <summary>
		/// Runs once for each activity instance. The click handler is wired up here, so taps do
		/// nothing before this method has finished.
		/// </summary>
		protected override void OnCreate (Bundle bundle){
			base.OnCreate (bundle);

			// The layout must be set first, because FindViewById on the next line searches only
			// the views this call inflated.
			SetContentView (Resource.Layout.Main);

			// The handler below does not check for null, so the Main layout must contain a view
			// with the id MyLayout.
			Android.Views.View view = FindViewById<Android.Views.View> (Resource.Id.MyLayout);

			// The anonymous delegate captures both the view and this instance. That lets it read
			// and write the Indx field across taps.
			view.Click += delegate {

				// The counter is raised before the switch runs. Starting from the field's first
				// value of 1, the first tap therefore selects case 2 and shows A2, not A1.
				Indx = Indx + 1;

				// Only the values 2 to 51 can reach this switch, because case 51 resets the
				// counter to 1 and the next tap raises it to 2. No default branch is needed.
				switch (Indx) {


				case 2:

					// Each case first releases the managed wrapper of the background it is about
					// to replace, then gives the view the next drawable. The same two steps repeat
					// in every case below; only the drawable changes.
					view.Background.Dispose ();
					// Each case reads its drawable again from the view's resources through
					// Resources.GetDrawable.
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A2));



					break;

				case 3:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A3));


					break;

				case 4:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A4));


					break;

				case 5:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A5));


					break;

				case 6:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A6));


					break;

				case 7:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A7));


					break;

				case 8:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A8));


					break;

				case 9:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A9));


					break;

				case 10:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A10));


					break;
				case 11:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A11));


					break;

				case 12:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A12));


					break;

				case 13:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A13));


					break;

				case 14:
					
						
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A14));


					break;

				case 15:
					
						
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A15));


					break;

				case 16:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A16));


					break;

				case 17:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A17));


					break;

				case 18:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A18));


					break;

				case 19:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A19));


					break;

				case 20:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A20));


					break;



				case 21:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A21));


					break;



				case 22:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A22));


					break;

				case 23:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A23));


					break;
				case 24:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A24));

					break;
				case 25:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A25));

					break;

				// Case numbers and drawable numbers move together: case n shows A n. A new image
				// needs a new case, and the reset value in case 51 must move with the last case.
				case 26:
					
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A26));


					break;

				case 27:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A27));

					break;

				case 28:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A28));


					break;

				case 29:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A29));


					break;
				case 30:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A30));


					break;
				case 31:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A31));


					break;

				case 32:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A32));

					break;

				case 33:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A33));

					break;
				case 34:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A34));

					break;

				case 35:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A35));


					break;

				case 36:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A36));


					break;
				case 37:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A37));


					break;

				case 38:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A38));

					break;

				case 39:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A39));

					break;

				case 40:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A40));


					break;

				case 41:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A41));


					break;
				case 42:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A42));


					break;
				case 43:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A43));


					break;

				case 44:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A44));

					break;

				case 45:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable(Resource.Drawable.A45));

					break;
				case 46:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A46));

					break;

				case 47:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A47));


					break;

				case 48:
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A48));


					break;
				case 49:
					
					
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A49));


					break;

				case 50:

					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A50));

					break;

				case 51:

					// This is the wrap-around case. If the counter is 50 and the user taps, it
					// becomes 51 and this branch shows A1 rather than an A51.
					view.Background.Dispose ();
					view.SetBackgroundDrawable (view.Resources.GetDrawable (Resource.Drawable.A1));

					// Resetting to 1 rather than 0 means the next tap raises the counter to 2 and
					// shows A2 again. The cycle is therefore A2 through A50, then A1, fifty images
					// in all.
					Indx = 1;
					break;

				}

			};

		}

		/// <summary>
		/// Holds the number of the image last chosen. It starts at 1 when the instance is created.
		/// The value exists only inside this activity instance and is never written to the bundle,
		/// so a newly created instance starts counting from 1 again.
		/// </summary>
		int Indx = 1;


	}

}
