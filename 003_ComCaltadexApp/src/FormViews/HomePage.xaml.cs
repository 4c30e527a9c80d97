/*
 * Drives the workbench home view. The constructor binds a HomePageViewModel and feeds its task and
 * message collections to two list views whose taps open a task or a message. It shows a
 * stop-service prompt when a maintenance notice is stored and fills a four-column button grid.
 * InitDatas lets the owner reload both lists through the view model.
 */
using System.CodeDom.Compiler;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// 工作台首页，显示待办任务与消息
    /// </summary>
    public partial class HomePage : ContentView
    {
        HomePageViewModel viewModel;
        public HomePage()
        {
            InitializeComponent();
            viewModel = new HomePageViewModel();
            this.Content.BindingContext = viewModel;
            // Removing the handler before adding it keeps exactly one Task_Handle subscription,
            // even if this wiring runs again.
            dataList.ItemTapped -= Task_Handle;
            dataList.ItemTapped += Task_Handle;
            dataList.ItemsSource = viewModel.homeModel.TaskList;
            // Clearing the selection at once leaves no row highlighted and lets the same row be
            // tapped again.
            dataList.ItemSelected += (sender, e) => {
                ((ListView)sender).SelectedItem = null;
            };


            messageList.ItemTapped -= Message_Handle;
            messageList.ItemTapped += Message_Handle;
            messageList.ItemsSource = viewModel.homeModel.MessageList;
            messageList.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
             // MaintenanceInfo is written by UpateHttp.VersionUpdateRequest, and any non-empty
             // value shows the stop-service prompt inside ProjectListPagePromptBox.
             if (!string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo")))
                {
                    StopServiceView.GetInstance().InitStopServiceView(ProjectListPagePromptBox);
                }  
            gridLayout.ColumnIndex = 4;
            gridLayout.ItemsSource = viewModel.InitButton();
        }
        private  void Task_Handle(object sender, ItemTappedEventArgs e)
        {
           // This is an exact type comparison, so items of a subclass of TaskInfoModels are
           // ignored just like items of other types.
           if (typeof(TaskInfoModels) != e.Item.GetType())
            {
                return;
            }
             viewModel.PushTaskInfo((TaskInfoModels)e.Item);
        }

        private  void Message_Handle(object sender, ItemTappedEventArgs e)
        {
           // A message with no Id is skipped; otherwise the platform activity opens with the Id
           // under the key "id".
           if (((MessageDetail)e.Item).Id==null)
            {
                return;
            }
          DependencyService.Get<IActivityUtils>().StartMessageActivity("id", ((MessageDetail)e.Item).Id);
        }

        public  void InitDatas()
        {
             viewModel.ShowTaskList();
             viewModel.InitNewsList();

        }
    }
}
