/*
 * Displays the acceptance standard cards of a material rectification project. On each appearance,
 * LoadData builds a view model from materialRectificationProject, binds the page content to it and
 * runs its InitData and InitView steps in that order. AddAcceptanceStandardCard appends one
 * tappable row, 50 units high, per card to AcceptanceStandardCardStack. A tap on a row goes to the
 * view model's TapCommand with that card's info, and ClearView empties the stack.
 */
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RectificationStandardCardPage : BaseContentPage
    {
        private RectificationStandardCardViewModel viewModel;
        public MaterialRectificationProjectEx materialRectificationProject;
        public RectificationStandardCardPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // materialRectificationProject must be assigned before the page appears, and each
            // appearance replaces the previous view model with a new one.
            viewModel = new RectificationStandardCardViewModel(materialRectificationProject);
            // The binding context is set on Content rather than on the page, so bindings inside
            // the content resolve against this view model.
            this.Content.BindingContext = viewModel;
            viewModel.InitData();
            viewModel.InitView();
        }

        public void ClearView()
        {
            // Removes every row that AddAcceptanceStandardCard has added.
            AcceptanceStandardCardStack.Children.Clear();
        }

        /// <summary>
        /// Reads viewModel.TapCommand, so call this only after LoadData has created the view model.
        /// </summary>
        public void AddAcceptanceStandardCard(Com.Caltadex.App.Models.RectificationCardInfo info)
        {
            RelativeLayout gestures = new RelativeLayout();
            gestures.HeightRequest = 50;
            RelativeLayout stack = gestures;

            Label mainLabel = new Label
            {
                Text = ("验收标准卡" + info.Code + (info.AcceptType == "材料" ? "" : "(" + info.MaterialCode + ")")),
                TextColor = Color.Black,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };

            BoxView boxView = new BoxView
            {
                Color = Color.FromHex("#EDEDED"),
                HeightRequest = 1
            };

            Image image = new Image
            {
                Aspect = Aspect.AspectFill,
                Source = ImageSource.FromResource("JaltaTor.Common.Images.go.png", typeof(ResourceUtils).GetTypeInfo().Assembly)
            };

            // A divider 1 unit high sits at y 49, along the bottom of the 50-unit row, and the
            // label fills the 48 units above it starting at y 1.
            stack.Children.Add(boxView, Constraint.RelativeToParent((RelativeLayout parent) => { return 0; }),
                                         Constraint.RelativeToParent((RelativeLayout parent) => { return 49; }),
                                         Constraint.RelativeToParent((RelativeLayout parent) => { return (1 * parent.Width); }),
                                         Constraint.Constant(1));
            stack.Children.Add(mainLabel, Constraint.RelativeToParent((RelativeLayout parent) => { return 0; }),
                                        Constraint.RelativeToParent((RelativeLayout parent) => { return 1; }),
                                        Constraint.RelativeToParent((RelativeLayout parent) => { return (1 * parent.Width); }),
                                        Constraint.Constant(48));
            // The arrow icon is 15 wide by 20 tall and starts 40 units in from the right edge. In
            // a 50-unit row its top is at 0.5*50-8 = 17, so it spans y 17 to 37.
            stack.Children.Add(image, Constraint.RelativeToParent((RelativeLayout parent) => { return (1 * parent.Width) - 40; }),
                                      Constraint.RelativeToParent((RelativeLayout parent) => { return 0.5 * parent.Height - 8; }),
                                      Constraint.Constant(15),
                                      Constraint.Constant(20));

            MR.Gestures.Button to = new MR.Gestures.Button
            {
                Text = "",
                BorderRadius = 10,
                BackgroundColor = Color.Transparent,
                Command = viewModel.TapCommand,
                CommandParameter = info
            };

            // The transparent button is added last, so it lies over the whole row on top of the
            // other children and takes the tap, passing info as the command parameter.
            stack.Children.Add(to, Constraint.RelativeToParent((RelativeLayout parent) => { return 0; }),
                                   Constraint.RelativeToParent((RelativeLayout parent) => { return 0; }),
                                   Constraint.RelativeToParent((RelativeLayout parent) => { return (1 * parent.Width); }),
                                   Constraint.RelativeToParent((RelativeLayout parent) => { return (1 * parent.Height); }));
            AcceptanceStandardCardStack.Children.Add(stack);
        }
    }
}
