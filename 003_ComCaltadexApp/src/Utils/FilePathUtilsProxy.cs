using System;
using System.IO;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// File work under the app's data folder (DeviceEnvironmentProxy).
    /// </summary>
    public class FilePathUtilsProxy
    {
        private static readonly FilePathUtilsProxy instance = new FilePathUtilsProxy();

        private FilePathUtilsProxy()
        {
        }

        public static FilePathUtilsProxy GetInstance()
        {
            return instance;
        }

        public bool IsFileExist(string filePath)
        {
            return File.Exists(filePath);
        }

        public void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Empties the folder (files and sub-folders) and keeps the folder itself.
        /// </summary>
        public void DeleteAllFiles(string dirPath)
        {
            if (!Directory.Exists(dirPath))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(dirPath))
            {
                File.Delete(file);
            }
            foreach (string dir in Directory.GetDirectories(dirPath))
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Saves the image under the photo folder and returns its path.
        /// </summary>
        public string SaveImage(byte[] imageByte, string fileName)
        {
            return DeviceEnvironmentProxy.GetInstance().SaveImage(imageByte, fileName);
        }

        /// <summary>
        /// Copies the user's databases (GetBackupFileList) into backup/{userId}/{time}, so a
        /// later step that replaces data can be undone by hand.
        /// </summary>
        public void SaveDBFile(string userId)
        {
            var device = DeviceEnvironmentProxy.GetInstance();
            string backupPath = device.GetPathFromInput(device.GetPathFromInput(device.GetPathFromInput(device.GetAppDataRootPath(), "backup"), userId), DateTime.Now.ToString("yyyyMMddHHmmss"));
            foreach (string file in device.GetBackupFileList(userId))
            {
                File.Copy(file, Path.Combine(backupPath, Path.GetFileName(file)), true);
            }
        }
    }
}
