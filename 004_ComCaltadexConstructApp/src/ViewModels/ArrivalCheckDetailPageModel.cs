using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The arrival check form: the check (detail), whether it may be edited and checked, and the
    /// camera of its photo row.
    /// </summary>
    public class ArrivalCheckDetailPageModel
    {
        public MaterialEditDetail detail { get; set; }

        public bool IsEnable { get; set; }

        public bool IsShowBtn { get; set; }

        public Command TakePhotoCommand => new Command(() => new ChooseMultiPicture().Photograph(KeepPhoto, CameraDevice.Rear));

        /// <summary>
        /// Keeps the photo as an attachment file under a new id, where the check's upload reads it,
        /// and adds it to the check's photos.
        /// </summary>
        private Task KeepPhoto(string path)
        {
            string kept = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), Guid.NewGuid().ToString("N") + ".jpg");
            File.Copy(path, kept);
            detail.PhotoList = new List<string>(detail.PhotoList) { kept };
            return Task.CompletedTask;
        }
    }
}
