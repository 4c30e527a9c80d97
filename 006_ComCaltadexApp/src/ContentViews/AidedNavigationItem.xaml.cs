/*
 * Row view for one AidedNavigationDetail that toggles its checked flag and guards the two seconds
 * entries. Each entry handler keeps the last accepted text and writes it back as soon as new text
 * fails the check, so rejected input is undone at once.
 */
using Com.Caltadex.App.Models;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.ContentViews
{
    public partial class AidedNavigationItem : ContentView
    {
        AidedNavigationDetail itemModel;
        /// <summary>
        /// Last text accepted from the latitude seconds entry; it stays empty until a valid value
        /// is typed.
        /// </summary>
        private string LatSecond = string.Empty;
        private string LngSecond = string.Empty;

        public AidedNavigationItem(AidedNavigationDetail itemSource)
        {
            InitializeComponent();
            this.itemModel = itemSource;
            Content.BindingContext = itemModel;
            LatSecondText.TextChanged += LatSecondTextChange;
            LngSecondText.TextChanged += LngSecondTextChange;
        }

        private void PointChecked(object sender, EventArgs e)
        {
            itemModel.IsChecked = !itemModel.IsChecked;
        }

        private void LatSecondTextChange(object sender, EventArgs e)
        {
            var entryText = sender as Entry;
            // Clearing the entry is allowed and also resets the remembered value.
            if (string.IsNullOrEmpty(entryText.Text))
            {
                LatSecond = string.Empty;
                return;
            }

            //不能添加科学计数法类型,也不能添加负数，最多三位小数
            if (!Regex.IsMatch(entryText.Text, @"^[\-\+]?\d+(\.\d{0,3})?$") || Convert.ToDouble(entryText.Text) < 0)
            {
                // Reverting raises TextChanged again; the old text then passes and is stored
                // unchanged. Example: after "12.345", typing "6" gives "12.3456", which has four
                // decimals, so the entry goes back to "12.345".
                LatSecondText.Text = LatSecond;
            }
            else
            {
                LatSecond = LatSecondText.Text;
            }
        }

        private void LngSecondTextChange(object sender, EventArgs e)
        {
            var entryText = sender as Entry;
            if (string.IsNullOrEmpty(entryText.Text))
            {
                LngSecond = string.Empty;
                return;
            }

            //不能添加科学计数法类型,也不能添加负数，最多三位小数
            if (!Regex.IsMatch(entryText.Text, @"^[\-\+]?\d+(\.\d{0,3})?$") || Convert.ToDouble(entryText.Text) < 0)
            {
                LngSecondText.Text = LngSecond;
            }
            else
            {
                LngSecond = LngSecondText.Text;
            }
        }
    }
}
