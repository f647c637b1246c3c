// A plain stand-in for the Android device and for the part of Xamarin.Android's API (Mono.Android)
// that the app calls, since these machines have neither. It is not Android: it renders nothing,
// and it holds only the members that the app uses. Resource look-up does the real work, from the
// app's Resource class and the files under Resources/ in the output folder.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
	}

	public class Activity {
		// The root of the layout that SetContentView inflated: what fills the screen.
		internal Android.Views.View ContentView { get; private set; }

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState){
		}

		public void SetContentView (int layoutResID){
			string name = Android.Content.Res.Resources.NameOf ("Layout", layoutResID);
			XElement root = XDocument.Load (Android.Content.Res.Resources.PathOf ("layout", name + ".axml")).Root;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var view = new Android.Views.View ();
			string id = (string) root.Attribute (android + "id");
			if (id != null)
				view.Id = Android.Content.Res.Resources.IdOf ("Id", id);
			string background = (string) root.Attribute (android + "background");
			if (background != null)
				view.SetBackgroundDrawable (view.Resources.GetDrawable (Android.Content.Res.Resources.IdOf ("Drawable", background)));
			ContentView = view;
		}

		// A layout holds only its root view here, so that is the one view to find.
		public T FindViewById<T> (int id) where T : Android.Views.View {
			return ContentView != null && ContentView.Id == id ? ContentView as T : null;
		}
	}
}

namespace Android.OS {
	public class Bundle {
	}
}

namespace Android.Runtime {
	public static class ResourceIdManager {
		// The app has no library resources, so there are no ids to update.
		public static void UpdateIdValues (){
		}
	}
}

namespace Android.Views {
	public class View {
		static readonly Android.Content.Res.Resources resources = new Android.Content.Res.Resources ();

		internal int Id { get; set; }

		public event EventHandler Click;

		public Android.Graphics.Drawables.Drawable Background { get; private set; }

		public Android.Content.Res.Resources Resources {
			get { return resources; }
		}

		public void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable d){
			Background = d;
		}

		// The device's tap on this view.
		public bool PerformClick (){
			EventHandler handler = Click;
			if (handler == null)
				return false;
			handler (this, EventArgs.Empty);
			return true;
		}
	}
}

namespace Android.Content.Res {
	public class Resources {
		public Android.Graphics.Drawables.Drawable GetDrawable (int id){
			string name = NameOf ("Drawable", id);
			string path = PathOf ("drawable", name + ".png");
			if (!File.Exists (path))
				throw new FileNotFoundException ("No drawable " + name, path);
			return new Android.Graphics.Drawables.Drawable (name);
		}

		// The app's own generated Resource class stands for Android's resource table.
		static readonly Type resource = typeof (Resources).Assembly.GetTypes ().First (t => t.Name == "Resource" && !t.IsNested);

		static Type Kind (string kind){
			return resource.GetNestedType (kind);
		}

		internal static string NameOf (string kind, int id){
			FieldInfo field = Kind (kind).GetFields (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue () == id);
			if (field == null)
				throw new ArgumentException ("No " + kind + " resource with id " + id);
			return field.Name;
		}

		// A reference such as "@+id/MyLayout" or "@drawable/A1" names the resource after its '/'.
		internal static int IdOf (string kind, string reference){
			string name = reference.Substring (reference.IndexOf ('/') + 1);
			FieldInfo field = Kind (kind).GetField (name, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
				throw new ArgumentException ("No " + kind + " resource named " + name);
			return (int) field.GetRawConstantValue ();
		}

		internal static string PathOf (string folder, string file){
			return Path.Combine (AppContext.BaseDirectory, "Resources", folder, file);
		}
	}
}

namespace Android.Graphics.Drawables {
	public class Drawable : IDisposable {
		readonly string name;

		internal Drawable (string name){
			this.name = name;
		}

		public void Dispose (){
		}

		// The resource name is what the device's screen shows.
		public override string ToString (){
			return name;
		}
	}
}

// MainActivity imports these and uses nothing in them.
namespace Android.Widget {
}

namespace Android.Views.Animations {
}

namespace Android {
	// The device: it launches the app as the home screen would and delivers taps.
	public static class Device {
		// Creates the activity marked MainLauncher and calls its OnCreate, as Android does.
		public static Android.App.Activity Launch (){
			Type type = typeof (Device).Assembly.GetTypes ().First (t => t.GetCustomAttribute<Android.App.ActivityAttribute> () is Android.App.ActivityAttribute a && a.MainLauncher);
			var activity = (Android.App.Activity) Activator.CreateInstance (type);
			typeof (Android.App.Activity).GetMethod ("OnCreate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (activity, new object [] { null });
			return activity;
		}

		// Prints the page shown, then takes each line read as a tap on the screen, until end of input.
		public static void Main (){
			Android.App.Activity activity = Launch ();
			Console.WriteLine (activity.ContentView.Background);
			while (Console.ReadLine () != null) {
				activity.ContentView.PerformClick ();
				Console.WriteLine (activity.ContentView.Background);
			}
		}
	}
}
