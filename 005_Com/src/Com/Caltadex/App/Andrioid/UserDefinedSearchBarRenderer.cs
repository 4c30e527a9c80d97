/*
 * Android renderer that restyles the platform SearchView by finding its internal child views
 * through framework resource identifiers. It keeps the field expanded, swaps the magnifier for an
 * app icon and shifts that icon left, makes the search plate transparent, and aligns the text
 * field to the start and centres it vertically. Every window focus change first calls
 * UtilsForViewModelsBase.Logout.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Com.Caltadex.App.Andrioid
{
    public class UserDefinedSearchBarRenderer : SearchBarRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                var searchView = Control;
                searchView.Iconified = true;
                // Switching iconified-by-default off after setting Iconified shows the expanded
                // text field instead of a lone icon.
                searchView.SetIconifiedByDefault(false);

                int magId = Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);

                Android.Views.View magImage = searchView.FindViewById(magId);
                if (magImage == null)
                {
                    // A missing magnifier ends the method here, so the plate and text-field
                    // styling below are skipped as well.
                    return;
                }

                (magImage as ImageView).SetImageResource(Resource.Mipmap.search_icon_20);
                (magImage as ImageView).SetX(-5);

                //去掉controlView的下划线
                var id = Context.Resources.GetIdentifier("android:id/search_plate", null, null);
                // GetIdentifier returns 0 for an unknown name, and FindViewById then returns null,
                // which the check below handles.
                var searchPlate = (ViewGroup)searchView.FindViewById(id);
                if (searchPlate != null)
                {
                    searchPlate.SetBackgroundColor(Color.Transparent.ToAndroid());

                    int searchPlateId = Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
                    EditText et = (EditText)searchView.FindViewById(searchPlateId);
                    et.Gravity = GravityFlags.CenterVertical | GravityFlags.Start;
                }
            }
        }

        public override void OnWindowFocusChanged(bool hasWindowFocus)
        {
            UtilsForViewModelsBase.Logout();
            base.OnWindowFocusChanged(hasWindowFocus);
        }
    }
}
