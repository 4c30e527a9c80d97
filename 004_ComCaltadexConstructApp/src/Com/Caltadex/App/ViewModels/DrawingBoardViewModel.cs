/*
 * Backs a signature drawing board, exposing pen colour and width for binding plus commands that
 * draw, erase, clear, redo, go back and save the drawing as a picture. Drawing commands work
 * through the canvas's IService. On save, the file path and a timestamp go to the arrival
 * acceptance form page fetched from BeanFactory, and the board is then popped. The shared
 * _commandIsBusy flag guards the Back, Pen, Rubber, Undo and Redo handlers against re-entry;
 * saving does not use it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    class DrawingBoardViewModel : BaseViewModels, INotifyPropertyChanged
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(DrawingBoardViewModel));
        /// <summary>
        /// Looked up once, when the view model is constructed; its PicPath is read on save and its
        /// canvas is rebuilt on undo.
        /// </summary>
        private DrawingBoardPage drawingBoardPage = BeanFactory.Instance().GetBean<DrawingBoardPage>(typeof(DrawingBoardPage));
        /// <summary>
        /// Set at the start of a guarded handler and cleared in its finally block, so it is reset
        /// even when the handler throws.
        /// </summary>
        private bool _commandIsBusy = false;
        public UserDefinedCanvas Canvas;

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private string _urlPath;
        public string UrlPath
        {
            get { return _urlPath; }
            set
            {
                _urlPath = value;
                OnPropertyChanged("UrlPath");
            }
        }


        private Color _currentLineColor = Color.Black;

        /// <summary>
        /// 签名笔的颜色
        /// </summary>
        public Color CurrentLineColor
        {
            get { return _currentLineColor; }
            set
            {
                _currentLineColor = value;
                OnPropertyChanged("CurrentLineColor");
            }
        }
        private float _penWidth = 5f;

        /// <summary>
        /// 签名笔宽度
        /// </summary>
        public float PenWidth
        {
            get { return _penWidth; }
            set
            {
                _penWidth = value;
                OnPropertyChanged("PenWidth");
            }
        }

        /// <summary>
        /// The canvas must be non-null before any drawing or save command runs, since those
        /// handlers reach it through Canvas.IService.
        /// </summary>
        public DrawingBoardViewModel(UserDefinedCanvas _canvas,string urlpath)
        {
            Canvas = _canvas;
            UrlPath = urlpath;
        }

        /// <summary>
        /// Each read builds a new SafeCommand around SavePicHandle; no instance is kept.
        /// </summary>
        public SafeCommand SavePicCommand
        {
            get
            {
                return new SafeCommand(SavePicHandle);
            }
        }

        /// <summary>
        /// Reuses the file name of the page's current picture when it has one, so a re-signed image
        /// overwrites the earlier file; otherwise the name is a new GUID written as 32 hex digits
        /// plus .jpg. If that file already exists in the photo folder, the user must confirm. The
        /// old file is then deleted before the canvas is saved under the same name, and cancelling
        /// leaves everything unchanged.
        /// </summary>
        private async void SavePicHandle(object paramter)
        {
            try
            {
                string picName = string.Empty;
                if (drawingBoardPage.PicPath != null)
                {
                    picName = Path.GetFileName(drawingBoardPage.PicPath);
                }
                else
                {
                    picName =Guid.NewGuid().ToString("N") + ".jpg";
                }
                var PicturePath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetPhotoImagePath(), picName);
                if (FilePathUtilsProxy.GetInstance().IsFileExist(PicturePath))
                {
                    if(await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "确定保存签名图片？", "确定", "取消"))
                    {
                        DeviceEnvironmentProxy.GetInstance().DeletePicture(PicturePath);
                    }
                    else
                    {
                        return;
                    }
                }
                // The name chosen above becomes the saved file, and the returned value is what the
                // form stores as its picture path.
                var filename = Canvas.IService.SavePic("", picName);
                ArrivalAcceptanceFormPage f = BeanFactory.Instance().GetBean<ArrivalAcceptanceFormPage>(typeof(ArrivalAcceptanceFormPage));
                f.PicPath = filename;
                // Invariant format info keeps the digits and separators of the yyyy-MM-dd HH:mm:ss
                // pattern independent of the device culture.
                f.SignTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                this.Pop(true);
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed here; as an async void method, it has no task
                // through which a caller could observe them.
                Logger.Logger_Error(e);
            }
        }

        public SafeCommand BackCommand
        {
            get { return new SafeCommand(BackHandle); }
        }
        /// <summary>
        /// A ContentView passed as the parameter is disabled while the page pops and re-enabled in
        /// finally, whatever the outcome; other parameters are ignored.
        /// </summary>
        private void BackHandle(object obj)
        {
            var contvelView=obj as ContentView;
            try
            {
                if (_commandIsBusy) return;
                _commandIsBusy = true;
                if(contvelView!=null)
                    contvelView.IsEnabled = false;
                this.Pop(true);
            }
            catch (Exception e)
            {

                throw e;
            }
            finally
            {
                _commandIsBusy = false;
                if (contvelView != null)
                    contvelView.IsEnabled =true;
            }
        }

        public SafeCommand PenCommand
        {
            get { return new SafeCommand(PenHandle); }
        }
        /// <summary>
        /// Restores the default pen of black at width 5, matching the initial field values.
        /// </summary>
        private void PenHandle(object obj)
        {
            try
            {
                if (_commandIsBusy) return;
                _commandIsBusy = true;
                CurrentLineColor= Color.Black;
                PenWidth = 5f;
                Canvas.IService.Defaults();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _commandIsBusy = false;
            }
        }
        public SafeCommand RuberCommand
        {
            get { return new SafeCommand(RuberHandle); }
        }
        /// <summary>
        /// Erases by drawing in the canvas background colour, with a wider stroke of 20 instead of
        /// 5.
        /// </summary>
        private void RuberHandle(object obj)
        {
            try
            {
                if (_commandIsBusy) return;
                _commandIsBusy = true;
                CurrentLineColor = Canvas.BackgroundColor;
                PenWidth = 20f;
                Canvas.IService.Defaults();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _commandIsBusy = false;
            }
        }

        private ICommand _undoCommand;
        public ICommand UndoCommand
        {
            get { return _undoCommand ?? new Command(UndoHandle); }
        }
        /// <summary>
        /// Clears the whole drawing rather than a single stroke: both canvas-service clear calls
        /// run, then the page rebuilds its canvas.
        /// </summary>
        private void UndoHandle(object obj)
        {
            try
            {
                if (_commandIsBusy) return;
                _commandIsBusy = true;
                Canvas.IService.ClearCanvas();
                Canvas.IService.ClearAll();
                drawingBoardPage.InitCanvas();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                _commandIsBusy = false;
            }
        }
        private ICommand _redoCommand;
        public ICommand RedoCommand
        {
            get { return _redoCommand ?? new Command(RedoHandle); }
        }
        /// <summary>
        /// Redo is left entirely to the canvas service; the busy flag only blocks re-entry.
        /// </summary>
        private void RedoHandle(object obj)
        {
            try
            {
                if (_commandIsBusy) return;
                _commandIsBusy = true;

                Canvas.IService.Redo();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _commandIsBusy = false;
            }
        }
    }
}
