using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Moves on the app's one navigation stack (Application.Current.MainPage), for pages and view
    /// models alike.
    /// </summary>
    public static class NavigationUtils
    {
        private static INavigation Navigation => Application.Current.MainPage.Navigation;

        public static Task Push(Page page, bool animated = true)
        {
            return Navigation.PushAsync(page, animated);
        }

        /// <summary>
        /// Puts the page in place of the given one, the top page, which is popped: the page
        /// appears without being pushed.
        /// </summary>
        public static Task Push(Page page, Page replacedPage)
        {
            Navigation.InsertPageBefore(page, replacedPage);
            return Navigation.PopAsync(false);
        }

        public static Task Pop(bool animated = true)
        {
            return Navigation.PopAsync(animated);
        }

        /// <summary>
        /// Pops the pages above the given one, which must be on the stack.
        /// </summary>
        public static void PopToPage(Page page)
        {
            var stack = Navigation.NavigationStack.ToList();
            int index = stack.IndexOf(page);
            if (index < 0)
            {
                return;
            }
            for (int i = stack.Count - 2; i > index; i--)
            {
                Navigation.RemovePage(stack[i]);
            }
            if (stack.Count - 1 > index)
            {
                Navigation.PopAsync(false);
            }
        }

        /// <summary>
        /// Leaves the given page alone on the stack, as its new root.
        /// </summary>
        public static Task PopToRoot(Page page)
        {
            var root = Navigation.NavigationStack[0];
            if (root != page)
            {
                Navigation.InsertPageBefore(page, root);
            }
            return Navigation.PopToRootAsync(false);
        }
    }
}
