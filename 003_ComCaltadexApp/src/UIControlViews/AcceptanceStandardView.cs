using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The standard-card view of the acceptance card pages: for each acceptance standard its subject
    /// and content, then each inspection item with its result, problems and measured values in
    /// entries bound to the items, so GetData hands back the list as the user left it.
    /// </summary>
    public class AcceptanceStandardView : StackLayout
    {
        private List<AcceptanceStandardEx> standardCardSource = new List<AcceptanceStandardEx>();

        public List<AcceptanceStandardEx> StandardCardSource
        {
            get { return standardCardSource; }
            set
            {
                standardCardSource = value ?? new List<AcceptanceStandardEx>();
                Draw();
            }
        }

        public List<AcceptanceStandardEx> GetData()
        {
            return standardCardSource;
        }

        private void Draw()
        {
            Children.Clear();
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
