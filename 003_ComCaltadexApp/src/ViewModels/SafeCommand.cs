using System;
using System.Windows.Input;
using Com.Caltadex.App.Log;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// A command whose failures are logged instead of thrown. With IsBusyCheck it ignores a tap
    /// while the previous one still runs; with asynchronous it runs after the current UI work.
    /// </summary>
    public class SafeCommand : ICommand
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(SafeCommand));
        private readonly Action<object> execute;
        private readonly bool isBusyCheck;
        private readonly bool asynchronous;
        private bool isBusy;

        public SafeCommand(Action<object> execute, bool IsBusyCheck = false, bool asynchronous = false)
        {
            this.execute = execute;
            this.isBusyCheck = IsBusyCheck;
            this.asynchronous = asynchronous;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (asynchronous)
            {
                Device.BeginInvokeOnMainThread(() => Run(parameter));
            }
            else
            {
                Run(parameter);
            }
        }

        private void Run(object parameter)
        {
            if (isBusyCheck && isBusy)
            {
                return;
            }
            isBusy = true;
            try
            {
                execute(parameter);
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(ex);
            }
            finally
            {
                isBusy = false;
            }
        }
    }
}
