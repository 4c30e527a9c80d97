/*
 * Shows a centred prompt box over a caller-supplied RelativeLayout. The box holds a
 * caller-supplied title and message, a gray divider and one button that closes it. It uses the
 * same single-instance pattern as LockedView: fields hold the parent layout and the current box
 * between InitRefusalView and PromptBoxCloseHandle, and each init call overwrites them. The box
 * covers the full screen, while its 240 by 240 panel is centred in the content area.
 */
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public class RefusalView
    {
        /// <summary>
        /// Shared instance returned by GetInstance; its fields link the init call to the close
        /// handler.
        /// </summary>
        private static readonly RefusalView _instance = new RefusalView();
        private RelativeLayout parentRelativeLayout = null;
        /// <summary>
        /// Overwritten by each InitRefusalView call, so closing affects only the most recently
        /// opened box.
        /// </summary>
        public PromptBoxRelativeLayout promptBoxRelativeLayout = null;
        //-----------构造函数-------------//
        public RefusalView()
        {
        }

        //-----------调用方法-------------//
        public static RefusalView GetInstance()
        {
            if (_instance != null)
            {
                return _instance;
            }
            return new RefusalView();
        }

        /// <summary>
        /// relativeLayout must not be null, because the box is added to it; title and message are
        /// shown as given, each centred in a label 200 wide.
        /// </summary>
        public void InitRefusalView(RelativeLayout relativeLayout, string title, string message)
        {
            parentRelativeLayout = relativeLayout;

            promptBoxRelativeLayout = new PromptBoxRelativeLayout();
            promptBoxRelativeLayout.PanelWidth = 240;
            promptBoxRelativeLayout.panelHeight = 240;
            // With the panel 240 wide, a screen width of 360 gives (360 - 240) / 2 = 60 on the
            // left.
            promptBoxRelativeLayout.PanelX = ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            // Centred on the content height: 600 gives (600 - 240) / 2 = 180.
            promptBoxRelativeLayout.PanelY = ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;

            //----------------------------//
            var layout = promptBoxRelativeLayout;
            // The transparent panel lets only the white stacks added below show as the visible
            // box.
            layout.Panel = new PromptBoxLayout() { BackgroundColor = Color.FromHex("#00000000") };


            // Title section, with wider side padding (20) than the message section (10) below.
            StackLayout parameterStack = new StackLayout
            {
                HeightRequest = 30,
                Padding = new Thickness(20, 10, 20, 10),
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Vertical,
                        Spacing = 1,
                        HeightRequest = 40,
                        Children =
                        {
                            new Label {
                                Text = title,
                                FontSize = 16,
                                WidthRequest = 200, 
                                MinimumHeightRequest = 40,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Center ,
                                TextColor = Color.Black,
                                 
                            },

                        }
                    },

                }

            };

            // Adds the title section first, wrapped in a white stack with no spacing.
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
            // Vertical column, so the message, the gray divider and the button are stacked one
            // above the other.
            panelLayout.AddToContext(new StackLayout
            {
                BackgroundColor = Color.White,
                Orientation=StackOrientation.Vertical,
                Spacing = 0,
                Children = {

               new StackLayout
               {
                     Padding = new Thickness(10, 0, 10, 10),
                Children = {
                    new Label
                    {
                        // Message text is centred both ways; MinimumHeightRequest keeps at least
                        // 60 units of room even for a short or empty message.
                        Text = message,
                        FontSize = 14,
                        WidthRequest = 200,
                        MinimumHeightRequest= 60,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center ,
                        TextColor = Color.Black,
                    }
                }
               },

             

               new BoxView{  HeightRequest = 1, BackgroundColor = Color.Gray },
                 new StackLayout{
                     BackgroundColor = Color.White,
                          Children={
                           new Button
                           {
                                // Confirm button; its command runs PromptBoxCloseHandle, which
                                // ignores the parameter.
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
            // The panel is marked shown before the box is added to the parent.
            promptBoxRelativeLayout.IsShowPanel = true;
            //----------------------------//

            parentRelativeLayout.Children.Add(promptBoxRelativeLayout,
            Constraint.RelativeToParent((parent) =>
            {
                // Placed at the parent's origin and sized to the whole screen below, so the box
                // overlays the entire parent.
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
                // Full screen height, although the panel's vertical position was worked out from
                // the content height.
                return AppNatureProxy.GetInstance().GetAppScreenHeight();
            }));
        }

        /// <summary>
        /// A new SafeCommand is created on each property read.
        /// </summary>
        public SafeCommand GetDataListCommand =>
         new SafeCommand(param => GetDataListHandler(param));

        private void GetDataListHandler(object para)
        { 

        }

        public void PromptBoxCloseHandle(object param = null)
        {
            // Does nothing if no box has been built yet.
            if (promptBoxRelativeLayout == null)
            {
                return;
            }
            // Hides and then detaches the box from the stored parent; the field keeps its
            // reference, so a repeat call finds no child left to remove.
            promptBoxRelativeLayout.IsVisible = false;
            parentRelativeLayout.Children.Remove(promptBoxRelativeLayout);

        }

    }
}
