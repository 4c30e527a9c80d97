/*
 * Shows the user details page. Each appearance binds a fresh UserInfoViewModel, tapping UserName
 * reports the stored metadata version, and tapping ChangePassword pushes a ChangePasswordPage
 * obtained from BeanFactory.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// 用户详情界面
    /// </summary>
    public partial class UserInfo : BaseContentPage
    {
        public UserInfo()
        {
            InitializeComponent();
            InitUserNameTapped();
            InitChangePasswordTapped();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The page gets a new view model every time it returns to the foreground, for example
            // after the password page is closed.
            this.Content.BindingContext = new UserInfoViewModel();
        }

        private void InitUserNameTapped()
        {
            TapGestureRecognizer tapped = new TapGestureRecognizer();
            tapped.Tapped += (object sender, System.EventArgs e) =>
            {           
            string metadata_version  =   SharedPreferencesProxy.GetInstance().GetFunc("MetaDataVersion");

            // MetaDataVersion is the string saved by ConfigHttp or UpateHttp; a missing or empty
            // value shows 0, and "12" shows 12.
            int current_metadata_version =string.IsNullOrEmpty(metadata_version)?0:System.Convert.ToInt16(metadata_version);

                 DisplayAlert("提示", "元数据版本号为" + current_metadata_version, "确定");
                    };

            UserName.GestureRecognizers.Add(tapped);
        }

        private void InitChangePasswordTapped()
        {
            TapGestureRecognizer tapped = new TapGestureRecognizer();
            tapped.Tapped += (object sender, System.EventArgs e) =>
            {
                ChangePasswordPage m = BeanFactory.Instance().GetBean<ChangePasswordPage>(typeof(ChangePasswordPage));
                Push(m, true);
            };
            ChangePassword.GestureRecognizers.Add(tapped);
        }
    }
}
