using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Lists the switch models for one parent key and writes the chosen one back to the pole page
    /// on the navigation stack.
    /// </summary>
    public class SwitchModelSelectViewModel : BaseViewModels, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _isShowNullView;
        public bool IsShowNullView
        {
            get
            {
                return _isShowNullView;
            }
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        private ObservableCollection<SwitchModelItem> _switchModelList;
        public ObservableCollection<SwitchModelItem> SwitchModelList
        {
            get
            {
                return _switchModelList;
            }
            set
            {
                _switchModelList = value;
                OnPropertyChanged("SwitchModelList");
            }
        }

        public SwitchModelItem selectedSwitchModel;
        public RodDetailViewModel rodViewModel;

        public SafeCommand FinishCommand
        {
            get
            {
                // A new command is built on every read of this property.
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle, true);
            }
        }

        public SwitchModelSelectViewModel(string parentKey,string defaultKey)
        {
            // If the metadata is null or no model has a matching ParentValue, the empty view is
            // shown.
            List<Models.PullDownListEntity> switchModels = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBXH")?.FindAll(x => x.ParentValue == parentKey);
            // Created before the empty check so the view never sees a null list.
            SwitchModelList = new ObservableCollection<SwitchModelItem>();
            if (switchModels == null || switchModels.Count <= 0)
            {
                IsShowNullView = true;
                // Returning here skips finding the pole page, so rodViewModel stays null and
                // SubmitHandle only pops.
                return;                
            }
            else
            {
                foreach (Models.PullDownListEntity item in switchModels)
                {
                    SwitchModelItem switchModelItem = new SwitchModelItem();
                    switchModelItem.SelectedKey = item.Key;
                    switchModelItem.SelectedValue = item.Value;
                    // The model matching defaultKey starts checked and selected; with no match,
                    // selectedSwitchModel stays null.
                    if (item.Key == defaultKey)
                    {
                        switchModelItem.IsChecked = true;
                        selectedSwitchModel = switchModelItem;
                    }
                    SwitchModelList.Add(switchModelItem);
                }
            }

            // Needs a RodDetailPage on the navigation stack; without one, rodPage is null and the
            // next line throws.
            RodDetailPage rodPage = (RodDetailPage)(Application.Current.MainPage.Navigation.NavigationStack.FirstOrDefault(x => x.GetType() == typeof(RodDetailPage)));
            rodViewModel = rodPage.viewModel;
        }

        public void SubmitHandle(object sender)
        {
            if (this.rodViewModel != null && this.selectedSwitchModel != null)
            {
                // Only written back when a model has been selected.
                this.rodViewModel.pageModel.Rod.SwitchModel = this.selectedSwitchModel.SelectedKey;
                this.rodViewModel.pageModel.SwitchModelValue = this.selectedSwitchModel.SelectedValue;
                this.rodViewModel.pageModel.Rod.IsStartPicChoose = false;
            }
            // Pops even when nothing was written back.
            this.Pop(true);
        }
    }
    
    // A second whole copy of SwitchModelItem: 003's ViewModels/SwitchModelItem.cs is the one built.
#if false
    /// <summary>
    /// One row in the switch model list; IsChecked notifies so the row's check state updates.
    /// </summary>
    public class SwitchModelItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private string _selectedKey;
        public string SelectedKey
        {
            set
            {
                _selectedKey = value;
                OnPropertyChanged("SelectedKey");
            }
            get
            {
                return _selectedKey;
            }
        }

        private string _selectedValue;
        public string SelectedValue
        {
            set
            {
                _selectedValue = value;
                OnPropertyChanged("SelectedValue");
            }
            get
            {
                return _selectedValue;
            }
        }

        private bool _isChecked;
        public bool IsChecked
        {
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
            get
            {
                return _isChecked;
            }
        }
    }
#endif
}
