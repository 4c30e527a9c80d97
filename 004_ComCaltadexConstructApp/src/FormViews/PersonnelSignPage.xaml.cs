/*
 * Code-behind for a personnel sign page that builds a view model from the assigned
 * personnelSignDetail each time the page appears, then binds it to the page content.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class PersonnelSignPage : BaseContentPage
    {
        public PersonnelSignDetail personnelSignDetail;

        public PersonnelSignViewModel viewModel;

        public PersonnelSignPage()
        {
            InitializeComponent();
            // Appearing fires on every showing, so a return to this page replaces the previous
            // view model.
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new PersonnelSignViewModel(personnelSignDetail);
            Content.BindingContext = viewModel;
        }
    }
}
