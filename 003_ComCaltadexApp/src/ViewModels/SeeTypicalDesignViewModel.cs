/*
 * Backs the page that picks which standard-design category to view. Each of its three commands
 * fetches the overhead, cable or distribution-room design page from BeanFactory, sets IsClearView
 * to true on it and pushes it. Any exception along the way is logged with the handler's name and
 * swallowed, so a failed navigation leaves the user on this page.
 */
using System;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 查看标准设计页面ViewModel
    /// </summary>
    public class SeeTypicalDesignViewModel : BaseViewModels
    {
        /// <summary>
        /// One logger shared by all instances of this view model.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(SeeTypicalDesignViewModel));


        public SeeTypicalDesignViewModel() { }

        /// <summary>
        /// 架空标准设计按钮 命令
        /// </summary>
        /// <value>The overhead typical design command.</value>
        public SafeCommand OverheadTypicalDesignCommand
        {
            get
            {
                // Each read of the property returns a new command that forwards its parameter to
                // the handler, which ignores it.
                return new SafeCommand((obj) =>
                {
                    OverheadTypicalDesignHandle(obj);
                });
            }
        }

        /// <summary>
        /// 架空标准设计处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OverheadTypicalDesignHandle(object obj)
        {
            try
            {
                OverheadTypicalDesignPage overheadTypicalDesignPage = BeanFactory.Instance().GetBean<OverheadTypicalDesignPage>(typeof(OverheadTypicalDesignPage));
                // The flag is set on the page before it is pushed, so it is already in place
                // during navigation.
                overheadTypicalDesignPage.IsClearView = true;
                Push(overheadTypicalDesignPage, true);
            }
            catch (Exception ex)
            {
                // The wrapper keeps the original exception as its inner exception and prefixes the
                // handler name for the log.
                string errroMessage = "method:OverheadTypicalDesignHandle, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errroMessage, ex));
            }
        }

        /// <summary>
        /// 电缆标准设计按钮 命令
        /// </summary>
        /// <value>The cable typical design command.</value>
        public SafeCommand CableTypicalDesignCommand
        {
            get
            {
                return new SafeCommand((obj) =>
                {
                    CableTypicalDesignHandle(obj);
                });
            }
        }


        /// <summary>
        /// 电缆标准设计处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void CableTypicalDesignHandle(object obj)
        {
            try
            {
                CableTypicalDesignPage pableTypicalDesignPage = BeanFactory.Instance().GetBean<CableTypicalDesignPage>(typeof(CableTypicalDesignPage));
                // Same sequence as the overhead handler: flag first, then Push.
                pableTypicalDesignPage.IsClearView = true;
                Push(pableTypicalDesignPage, true);
            }
            catch (Exception ex)
            {
                string errroMessage = "method:CableTypicalDesignHandle, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errroMessage, ex));
            }
        }

        /// <summary>
		/// 配电房标准设计按钮 命令
		/// </summary>
		/// <value>配电房标准设计按钮 命令.</value>
		public SafeCommand DistributionTypicalDesignCommand
        {
            get
            {
                return new SafeCommand((obj) =>
                {
                    DistributionTypicalDesignHandle(obj);
                });
            }
        }

        /// <summary>
        /// 配电房标准设计处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void DistributionTypicalDesignHandle(object obj)
        {
            try
            {
                // The distribution-room page follows the same fetch, flag and push sequence.
                var distributionTypicalDesignPage = BeanFactory.Instance().GetBean<DistributionTypicalDesignPage>(typeof(DistributionTypicalDesignPage));
                distributionTypicalDesignPage.IsClearView = true;
                Push(distributionTypicalDesignPage, true);
            }
            catch (Exception ex)
            {
                // Logged failures name this handler, which keeps the three handlers apart in the
                // log.
                string errroMessage = "method:DistributionTypicalDesignHandle, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errroMessage, ex));
            }
        }
    }
}
