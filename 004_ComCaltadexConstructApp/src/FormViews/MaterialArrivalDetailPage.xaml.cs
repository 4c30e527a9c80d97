using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The arrival details of a material to rectify (materialRectificationProject), read only.
    /// </summary>
    public partial class MaterialArrivalDetailPage : BaseContentPage
    {
        public MaterialRectificationProjectEx materialRectificationProject;

        public MaterialArrivalDetailPage()
        {
            InitializeComponent();
            Appearing += (sender, e) => BindingContext = materialRectificationProject;
        }

        private void BackClicked(object sender, EventArgs e)
        {
            Pop();
        }
    }
}
