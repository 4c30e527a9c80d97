/*
 * Displays one violation clause. The constructor stores the given ViolationClauseDetail in
 * itemModel and makes it the binding context of the XAML content, so every binding in the markup
 * reads from that single item.
 */
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.ContentViews
{    
    /// <summary>
    /// select view item page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoiceViolationItemPage : ContentView
    {
        public ViolationClauseDetail itemModel;
        public ChoiceViolationItemPage(ViolationClauseDetail itemSource)
        {
            InitializeComponent();
            itemModel = itemSource;
            Content.BindingContext = itemModel;      

        }
    }
}
