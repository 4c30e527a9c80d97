/*
 * Holds the images of an introductory carousel and the page currently shown. The constructor fills
 * Pages with four image pages from embedded resources of the assembly that contains ResourceUtils;
 * only the fourth has IsLastPage set. Assigning Pages resets CurrentPage to the first entry, or to
 * null for an empty sequence. Both setters compare references and raise PropertyChanged only on a
 * real change, so bound views refresh without redundant notifications.
 */
using Xamarin.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.CommonUtils;
using System.Reflection;

namespace Com.Caltadex.App.ViewModels
{
    public class IntroductoryPageViewModel : INotifyPropertyChanged
    {
        private IEnumerable<IntroductoryPageModel> _pages;
        private IntroductoryPageModel _currentPage;

        public IntroductoryPageViewModel()
        {


            Pages = new List<IntroductoryPageModel>
            {
                new IntroductoryPageModel { IsLastPage=false,ImageSource = ImageSource.FromResource("JaltaTor.Common.Images.P1.jpg",typeof(ResourceUtils).GetTypeInfo().Assembly) },
                new IntroductoryPageModel{ IsLastPage=false, ImageSource = ImageSource.FromResource("JaltaTor.Common.Images.P2.jpg",typeof(ResourceUtils).GetTypeInfo().Assembly) },
                new IntroductoryPageModel{IsLastPage = false,  ImageSource = ImageSource.FromResource("JaltaTor.Common.Images.P3.jpg",typeof(ResourceUtils).GetTypeInfo().Assembly) },
                new IntroductoryPageModel{IsLastPage = true,  ImageSource=ImageSource.FromResource("JaltaTor.Common.Images.P4.jpg",typeof(ResourceUtils).GetTypeInfo().Assembly)}
            };

            // The Pages setter has already chosen this same first page, so this assignment stops
            // at the equality check and raises no second notification.
            CurrentPage = Pages.First();
        }

        public IEnumerable<IntroductoryPageModel> Pages

        {

            get
            {
                return _pages;
            }
            set
            {
                // Reference comparison: reassigning the same list instance leaves CurrentPage
                // where the user left it, while a new list always restarts at its first page.
                if (_pages == value) return;

                _pages = value;
                OnPropertyChanged("Pages");

                // Runs after the Pages notification, so listeners see the new list before
                // CurrentPage moves to its first item.
                CurrentPage = Pages.FirstOrDefault();
            }
        }

        public IntroductoryPageModel CurrentPage
        {
            get { return _currentPage; }
            set
            {
                if (_currentPage == value) return;
                _currentPage = value;
                OnPropertyChanged("CurrentPage");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null) return;
            
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            
        }

    }

}
