/*
 * Turns caller-supplied key/value pairs into checkable items for a pick list and reports the
 * chosen pair back. The constructor copies each pair into SwitchModelList, checks the item whose
 * key equals defaultKey and stores it as selectedSwitchModel. A null or empty input shows the
 * empty view instead. SubmitCommand passes the selected key and value to the caller's delegate,
 * then calls Pop from the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using Xamarin.Forms;
using System.Collections.ObjectModel;

using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.App.ViewModels
{
    public class PickListViewModel : BaseViewModels, INotifyPropertyChanged

    {
        /// <summary>
        /// Receives the key and the value of the item chosen when the list is submitted.
        /// </summary>
        public delegate void PickListDelegate(string key, string value);
        PickListDelegate pickListDelegate;
        #region 属性

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _isShowNullView;
        /// <summary>
        /// Unlike SwitchModelList's source data, this setter raises PropertyChanged on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public bool IsShowNullView {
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

        //当前选中的model
        public SwitchModelItem selectedSwitchModel;

        public OverheadTypicalDesignViewModel overheadTypicalDesignViewModel;

        #endregion  

        public PickListViewModel(List<PickListModel> pickListModels,string defaultKey,PickListDelegate pageDelegate)
        {
            //初始化数据
            SwitchModelList = new ObservableCollection<SwitchModelItem>();

            this.pickListDelegate = pageDelegate;
            // Early return leaves SwitchModelList empty but not null and selectedSwitchModel null,
            // so a later submit only pops the page.
            if(pickListModels == null || pickListModels.Count<=0)
            {
                IsShowNullView = true;
                return;
            }
            foreach (var item in pickListModels)
            {
                SwitchModelItem modelItem = new SwitchModelItem() { SelectedKey = item.key, SelectedValue = item.value };

                // If several items share defaultKey, each one is checked, but selectedSwitchModel
                // ends as the last match; for keys a, b, b with defaultKey b it holds the third
                // item.
                if (item.key == defaultKey)
                {
                    modelItem.IsChecked = true;
                    this.selectedSwitchModel = modelItem;
                }

                SwitchModelList.Add(modelItem);

            }
        }

        #region Commands

        /// <summary>
        /// Each read builds a new SafeCommand, so bindings receive a fresh instance every time.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }

        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle);
            }
        }
        #endregion

        /// <summary>
        /// When no item matched defaultKey and nothing else set the selection, the delegate is
        /// skipped and the page still closes.
        /// </summary>
        public void SubmitHandle(object sender)
        {
            if(this.selectedSwitchModel != null)
            {
                this.pickListDelegate(this.selectedSwitchModel.SelectedKey,this.selectedSwitchModel.SelectedValue);
            }
            Pop();

        }

    }
}
