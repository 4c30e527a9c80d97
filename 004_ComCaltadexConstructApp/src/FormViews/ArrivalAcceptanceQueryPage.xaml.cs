/*
 * Loads and shows a page of arrival acceptance cards for the record whose key is in Id. Each time
 * the page appears, LoadData builds a fresh view model, binds it to the page content and calls
 * InitData with Id. ClearView and AddAcceptanceStandardCard rebuild the tappable card rows in
 * AcceptanceStandardCardStack. AddAcceptanceStandardCard takes the tap command from the current
 * view model, so it only works after LoadData has run.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews {
    public partial class ArrivalAcceptanceQueryPage : BaseContentPage {
        /// <summary>
        /// LoadData replaces this on each appearance, so rows added earlier still point at the
        /// previous instance's command.
        /// </summary>
        ArrivalAcceptanceQueryViewModel viewModel;

        public string Id {
            get;
            set;
        }
        public ArrivalAcceptanceQueryPage() {
            InitializeComponent();
            // Appearing fires every time the page is shown, so returning to it reloads all data.
            this.Appearing += LoadData;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LoadData(object sender, EventArgs e) {
            //绑定ViewModel
            viewModel = new ArrivalAcceptanceQueryViewModel();
            this.Content.BindingContext = viewModel;
            // Id must be set before the page appears, since it is read only here.
            viewModel.InitData(Id);
        }


        /// <summary>
        /// 清空视图
        /// </summary>
        public void ClearView() {
            // Removes every row added by AddAcceptanceStandardCard.
            AcceptanceStandardCardStack.Children.Clear();
        }

        /// <summary>
        /// 到货验收单
        /// </summary>
        /// <param name="info"></param>
        public void AddAcceptanceStandardCard(AcceptanceCardInfo info) {
            var layout = new RelativeLayout {
                HeightRequest = 50
            };
            // If Code is "A01", Number is 3 and MaterialType is listed in DeviceTypes, the text
            // ends in "A01(3)"; other types show no number.
            var title = new Label {
                Text = "验收标准卡" + info.Code + (MaterialCategoryConsts.DeviceTypes.Contains(info.MaterialType) ? "(" + info.Number + ")" : ""),
                TextColor = Color.Black,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            var topLine = new BoxView { Color = Color.FromHex("#EDEDED") };
            topLine.HeightRequest = 1;

            var IconImage = new Image {
                Aspect = Aspect.Fill,
                Source = ImageSource.FromResource("JaltaTor.Common.Images.go.png", typeof(ResourceUtils).GetTypeInfo().Assembly)
            };
            layout.Children.Add(topLine, Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }), Constraint.RelativeToParent((parent) => {
                    return 1 * parent.Width;
                }), Constraint.Constant(1));
            // Starts at y=1 below the divider, and its height of 48 fits within the 50-high row.
            layout.Children.Add(title, Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 1; }), Constraint.RelativeToParent((parent) => {
                    return 1 * parent.Width;
                }), Constraint.Constant(48));
            // For the 50-high row, y is 25−8=17, which roughly centres the 20-high icon 40 units
            // from the right edge.
            layout.Children.Add(IconImage, Constraint.RelativeToParent((parent) => { return 1 * parent.Width - 40; }),
                Constraint.RelativeToParent((parent) => { return 0.5 * parent.Height - 8; }), Constraint.Constant(15), Constraint.Constant(20));
            // An empty, transparent button laid over the whole row makes the entire card tappable,
            // passing its info to TapCommand.
            var btnIssued = new MR.Gestures.Button() {
                Text = "",
                BorderRadius = 10,
                Command = viewModel.TapCommand,
                CommandParameter = info,
                BackgroundColor = Color.Transparent
            };
            layout.Children.Add(btnIssued, Constraint.RelativeToParent((parent) => { return 0; }),
               Constraint.RelativeToParent((parent) => { return 0; }), Constraint.RelativeToParent((parent) => {
                   return 1 * parent.Width;
               }), Constraint.RelativeToParent((parent) => {
                   return 1 * parent.Height;
               }));
            AcceptanceStandardCardStack.Children.Add(layout);
        }
    }
}
