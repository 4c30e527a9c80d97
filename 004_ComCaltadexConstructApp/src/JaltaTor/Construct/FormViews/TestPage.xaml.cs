/*
 * A tree demo page. Its view model holds a flat list of TreeTestModel records in which each record
 * names its parent through ParendId. The page binds that list once, when it is constructed.
 * Tapping a node flips its Expand flag. The add and remove buttons pass their bound node to
 * Opeartion, which adds a new child record or removes that record from the list.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JaltaTor.Construct.FormViews
{
    public partial class TestPage : Com.Caltadex.App.ViewModels.BaseContentPage
    {
        /// <summary>
        /// Created once in the constructor, so the list persists for the life of the page, unlike
        /// the other pages that rebuild on each appearance.
        /// </summary>
        TestPageViewModel view;
        public TestPage()
        {
            InitializeComponent();
            view = new TestPageViewModel();
            BindingContext = view;
        }

        /// <summary>
        /// Flips Expand on the tapped node; a non-TreeNode object would make the cast yield null.
        /// </summary>
        private void TreeStackLayout_OnTaped(object obj)
        {
            (obj as TreeNode).Expand = !(obj as TreeNode).Expand;
        }

        private void addItem(object sender, EventArgs e)
        {
            var node = (sender as Button).BindingContext as TreeNode;
            view.Opeartion(node, "add");
        }

        private void removeItem(object sender, EventArgs e)
        {
            var node = (sender as Button).BindingContext as TreeNode;
            view.Opeartion(node, "remove");
        }


    }

    /// <summary>
    /// Raises PropertyChanged only when ListSource is replaced. Item additions and removals are
    /// announced by the ObservableCollection itself.
    /// </summary>
    public class TestPageViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<TreeTestModel> _listSource;
        public ObservableCollection<TreeTestModel> ListSource
        {
            get => _listSource;
            set
            {
                _listSource = value;
                this.OnPropertyChanged(nameof(ListSource));
            }

        }

        public TestPageViewModel()
        {
            // Records with an empty ParendId are roots. Every other record points to its parent's
            // NodeId, so 111 → 11 → 1 gives three levels, and roots 1 and 2 each get two children
            // and one grandchild.
            ObservableCollection<TreeTestModel> itemsList = new ObservableCollection<TreeTestModel>();
            TreeTestModel model = new TreeTestModel();
            model.Name = "第一个节点";
            model.Specion = "1";
            model.NodeId = "1";
            model.ParendId = string.Empty;
            itemsList.Add(model);

            TreeTestModel model2 = new TreeTestModel();
            model2.Name = "第一个节点子节点";
            model2.Specion = "2";
            model2.NodeId = "11";
            model2.ParendId = "1";
            itemsList.Add(model2);

            TreeTestModel model3 = new TreeTestModel();
            model3.Name = "第一个节点子节点的子节点";
            model3.Specion = "3";
            model3.NodeId = "111";
            model3.ParendId = "11";
            itemsList.Add(model3);

            TreeTestModel model4 = new TreeTestModel();
            model4.Name = "第一个节点子节点";
            model4.Specion = "2";
            model4.NodeId = "12";
            model4.ParendId = "1";
            itemsList.Add(model4);


            TreeTestModel model5 = new TreeTestModel();
            model5.Name = "第二个节点";
            model5.Specion = "2";
            model5.NodeId = "2";
            model5.ParendId = string.Empty;
            itemsList.Add(model5);

            TreeTestModel model6 = new TreeTestModel();
            model6.Name = "第二个节点子节点";
            model6.Specion = "2";
            model6.NodeId = "21";
            model6.ParendId = "2";
            itemsList.Add(model6);

            TreeTestModel model7 = new TreeTestModel();
            model7.Name = "第二个节点子节点的子节点";
            model7.Specion = "3";
            model7.NodeId = "211";
            model7.ParendId = "21";
            itemsList.Add(model7);
            TreeTestModel model8 = new TreeTestModel();
            model8.Name = "第二个节点子节点";
            model8.Specion = "2";
            model8.NodeId = "22";
            model8.ParendId = "2";
            itemsList.Add(model8);
            // Assigned after all eight records are added, so one PropertyChanged announces the
            // full list.
            ListSource = itemsList;
        }

        /// <summary>
        /// option is matched with case-sensitive Equals, and any string other than "add" or
        /// "remove" does nothing. A new child is appended at the end of the flat list with ParendId
        /// set to the node's NodeId. Removal deletes only that record; records whose ParendId names
        /// it are left in place.
        /// </summary>
        public void Opeartion(TreeNode node, string option)
        {
            if (option.Equals("add"))
            {
                TreeTestModel model8 = new TreeTestModel();
                model8.Name = "新添加子集";
                // The "N" format gives 32 hex digits with no hyphens, so each added node gets a
                // distinct id.
                model8.NodeId = Guid.NewGuid().ToString("N");
                model8.ParendId = node.NodeId;
                ListSource.Add(model8);
            }
            if (option.Equals("remove"))
            {
                ListSource.Remove(node as TreeTestModel);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name when none is given, though the ListSource setter passes
        /// it explicitly with nameof.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
