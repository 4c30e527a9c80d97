/*
 * Hosts the arrival acceptance form and applies a signature captured elsewhere when the page comes
 * back into view. LoadData builds the view model from id and state and clears PicPath. It must run
 * before any appearance with PicPath set, because OnAppearing reads the view model's DrawType.
 * Whoever captures the signature sets PicPath and SignTime. OnAppearing then sends them to one of
 * five image and sign-time slots and refreshes the shared info view under the matching title.
 */
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System.Collections.Generic; 
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Skip)]     
    public partial class ArrivalAcceptanceFormPage : BaseContentPage
    {

        public InfoStackLayout infoStackLayout;

        //  验收卡Id
        public string id;

        //  页面状态
        public string state;

        public string PicPath { get; set; }
        public string SignTime { get; set; }


        ArrivalAcceptanceFormViewModel viewModel;

        public ArrivalAcceptanceFormPage()
        { 
            InitializeComponent();

            // Exposes the view named in XAML through a public field, so code outside the page can
            // reach it.
            infoStackLayout = PublicInfoView;
        }

        public void LoadData()
        {
            // Clearing the path means a freshly loaded form shows no signature until a new one is
            // supplied.
            PicPath = null;

            viewModel = new ArrivalAcceptanceFormViewModel(id, state); 
            Content.BindingContext = viewModel;
        }
        protected override void OnAppearing()
        { 
            // PicPath is not reset here, so the same signature is applied again on every later
            // appearance until LoadData runs. Example: with DrawType 3, the image goes to Images4
            // and SignTime goes to jlSignTime.
            if (PicPath != null)
            {
                List<string> charaImgList = new List<string>()
                {
                    PicPath
                };
                string title = "";
                switch (viewModel.DrawType)
                {
                    case 0:
                        viewModel.Images1 = charaImgList;
                        viewModel.wzSignTime = SignTime;
                        title = "物资公司(签字)";
                        break;
                    case 1:
                        viewModel.Images2 = charaImgList;
                        viewModel.xmSignTime = SignTime;
                        title = "项目单位接收人(签字)";
                        break;
                    case 2:
                        viewModel.Images3 = charaImgList;
                        viewModel.gysSignTime = SignTime;
                        title = "供应商交付人(签字)";
                        break;

                    case 3:
                        viewModel.Images4 = charaImgList;
                        viewModel.jlSignTime = SignTime;
                        title = "监理单位(签字)";
                        break;
                    case 4:
                        viewModel.Images5 = charaImgList;
                        viewModel.sgSignTime = SignTime;
                        title = "施工单位(签字)";
                        break;
                }
                // If DrawType is outside 0 to 4, the view model is left unchanged, but ResetImage
                // is still called with an empty title.
                PublicInfoView.ResetImage(title, charaImgList);
            }  
        }
    }
}
