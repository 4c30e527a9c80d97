/*
 * Shows one person's information. Each Appearing event builds a PersonnelInformationViewModel from
 * teamId, personInfoDetail and isAdd, which the caller sets first, and binds it to Content.
 */
using System;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class PersonnelInformationPage : BaseContentPage
    {
        private PersonnelInformationViewModel viewModel;
        public string teamId;
        public PersonInfoDetail personInfoDetail;
        /// <summary>
        /// The team member list opens this page with an existing personInfoDetail and isAdd set to
        /// false. It leaves teamId unset.
        /// </summary>
        public bool isAdd;

        public PersonnelInformationPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new PersonnelInformationViewModel(teamId, personInfoDetail, isAdd);
            Content.BindingContext = viewModel;
        }
    }
}
