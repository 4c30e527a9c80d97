using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The standard-card view of the acceptance card pages: for each acceptance standard its subject
    /// and content, then each inspection item with its result, problems and measured values in
    /// entries bound to the items, and its photos (a photo not on the device is asked for through GetPicCommand; while
    /// IsEditable one may be taken), so GetData hands back the list as the user left it.
    /// </summary>
    public class AcceptanceStandardView : StackLayout
    {
        public static readonly BindableProperty GetPicCommandProperty = BindableProperty.Create(nameof(GetPicCommand), typeof(ICommand), typeof(AcceptanceStandardView));

        private List<AcceptanceStandardEx> standardCardSource = new List<AcceptanceStandardEx>();

        private readonly Dictionary<InspectionStandardEx, List<string>> photos = new Dictionary<InspectionStandardEx, List<string>>();

        public ICommand GetPicCommand
        {
            get => (ICommand)GetValue(GetPicCommandProperty);
            set => SetValue(GetPicCommandProperty, value);
        }

        public bool IsEditable { get; set; }

        public List<AcceptanceStandardEx> StandardCardSource
        {
            get { return standardCardSource; }
            set
            {
                standardCardSource = value ?? new List<AcceptanceStandardEx>();
                Draw();
            }
        }

        /// <summary>
        /// The standards as the user left them, each photo taken kept as an attachment of its item (id: its file name).
        /// </summary>
        public List<AcceptanceStandardEx> GetData()
        {
            foreach (var item in photos)
            {
                item.Key.Attachments = item.Key.Attachments ?? new List<AttachmentInfo>();
                item.Key.Attachments.AddRange(item.Value.Select(Path.GetFileNameWithoutExtension).Where(id => !item.Key.Attachments.Any(a => a.AttachId == id))
                    .Select(id => new AttachmentInfo { Id = id, AttachId = id, PointId = item.Key.InspectionId, AttachType = "0", Status = AttachmentStateEnum.Saved }).ToList());
            }
            return standardCardSource;
        }

        private void Draw()
        {
            Children.Clear();
            photos.Clear();
            string folder = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0");
            foreach (var standard in standardCardSource)
            {
                Children.Add(new Label { Text = standard.AcceptanceSubject, FontSize = 15, TextColor = Color.Black });
                Children.Add(new Label { Text = standard.AcceptanceContent, FontSize = 14 });
                if (standard.InspectionStandardExs == null) { continue; }
                foreach (var inspection in standard.InspectionStandardExs.OrderBy(x => x.InspectionSort))
                {
                    Children.Add(new Label { Text = inspection.InspectionLabel, FontSize = 14 });
                    Children.Add(BoundEntry(inspection, "InspectionResults", "检验结果"));
                    Children.Add(BoundEntry(inspection, "InspectionProblems", "存在问题"));
                    var row = new PhotoListView { IsEditable = IsEditable, PictureSource = photos[inspection] = (inspection.Attachments ?? new List<AttachmentInfo>()).Select(a => Path.Combine(folder, a.AttachId + ".jpg")).ToList() };
                    row.SetBinding(PhotoListView.GetPicCommandProperty, new Binding(nameof(GetPicCommand), source: this));
                    Children.Add(row);
                    if (inspection.MeasuredStandardExs == null) { continue; }
                    foreach (var measured in inspection.MeasuredStandardExs.OrderBy(x => x.MeasuredSort))
                    {
                        Children.Add(new Label { Text = measured.MeasuredLabel + (string.IsNullOrEmpty(measured.MeasuredUnit) ? "" : "(" + measured.MeasuredUnit + ")"), FontSize = 14 });
                        Children.Add(BoundEntry(measured, "MeasuredValue", measured.MeasuredLabel));
                    }
                }
            }
        }

        private static Entry BoundEntry(object item, string path, string placeholder)
        {
            var entry = new Entry { Placeholder = placeholder, FontSize = 14, BindingContext = item };
            entry.SetBinding(Entry.TextProperty, path, BindingMode.TwoWay);
            return entry;
        }
    }
}
