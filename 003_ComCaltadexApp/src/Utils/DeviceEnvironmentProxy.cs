using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// One door to the platform's folders, files and session (registered with DependencyService).
    /// </summary>
    public class DeviceEnvironmentProxy : IDeviceEnvironment
    {
        private static readonly DeviceEnvironmentProxy instance = new DeviceEnvironmentProxy();

        private DeviceEnvironmentProxy()
        {
        }

        public static DeviceEnvironmentProxy GetInstance()
        {
            return instance;
        }

        private static IDeviceEnvironment Platform => DependencyService.Get<IDeviceEnvironment>();

        public string GetAppDataRootPath() => Platform.GetAppDataRootPath();

        public void PushLoginPage() => Platform.PushLoginPage();

        public string GetAppDataBaseFileName(string userId, Constant.DbEnum dbEnum) => Platform.GetAppDataBaseFileName(userId, dbEnum);

        public string GetPathFromInput(string prefixPathName, string inputPathName) => Platform.GetPathFromInput(prefixPathName, inputPathName);

        public void CopyConfigDb(Stream stream) => Platform.CopyConfigDb(stream);

        public string GetAppUserDetailsPath(string userId) => Platform.GetAppUserDetailsPath(userId);

        public string GetAppUserRightsPath(string userId) => Platform.GetAppUserRightsPath(userId);

        public string GetAppConfigPath(string fileName) => Platform.GetAppConfigPath(fileName);

        public string GetAttachmentPath(string attachType) => Platform.GetAttachmentPath(attachType);

        public string SaveAttachment(byte[] attachByte, string fileName, string attachType) => Platform.SaveAttachment(attachByte, fileName, attachType);

        public byte[] MyResizeImageFunc(byte[] imageData, float width, float height, List<string> waterMarkDatas) => Platform.MyResizeImageFunc(imageData, width, height, waterMarkDatas);

        public byte[] GetAttachmentDataSource(string attachFilePath) => Platform.GetAttachmentDataSource(attachFilePath);

        public List<string> GetBackupFileList(string userId) => Platform.GetBackupFileList(userId);

        public void Logout() => Platform.Logout();

        public void CopyMetaData(Stream stream) => Platform.CopyMetaData(stream);

        public string SaveFaceFile(byte[] attachByte, string fileName) => Platform.SaveFaceFile(attachByte, fileName);

        public string SaveImage(byte[] imageByte, string fileName) => Platform.SaveImage(imageByte, fileName);

        public string SaveImage(string attachSource, string fileName) => Platform.SaveImage(attachSource, fileName);

        public void DeletePicture(string path) => Platform.DeletePicture(path);

        public string GetPhotoImagePath() => Platform.GetPhotoImagePath();

        public Stream Thumbnail(string imagePath) => Platform.Thumbnail(imagePath);

        public string GetAttachmentDataStr(string attachFilePath) => Platform.GetAttachmentDataStr(attachFilePath);
    }
}
