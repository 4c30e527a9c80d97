/*
 * Shows a prompt box over a caller-supplied RelativeLayout. The box holds a fixed notice line, two
 * caption-and-value label pairs for the passed name and county, a gray divider and one button that
 * closes the box. GetInstance hands out one shared static instance, so the parent layout and the
 * current box live in fields that each InitLockedView call overwrites. PromptBoxCloseHandle uses
 * those same fields to hide the box and remove it from the layout it was added to. The box covers
 * the whole screen from the parent's origin, while its 260 by 240 panel is centred in the content
 * area.
 */
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public class LockedView
    {
        /// <summary>
        /// The one shared instance returned by GetInstance; its fields carry state from
        /// InitLockedView to PromptBoxCloseHandle.
        /// </summary>
        private static readonly LockedView _instance = new LockedView();
        /// <summary>
        /// Kept so the close handler removes the box from the same layout it was added to.
        /// </summary>
        private RelativeLayout parentRelativeLayout = null;
        /// <summary>
        /// Replaced on every InitLockedView call, so if a second box is opened before the first is
        /// closed, the close handler only acts on the newest one.
        /// </summary>
        public PromptBoxRelativeLayout promptBoxRelativeLayout = null;
        //-----------构造函数-------------//
        public LockedView()
        {
        }

        //-----------调用方法-------------//
        public static LockedView GetInstance()
        {
            if (_instance != null)
            {
                return _instance;
            }
            return new LockedView();
        }

        /// <summary>
        /// relativeLayout must not be null, because the box is added to its Children at the end;
        /// name and county go straight into label Text with no formatting.
        /// </summary>
        public void InitLockedView(RelativeLayout relativeLayout, string name,string  county)
        {
            parentRelativeLayout = relativeLayout;

            promptBoxRelativeLayout = new PromptBoxRelativeLayout();
            promptBoxRelativeLayout.PanelWidth = 260;
            promptBoxRelativeLayout.panelHeight = 240;
            // Horizontal centring uses integer division: a screen width of 360 gives (360 - 260) /
            // 2 = 50, and a width of 361 also gives 50.
            promptBoxRelativeLayout.PanelX = ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            // Centred against the content height rather than the screen height: a content height
            // of 600 gives (600 - 240) / 2 = 180.
            promptBoxRelativeLayout.PanelY = ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;

            //----------------------------//
            var layout = promptBoxRelativeLayout;
            // An alpha of zero makes the panel itself fully transparent, so only the white stacks
            // added to it show.
            layout.Panel = new PromptBoxLayout() { BackgroundColor = Color.FromHex("#00000000") };


            // Top section: a padded stack that holds only the fixed notice label, left aligned.
            StackLayout parameterStack = new StackLayout
            {
                HeightRequest = 30,
                Padding = new Thickness(10, 10, 10, 10),
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Vertical,
                        Spacing = 1,
                        HeightRequest = 30,
                        Children =
                        {
                            new Label {
                                Text = "该数据因其他人员获取被锁定",
                                FontSize = 12,
                                MinimumHeightRequest = 30,
                                HorizontalTextAlignment = TextAlignment.Start,
                                VerticalTextAlignment = TextAlignment.Center ,
                                TextColor = Color.Black,
                                 
                            },
                        }
                    },

                }

            };

            // First of two AddToContext calls on the panel; it places the notice section inside a
            // white stack with no spacing.
            layout.Panel.AddToContext(new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
                Children = {
                    parameterStack
                }
            });



            //----------------------------//

            var panelLayout = promptBoxRelativeLayout.Panel;
            // Horizontal orientation lays the name column, the county column, the divider and the
            // button side by side in one row.
            panelLayout.AddToContext(new StackLayout
            {
                BackgroundColor = Color.White,
                 Orientation=StackOrientation.Horizontal,
                Spacing = 0,
                Children = {

               new StackLayout
               {
                     Padding = new Thickness(10, 0, 10, 10),
                Children = {
                    new StackLayout{
                         Orientation=StackOrientation.Vertical,
                         Children={
                               new Label
                              {
                                    // Caption shown above the passed name value.
                                    Text = "获取人：",
                                    FontSize = 12,
                                    MinimumHeightRequest = 60,
                                    HorizontalTextAlignment = TextAlignment.Start,
                                    VerticalTextAlignment = TextAlignment.Center ,
                                    TextColor = Color.Black,
                              },
                              new Label
                              {
                                    Text =name,
                                    FontSize = 12,
                                    MinimumHeightRequest = 60,
                                    HorizontalTextAlignment = TextAlignment.Start,
                                    VerticalTextAlignment = TextAlignment.Center ,
                                    TextColor = Color.Black,
                              },

                         }
                     },
                }
               },



               new StackLayout
               {
                     Padding = new Thickness(10, 0, 10, 10),
                Children = {
                    new StackLayout{
                         Orientation=StackOrientation.Vertical,
                         Children={
                               new Label
                              {
                                    // Caption shown above the passed county value.
                                    Text = "获取人单位：",
                                    FontSize = 12,
                                    MinimumHeightRequest = 60,
                                    HorizontalTextAlignment = TextAlignment.Start,
                                    VerticalTextAlignment = TextAlignment.Center ,
                                    TextColor = Color.Black,
                              },
                              new Label
                              {
                                    Text = county,
                                    FontSize = 12,
                                    MinimumHeightRequest = 60,
                                    HorizontalTextAlignment = TextAlignment.Start,
                                    VerticalTextAlignment = TextAlignment.Center ,
                                    TextColor = Color.Black,
                              },
                                  

                         }
                     },
                }
               },

             

               new BoxView{  HeightRequest = 1, BackgroundColor = Color.Gray },
                 new StackLayout{
                     BackgroundColor = Color.White,
                          Children={
                           new Button
                           {
                                // Confirm button; its command calls PromptBoxCloseHandle, which
                                // ignores the parameter it receives.
                                Text = "确定",
                                FontSize = 14,
                                WidthRequest =200,
                                MinimumHeightRequest= 30,
                                TextColor = Color.LightGreen,
                                BackgroundColor = Color.White,
                                Command =new SafeCommand(PromptBoxCloseHandle),
                          }
                     }
                },
                }
            });
            // The panel is flagged as shown before the box enters the parent layout.
            promptBoxRelativeLayout.IsShowPanel = true;
            //----------------------------//

            parentRelativeLayout.Children.Add(promptBoxRelativeLayout,
            Constraint.RelativeToParent((parent) =>
            {
                // Origin at the parent's top-left corner; together with the screen-sized width and
                // height below, the box spans the whole screen.
                return 0;
            }),
            Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }),
            Constraint.RelativeToParent((parent) =>
            {
                return AppNatureProxy.GetInstance().GetAppScreenWidth();
            }),
            Constraint.RelativeToParent((parent) =>
            {
                // Uses the full screen height, while PanelY above was centred against the content
                // height.
                return AppNatureProxy.GetInstance().GetAppScreenHeight();
            }));
        }

        /// <summary>
        /// Each read of the property builds a new SafeCommand.
        /// </summary>
        public SafeCommand GetDataListCommand =>
         new SafeCommand(param => GetDataListHandler(param));

        private void GetDataListHandler(object para)
        { 

        }

        public void PromptBoxCloseHandle(object param = null)
        {
            // Returns quietly if InitLockedView has never run, so there is nothing to remove.
            if (promptBoxRelativeLayout == null)
            {
                return;
            }
            // Hidden first and then removed; the field is not cleared, so a second call hides the
            // box again and Remove finds nothing to take out.
            promptBoxRelativeLayout.IsVisible = false;
            parentRelativeLayout.Children.Remove(promptBoxRelativeLayout);

        }

    }
}
