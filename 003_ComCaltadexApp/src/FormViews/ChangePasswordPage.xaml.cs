/*
 * Binds a fresh ChangePasswordViewModel to the page's content each time it appears, and when the
 * new-password entry loses focus, checks the stored new code against a pattern and writes an alert
 * text and grey colour into the view model's PasswordEntity.
 */
using System.Text.RegularExpressions;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Com.Caltadex.App.Utils;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class ChangePasswordPage : BaseContentPage
    {
        private ChangePasswordViewModel changePasswordViewModel;
        public bool IsPushFromLogin;

        public ChangePasswordPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The view model is rebuilt on every appearance, so earlier input is discarded, and
            // IsPushFromLogin must be set before the page is shown.
            changePasswordViewModel = new ChangePasswordViewModel(IsPushFromLogin);
            Content.BindingContext = changePasswordViewModel;
        }


        private void NewUserCodeEntry_OnUnfocused(object sender, FocusEventArgs e)
        {
            // This relies on OnAppearing having run first, because changePasswordViewModel is
            // assigned only there.
            var userCodeString = SharedPreferencesProxy.GetInstance().GetSercurityString(changePasswordViewModel.PasswordEntity.NewUserCode);
            if (string.IsNullOrEmpty(userCodeString))
            {
                return;
            }
            // The pattern requires a leading letter, not all letters, and six or more
            // alphanumerics in total: "a12345" matches, while "abcdef" fails the lookahead.
            if (Regex.IsMatch(userCodeString, "^[a-zA-Z](?![a-zA-Z]+$)[0-9A-Za-z]{5,}$"))
            {
                changePasswordViewModel.PasswordEntity.AlertMesssage = "密码为数字、字母组合(字母开头)且长度不小于6个字符";
                changePasswordViewModel.PasswordEntity.AlertMessageColor = Color.FromHex("#C1C0C3");
            }
        }
    }
}
