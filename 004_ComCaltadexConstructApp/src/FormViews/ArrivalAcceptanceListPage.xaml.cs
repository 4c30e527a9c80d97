/*
 * Lists the acceptance standard cards of one material acceptance project as tappable rows built in
 * code. On each appearance LoadData creates a view model from Detail, binds it, and then calls
 * InitData followed by InitView. ClearView and AddArrivalAcceptance rebuild the rows. Each row's
 * tap and long press send its card info to the view model's commands, so rows can only be added
 * once LoadData has created the view model. UpdateState marks the material as 验收中 when the page is
 * left.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Skip)] 
    public partial class ArrivalAcceptanceListPage : BaseContentPage
    {
        /// <summary>
        /// Must be set before the page appears. LoadData hands it to the view model, and
        /// UpdateState reads and changes its State.
        /// </summary>
        public MaterialAcceptanceProject Detail;
        ArrivalAcceptanceListViewModel viewModel;

        public ArrivalAcceptanceListPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ArrivalAcceptanceListViewModel(Detail);
            Content.BindingContext = viewModel;
            viewModel.InitData();
            viewModel.InitView();
        }
        /// <summary>
        /// Called when the page is left by the back key: a material whose cards were begun here
        /// goes to "验收中", as the arrival acceptance form does when it is saved.
        /// </summary>
        public void UpdateState()
        {
            // Returns early if the page never loaded, if no cards exist, or if the material is
            // already 验收中 or 验收完毕, so repeated back presses do not repeat the update.
            if (viewModel == null || viewModel.AcceptanceCardInfos.Count == 0 || Detail.State == "验收中" || Detail.State == "验收完毕")
            {
                return;
            }
            MaterialAcceptanceProjectBLL.GetInstance().UpdateState(Detail.MaterialId);
            // Copies the stored change onto the local object, so later checks take the early
            // return.
            Detail.State = "验收中";
        }
        public void ClearView()
        {
            // Removes every row so the list can be rebuilt without duplicates.
            ArrivalAcceptanceStack.Children.Clear();
        }
        public void AddArrivalAcceptance(AcceptanceCardInfo info)
        {
            RelativeLayout layout = new RelativeLayout
            {
                HeightRequest = 50
            };

            // Device-type materials also show their number in brackets: code 3 with number 12
            // reads 验收标准卡3(12), and any other type reads 验收标准卡3.
            Label labelText = new Label
            {
                Text = "验收标准卡" + info.Code + (MaterialCategoryConsts.DeviceTypes.Contains(info.MaterialType) ? ("(" + info.Number + ")") : ""),
                TextColor = Color.Black,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };

            BoxView line = new BoxView
            {
                Color = Color.FromHex("#EDEDED"),
                HeightRequest = 1
            };
            Image image = new Image
            {
                Aspect = Aspect.AspectFill,
                Source = ImageSource.FromResource("JaltaTor.Common.Images.go.png", typeof(ResourceUtils).GetTypeInfo().Assembly)
            };
            // Within the 50-high row: a 1-high divider sits at the top, the label starts at y 1
            // and is 48 high, and a 15 by 20 arrow sits 40 in from the right edge, with its top 8
            // above the middle.
            layout.Children.Add(line,
             Constraint.RelativeToParent((RelativeLayout parent) =>
             {
                 return 0;
             }),
             Constraint.RelativeToParent((RelativeLayout parent) =>
             {
                 return 0;
             }),
             Constraint.RelativeToParent((RelativeLayout parent) =>
             {
                 return parent.Width * 1;
             }),
             Constraint.Constant(1));

            layout.Children.Add(labelText,
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return 0;
              }),
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return 1;
              }),
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return parent.Width * 1;
              }),
              Constraint.Constant(48));

            layout.Children.Add(image,
            Constraint.RelativeToParent((RelativeLayout parent) =>
            {
                return parent.Width * 1 - 40;
            }),
            Constraint.RelativeToParent((RelativeLayout parent) =>
            {
                return parent.Height * 0.5 - 8;
            }),
            Constraint.Constant(15), Constraint.Constant(20));
            // A transparent, textless button over the row receives both gestures, and each gesture
            // passes this card's info to the matching view model command.
            MR.Gestures.Button button = new MR.Gestures.Button
            {
                Text = "",
                BackgroundColor = Color.Transparent,
                BorderRadius = 10,
                LongPressingCommand = viewModel.LongCommand,
                LongPressingCommandParameter = info,
                Command = viewModel.TapCommand,
                CommandParameter = info
            }; 
            // The button's height equals the parent's width, which covers the full row height
            // whenever the row is wider than 50.
            layout.Children.Add(button,
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return 0;
              }),
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return 0;
              }),
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return parent.Width * 1;
              }),
              Constraint.RelativeToParent((RelativeLayout parent) =>
              {
                  return parent.Width * 1;
              })
              );
            // Rows appear in the order of the calls made after ClearView.
            ArrivalAcceptanceStack.Children.Add(layout);
        }
    }
}
