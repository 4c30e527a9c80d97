/*
 * Hosts a drawing canvas on a page. When the page is pushed, LoadData builds a view model from
 * PicPath and makes a new white canvas. That canvas is bound to the model's PenWidth, UrlPath and
 * CurrentLineColor and placed in row 2, column 0 of DrawingGrid. When the page is popped, the
 * model is dropped and the canvas is wiped through its service. PicPath must be set before the
 * push, since LoadData reads it at that point.
 */
using System;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DrawingBoardPage : BaseContentPage
    {
        public string PicPath;
        private UserDefinedCanvas DefinedCanvas;
        private DrawingBoardViewModel model;
 
        public DrawingBoardPage()
        {
            InitializeComponent();
            Pushed += LoadData; 
            Poped += ClearData;
        }

        /// <summary>
        /// Needs model to be set first, because the canvas takes it as its binding context and is
        /// then handed back to it through model.Canvas.
        /// </summary>
        public void InitCanvas()
        {
            DefinedCanvas = new UserDefinedCanvas()
            {
                BackgroundColor = Xamarin.Forms.Color.White
            };
            DefinedCanvas.BindingContext = model;
            DefinedCanvas.SetBinding(UserDefinedCanvas.PenWidthProperty, "PenWidth");
            DefinedCanvas.SetBinding(UserDefinedCanvas.UrlPicProperty, "UrlPath");
            DefinedCanvas.SetBinding(UserDefinedCanvas.CurrentLineColorProperty, "CurrentLineColor");
            Grid.SetRow(DefinedCanvas, 2);
            Grid.SetColumn(DefinedCanvas, 0);
            DrawingGrid.Children.Add(DefinedCanvas);
            model.Canvas = DefinedCanvas;
        }

        private void ClearData(object sender, EventArgs e)
        {
            model = null;
            DefinedCanvas.IService.ClearCanvas();
            DefinedCanvas.IService.ClearAll();
        }

        private void LoadData(object sender, EventArgs e)
        {
            // DefinedCanvas here is whatever canvas existed before InitCanvas runs below; the new
            // one reaches the model through model.Canvas.
            model = new DrawingBoardViewModel(DefinedCanvas, PicPath);
            this.BindingContext = model;
            InitCanvas();
        }
    }
}
