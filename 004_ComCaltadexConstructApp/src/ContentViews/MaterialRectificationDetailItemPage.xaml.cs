/*
 * Displays one inspection content entry. The constructor keeps the given InspectionContentDetailEx
 * in itemModel and makes it the binding context of the XAML content, so all of its bindings read
 * that item.
 */
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaterialRectificationDetailItemPage : ContentView
    {
        public InspectionContentDetailEx itemModel;
        public MaterialRectificationDetailItemPage(InspectionContentDetailEx itemSource)
        {
            InitializeComponent();
            itemModel = itemSource;
            Content.BindingContext = itemModel;            
        }       
    }
}
