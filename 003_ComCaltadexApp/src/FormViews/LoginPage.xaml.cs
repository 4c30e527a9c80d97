/*
 * Sets up the login page. The two entries get a named background effect, and a stop-service view
 * is shown when the stored MaintenanceInfo value is non-empty. A new LoginViewModels is bound on
 * each appearance. Two handlers switch the login between inner and outer users via IsISC.
 */
using System;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class LoginPage : BaseContentPage
    {
        LoginViewModels viewModels;
        public LoginPage()
        {
            InitializeComponent();
            // The effect is looked up by its registered name and added to both entries.
            this.userName.Effects.Add(Effect.Resolve("Xamarin.LoginEntryBackGroundColorEffects"));
            this.userCode.Effects.Add(Effect.Resolve("Xamarin.LoginEntryBackGroundColorEffects"));

            if (!String.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo")))
            {
                StopServiceView.GetInstance().InitStopServiceView(this.LoginPagePromptBox);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();            
            this.viewModels = new LoginViewModels();
            Content.BindingContext = viewModels;
        }

        private void ClickInnerUserHandle(object sender, EventArgs e)
        {
            // Relies on viewModels, which is assigned in OnAppearing before the user can tap.
            this.viewModels.userLogin.IsISC = true;
        }

        private void ClickOuterUserHandle(object sender, EventArgs e)
        {
            this.viewModels.userLogin.IsISC = false;
        }
    }
}
