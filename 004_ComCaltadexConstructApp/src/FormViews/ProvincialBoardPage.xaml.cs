/*
 * Shows the shared board view from the page's XAML as a provincial board: on every appearance it
 * copies the three caller-set values into that view, sets its page type, then asks it to bind.
 */
using Xamarin.Forms;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ContentViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ProvincialBoardPage : BaseContentPage
    {

        public ProvincialBoardPage()
        {
            InitializeComponent();
        }
        //用于获取请求来得数据
        public string companyName { get; set; }
        public JObject responseData { get; set; }
        public KanBanModel conditionDatas { get; set; }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            managementBoardPageView.companyName = companyName;
            managementBoardPageView.responseData = responseData;
            managementBoardPageView.conditionDatas = conditionDatas;
            // This tag is the only value that differs from the county and municipal board pages.
            managementBoardPageView.pageType = "ProvincialBoardPage";
            // Binding runs last so every value above is in place first.
            managementBoardPageView.BindData();//绑定数据
        }
    }
}
