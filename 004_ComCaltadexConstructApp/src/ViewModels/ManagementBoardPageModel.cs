/*
 * Holds the bindable state of a management board page: panel and button visibility flags, summary
 * figures kept as display strings, the year, batch and project-type option lists, six column
 * header labels, two choice labels with three visibility flags, and sort options. Every property
 * setter writes its backing field and then calls OnPropertyChanged with the property's own name,
 * so a bound view rereads that value. Setters raise the event on every assignment, even when the
 * value is unchanged. No method here fills these values; other code sets them, and the view only
 * hears about changes made through the properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Implements INotifyPropertyChanged so a data-bound view can subscribe to PropertyChanged and
    /// refresh a single property by name.
    /// </summary>
    public class ManagementBoardPageModel : INotifyPropertyChanged
    {
        #region 私有变量的定义
        
        /// <summary>
        /// Public field rather than a property, so assigning a new collection raises no
        /// PropertyChanged; a view bound to it only follows adds and removals, which
        /// ObservableCollection reports through its own CollectionChanged event.
        /// </summary>
        public ObservableCollection<ManagementBoardDetail> managementBoardList = new ObservableCollection<ManagementBoardDetail>();
        /// <summary>
        /// Both flags start false, so the right panel and the finish button stay hidden until a
        /// setter turns them on.
        /// </summary>
        private bool _isShowRightPanel;
        private bool _isShowFinishBtn;
        /// <summary>
        /// Starts true, unlike the two flags above, so the user button is visible from the first
        /// render.
        /// </summary>
        private bool _isShowUserBtn = true;
        private string _companyName = "";
        /// <summary>
        /// Summary figures are strings, not numbers, and start at "0", so the page shows zero
        /// before any data arrives and callers must format values themselves before assigning.
        /// </summary>
        private string _totalNumber = "0";
        private string _crossPile = "0";
        private string _startProject = "0";
        private string _completed = "0";
        private string _constructionProgress = "0";
        /// <summary>
        /// The three option lists start empty but never null; callers can add items directly, which
        /// the view sees through CollectionChanged, or replace the whole list through the property,
        /// which raises PropertyChanged.
        /// </summary>
        private ObservableCollection<String> _years = new ObservableCollection<String>();
        private ObservableCollection<String> _batchs = new ObservableCollection<String>();
        private ObservableCollection<String> _proType = new ObservableCollection<String>();

        #endregion

        #region 公用属性
        /// <summary>
        /// Declared in this class; OnPropertyChanged is the only place in this class that raises
        /// it.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 属性变化通知事件的方法
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate to a local first so that a handler removed on another thread
            // between the null check and the call cannot leave a null reference to invoke; with no
            // subscribers nothing happens.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 右侧两个item的showRightPanel属性
        /// </summary>
        public bool IsShowRightPanel
        {
            get
            {
                return _isShowRightPanel;
            }
            set
            {
                // The field is written before OnPropertyChanged so any handler that reads
                // IsShowRightPanel during the event already sees the new value; every setter below
                // keeps the same order.
                _isShowRightPanel = value;
                // The string must match the property name exactly; a misspelt name still compiles
                // but leaves bindings to the property stale.
                OnPropertyChanged("IsShowRightPanel");
            }
        }

        /// <summary>
        /// 右侧透明面板的button是否可视
        /// </summary>
        public bool IsShowFinishBtn
        {
            get
            {
                return _isShowFinishBtn;
            }
            set
            {
                _isShowFinishBtn = value;
                OnPropertyChanged("IsShowFinishBtn");
            }
        }

        /// <summary>
        /// 右侧悬浮面板的用户机构图标
        /// </summary>
        public bool IsShowUserBtn
        {
            get
            {
                return _isShowUserBtn;
            }
            set
            {
                _isShowUserBtn = value;
                OnPropertyChanged("IsShowUserBtn");
            }
        }

        /// <summary>
        /// 显示的公司名称属性
        /// </summary>
        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public string TotalNumber
        {
            get { return _totalNumber; }
            set
            {
                // Assigning "12" stores it unchanged and raises TotalNumber, and the view shows
                // "12" as given; no parsing or range check happens.
                _totalNumber = value;
                OnPropertyChanged("TotalNumber");
            }
        }

        /// <summary>
        /// 杆塔跨度
        /// </summary>
        public string CrossPile
        {
            get { return _crossPile; }
            set
            {
                _crossPile = value;
                OnPropertyChanged("CrossPile");
            }
        }

        /// <summary>
        /// 项目开工
        /// </summary>
        public string StartProject
        {
            get { return _startProject; }
            set
            {
                _startProject = value;
                OnPropertyChanged("StartProject");
            }
        }

        /// <summary>
        /// 开工完成
        /// </summary>
        public string Completed
        {
            get { return _completed; }
            set
            {
                _completed = value;
                OnPropertyChanged("Completed");
            }
        }

        /// <summary>
        /// 施工进度展示props
        /// </summary>
        public string ConstructionProgress
        {
            get { return _constructionProgress; }
            set
            {
                _constructionProgress = value;
                OnPropertyChanged("ConstructionProgress");
            }
        }

        /// <summary>
        /// 年份集合
        /// </summary>
        public ObservableCollection<string> Years
        {
            get { return _years; }
            set
            {
                // Replacing the collection raises Years, so bindings switch to the new instance;
                // items added to the old instance afterwards are no longer shown.
                _years = value;
                OnPropertyChanged("Years");
            }
        }

        /// <summary>
        /// 批次集合
        /// </summary>
        public ObservableCollection<string> Batchs
        {
            get { return _batchs; }
            set
            {
                _batchs = value;
                OnPropertyChanged("Batchs");
            }
        }

        /// <summary>
        /// 工程类型集合
        /// </summary>
        public ObservableCollection<string> ProType
        {
            get { return _proType; }
            set
            {
                _proType = value;
                OnPropertyChanged("ProType");
            }
        }
        /// <summary>
        /// The six column header labels and the two choice labels have no initial value and stay
        /// null until assigned.
        /// </summary>
        private string _firstColumnName;
        private string _secondColumnName;
        private string _thirdColumnName;
        private string _fourthColumnName;
        private string _fifthColumnName;
        private string _sixthColumnName;
        private string _firstChoiceName;
        private string _secondChoiceName;
        /// <summary>
        /// 列表项头部名称
        /// </summary>
        public string FirstColumnName
        {
            get
            {
                return _firstColumnName;
            }
            set
            {
                _firstColumnName = value;
                OnPropertyChanged("FirstColumnName");
            }
        }
        /// <summary>
        /// 列表项头部名称
        /// </summary>
        public string SecondColumnName
        {
            get
            {
                return _secondColumnName;
            }
            set
            {
                _secondColumnName = value;
                OnPropertyChanged("SecondColumnName");
            }
        }
        /// <summary>
        /// 列表项头部名称
        /// </summary>
        public string ThirdColumnName
        {
            get
            {
                return _thirdColumnName;
            }
            set
            {
                _thirdColumnName = value;
                OnPropertyChanged("ThirdColumnName");
            }
        }
        /// <summary>
        /// 列表项头部名称
        /// </summary>
        public string FourthColumnName
        {
            get
            {
                return _fourthColumnName;
            }
            set
            {
                _fourthColumnName = value;
                OnPropertyChanged("FourthColumnName");
            }
        }
        /// <summary>
        /// 列表项头部名称
        /// </summary>
        public string FifthColumnName
        {
            get
            {
                return _fifthColumnName;
            }
            set
            {
                _fifthColumnName = value;
                OnPropertyChanged("FifthColumnName");
            }
        }
        /// <summary>
        /// 列表项头部名称
        /// </summary>
        public string SixthColumnName
        {
            get
            {
                return _sixthColumnName;
            }
            set
            {
                _sixthColumnName = value;
                OnPropertyChanged("SixthColumnName");
            }
        }
        #endregion
        /// <summary>
        /// 两选一选择器选项一
        /// </summary>
        public string FirstChoiceName
        {
            get
            {
                return _firstChoiceName;
            }
            set
            {
                _firstChoiceName = value;

                OnPropertyChanged("FirstChoiceName");
            }
        }
        /// <summary>
        /// Three visibility flags, all false at start, sit beside only two choice names; nothing in
        /// this class links a flag to a name.
        /// </summary>
        private bool _firstChoiceIsVisible;
        private bool _secondChoiceIsVisible;
        private bool _thirdChoiceIsVisible;
        /// <summary>
        /// 两选一选择器选项二
        /// </summary>
        public string SecondChoiceName
        {
            get
            {
                return _secondChoiceName;
            }
            set
            {
                _secondChoiceName = value;

                OnPropertyChanged("SecondChoiceName");
            }
        }
        /// <summary>
        /// 第一个可见选项
        /// </summary>
        public bool FirstChoiceIsVisible
        {
            get { return _firstChoiceIsVisible; }
            set
            {
                _firstChoiceIsVisible = value;
                OnPropertyChanged("FirstChoiceIsVisible");
            }
        }

        /// <summary>
        /// 第二个可见选项
        /// </summary>
        public bool SecondChoiceIsVisible
        {
            get { return _secondChoiceIsVisible; }
            set
            {
                _secondChoiceIsVisible = value;
                OnPropertyChanged("SecondChoiceIsVisible");
            }
        }
        /// <summary>
        /// 第三个可见选项
        /// </summary>
        public bool ThirdChoiceIsVisible
        {
            get { return _thirdChoiceIsVisible; }
            set
            {
                _thirdChoiceIsVisible = value;
                OnPropertyChanged("ThirdChoiceIsVisible");
            }
        }


        /// <summary>
        /// A plain List, so adding items to it raises nothing; the view only picks up changes when
        /// a new list is assigned through SortPicker.
        /// </summary>
        private List<PullDownListEntity> _sortPicker = new List<PullDownListEntity>();

        /// <summary>
        /// 排序方式选项
        /// </summary>
        public List<PullDownListEntity> SortPicker
        {
            get { return _sortPicker; }
            set
            {
                _sortPicker = value;
                OnPropertyChanged("SortPicker");
            }
        }

        /// <summary>
        /// Starts null, so no sort mode is selected until one is assigned.
        /// </summary>
        private string _sort;

        /// <summary>
        /// 排序方式
        /// </summary>
        public string Sort
        {
            get { return _sort; }
            set
            {
                _sort = value;
                OnPropertyChanged("Sort");
            }
        }

        /// <summary>
        /// Starts false; like the other flags it carries no behaviour in this class and only
        /// reports changes to subscribers.
        /// </summary>
        private bool _sortShow;

        /// <summary>
        /// 是否发送排序请求
        /// </summary>
        public bool SortShow
        {
            get { return _sortShow; }
            set
            {
                _sortShow = value;
                OnPropertyChanged("SortShow");
            }
        }
    }
}
