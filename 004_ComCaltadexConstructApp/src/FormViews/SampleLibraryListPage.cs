using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The acceptance card of an editable material, opened from the arrival acceptance list with the card and its
    /// material, laid out as the read-only card pages beside it: the card's details (a device's manufacturer, model and
    /// number, a material's counts) in entries, its stored standards in the standard-card view, and 保存, which stores
    /// both (AcceptanceCardInfoBLL) and goes back.
    /// </summary>
    public class SampleLibraryListPage : BaseContentPage
    {
        public AcceptanceCardInfo acceptanceCardInfo;
        public MaterialAcceptanceProject Detail;

        AcceptanceCardInfoBLL acceptanceCardInfoBLL = AcceptanceCardInfoBLL.GetInstance();

        readonly Label titleLabel = new Label { FontSize = 16, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.CenterAndExpand };

        readonly StackLayout detailStack = new StackLayout();

        readonly AcceptanceStandardView acceptanceStandardView = new AcceptanceStandardView { IsEditable = true };

        public SampleLibraryListPage()
        {
            var backButton = new Button { Text = "返回" };
            backButton.Clicked += (s, e) => Pop();
            var saveButton = new Button { Text = "保存" };
            saveButton.Clicked += SaveClicked;
            Content = new StackLayout
            {
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { backButton, titleLabel, saveButton } },
                    new ScrollView { VerticalOptions = LayoutOptions.FillAndExpand, Content = new StackLayout { Padding = 10, Children = { detailStack, acceptanceStandardView } } }
                }
            };
            // As on the card pages beside it, the card and its material must be set before the page shows.
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            titleLabel.Text = Detail.MaterialDescribe + " 验收标准卡" + acceptanceCardInfo.Code;
            detailStack.Children.Clear();
            detailStack.BindingContext = acceptanceCardInfo;
            if (MaterialCategoryConsts.DeviceTypes.Contains(acceptanceCardInfo.MaterialType))
            {
                AddEntry("生产厂家", "Manufacturer");
                AddEntry("设备型号", "Model");
                AddEntry("设备编号", "Number");
            }
            else
            {
                AddEntry("到货数量", "ReciveCount");
                AddEntry("抽样数量", "SampleCount");
                AddEntry("检测数量", "TestCount");
                AddEntry("不合格数量", "UnqualifCount");
            }
            acceptanceStandardView.StandardCardSource = acceptanceCardInfoBLL.GetLoadData(new List<string>() { acceptanceCardInfo.Id }).OrderBy(x => x.AcceptanceSort).ToList();
        }

        void AddEntry(string label, string path)
        {
            var entry = new Entry { Placeholder = label, FontSize = 14 };
            entry.SetBinding(Entry.TextProperty, path, BindingMode.TwoWay);
            detailStack.Children.Add(new Label { Text = label, FontSize = 14 });
            detailStack.Children.Add(entry);
        }

        void SaveClicked(object sender, EventArgs e)
        {
            acceptanceCardInfoBLL.AddAcceptanceCard(new List<AcceptanceCardInfo>() { acceptanceCardInfo });
            acceptanceCardInfoBLL.SaveData(acceptanceStandardView.GetData());
            Pop();
        }
    }
}
