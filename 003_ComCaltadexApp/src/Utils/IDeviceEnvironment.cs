using System.Collections.Generic;
using System.IO;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The platform's folders, files and session, reached through DeviceEnvironmentProxy.
    /// </summary>
    public interface IDeviceEnvironment
    {
        string GetAppDataRootPath();

        void PushLoginPage();

        string GetAppDataBaseFileName(string userId, Constant.DbEnum dbEnum);

        string GetPathFromInput(string prefixPathName, string inputPathName);

        void CopyConfigDb(Stream stream);

        string GetAppUserDetailsPath(string userId);

        string GetAppUserRightsPath(string userId);

        string GetAppConfigPath(string fileName);

        string GetAttachmentPath(string attachType);

        string SaveAttachment(byte[] attachByte, string fileName, string attachType);

        byte[] MyResizeImageFunc(byte[] imageData, float width, float height, List<string> waterMarkDatas);

        byte[] GetAttachmentDataSource(string attachFilePath);

        List<string> GetBackupFileList(string userId);

        void Logout();

        void CopyMetaData(Stream stream);

        string SaveFaceFile(byte[] attachByte, string fileName);

        string SaveImage(byte[] imageByte, string fileName);

        string SaveImage(string attachSource, string fileName);

        void DeletePicture(string path);

        string GetPhotoImagePath();

        Stream Thumbnail(string imagePath);

        string GetAttachmentDataStr(string attachFilePath);
    }
}
