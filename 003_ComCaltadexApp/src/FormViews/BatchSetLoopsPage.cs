using System;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The page the survey map opens to change the loops of a line in one go (pageModel: the start
    /// and end points, the loops that leave the start point and all loops of the line, which the
    /// map has checked to match loop by loop). Each start loop gets a line model (wires for
    /// Type 1, cables otherwise); confirming gives every loop of the line the line type and model
    /// of the start loop in its place (Sort) and stores them (LoopBLL.UpDateBatchSetLoops).
    /// </summary>
    public class BatchSetLoopsPage : BaseContentPage
    {
        public BatchSetLoopsModel pageModel;

        private readonly StackLayout loopLayout = new StackLayout();

        private readonly Label lineLabel = new Label();

        public BatchSetLoopsPage()
        {
            Title = "批量设置回路";
            var confirmButton = new Button { Text = "确定" };
            confirmButton.Clicked += ConfirmClicked;
            Content = new StackLayout { Padding = 10, Children = { lineLabel, loopLayout, confirmButton } };
            OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, MyEventArgs e)
        {
            lineLabel.Text = $"起点 {pageModel.StartPointCode}  终点 {pageModel.EndPointCode}";
            var lineModels = MetaDataUtils.GetSurveyMetaDataByType(pageModel.Type == 1 ? "rodMeta" : "cableMeta", "XLJH");
            loopLayout.Children.Clear();
            foreach (var loop in pageModel.LoopDetails)
            {
                var picker = new Picker { Title = "线路型号", ItemsSource = lineModels, ItemDisplayBinding = new Binding("Value"), HorizontalOptions = LayoutOptions.FillAndExpand };
                picker.SelectedItem = lineModels.FirstOrDefault(x => x.Key == loop.LineModel);
                picker.SelectedIndexChanged += (s, args) =>
                {
                    // A line model belongs to one line type, its ParentValue.
                    var model = (PullDownListEntity)picker.SelectedItem;
                    loop.LineType = model.ParentValue;
                    loop.LineModel = model.Key;
                };
                loopLayout.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = $"回路{loop.Sort}", VerticalOptions = LayoutOptions.Center }, picker } });
            }
        }

        private void ConfirmClicked(object sender, EventArgs e)
        {
            foreach (var loop in pageModel.AllLoopDetails)
            {
                var startLoop = pageModel.LoopDetails.First(x => x.Sort == loop.Sort);
                loop.LineType = startLoop.LineType;
                loop.LineModel = startLoop.LineModel;
            }
            LoopBLL.GetInstance().UpDateBatchSetLoops(pageModel.AllLoopDetails);
            Pop();
        }
    }
}
