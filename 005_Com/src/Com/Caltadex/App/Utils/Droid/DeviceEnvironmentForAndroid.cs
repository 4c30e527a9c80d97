/*
 * Places the app's files on the device, and reads, writes, decrypts and resizes the bytes stored
 * there. The paths built here start from the app data root: "db" holds per-user .db3 files and the
 * image and voice folders, "serialize" holds per-user and shared settings files, and "face" holds
 * face files. GetPathFromInput creates each folder as a path is built, so most getters also create
 * directories. Encrypted config and metadata streams are read into memory, decrypted with
 * EncryptUtilsForAndroid and written to fixed files. Image bytes are decoded, scaled, optionally
 * given text lines and re-encoded as JPEG.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Path = System.IO.Path;

namespace Com.Caltadex.App.Utils.Droid
{
    public class DeviceEnvironmentForAndroid : IDeviceEnvironment
    {
        private static readonly Log.ILogger Logger = Log.LoggerFactory.GetLogger(typeof(DeviceEnvironmentForAndroid));

        /// <summary>
        /// Picks the app's data root and creates it if absent. On external storage the root is a
        /// "com.caltadex.pwyth" subfolder. The private documents folder is used when external
        /// storage is not mounted, or for the one device model/version pair below.
        /// </summary>
        public string GetAppDataRootPath()
        {
            string documentPath = "";

            var deviceNature = AppNatureProxy.GetInstance().GetDeviceNature();

            var needRemoveToMyDocuments = false;
            if (deviceNature.Model.ToLower().Contains("mi") && deviceNature.Version == "5.0.2")
            {
                needRemoveToMyDocuments = true;
            }

            // External storage is used only when the device check above did not fire and the state
            // is exactly MediaMounted. Otherwise documentPath stays empty and the documents-folder
            // fallback below applies.
            if (!needRemoveToMyDocuments && Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted))
            {
                documentPath = Android.OS.Environment.ExternalStorageDirectory.ToString();
            }

            if (String.IsNullOrEmpty(documentPath))
            {
                documentPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            }
            else
            {
                // Only the external root gets the app subfolder; the documents folder is used as
                // is.
                documentPath = Path.Combine(documentPath, "com.caltadex.pwyth");
            }

            // Runs on every call, so a root removed while the app runs is recreated the next time
            // a path is built from it.
            if (!Directory.Exists(documentPath))
            {
                Directory.CreateDirectory(documentPath);
            }
            return documentPath;
        }

        /// <summary>
        /// Resets the login page's own stack through its PopToRoot, then pops the main page's
        /// navigation to its root. PopToRootAsync is not awaited, so this method returns before
        /// that navigation finishes.
        /// </summary>
        public void PushLoginPage()
        {
            var loginPage = ViewModels.BeanFactory.Instance().GetBean<FormViews.LoginPage>(typeof(FormViews.LoginPage));
            loginPage.PopToRoot(loginPage);
            Xamarin.Forms.Application.Current.MainPage.Navigation.PopToRootAsync();
        }

        public string GetAppDataBaseFileName(string userId, Constant.DbEnum dbEnum)
        {
            string userPath = GetPathFromInput(GetAppDataRootPath(), "db");
            string filePath = string.Empty;
            switch (dbEnum)
            {
                case Constant.DbEnum.Survey:
                    filePath = Path.Combine(GetPathFromInput(userPath, userId), "surveydb.db3");
                    break;
                case Constant.DbEnum.Construct:
                    filePath = Path.Combine(GetPathFromInput(userPath, userId), "constructdb.db3");
                    break;
                case Constant.DbEnum.Config:
                    filePath = Path.Combine(GetPathFromInput(userPath, userId), "configdb.db3");
                    break;
                default:
                    break;
            }

            // This is only logged: the path is returned either way, so creating the database file
            // is left to the caller.
            if (!File.Exists(filePath))
            {
                Logger.Logger_Info("method:CreateDatabase, userId:" + userId + ",dbPath:" + filePath + " not exist");
            }

            return filePath;
        }

        /// <summary>
        /// Returns prefix/input and creates that folder, with any missing parents, if it is absent.
        /// A failed creation is logged and the path is still returned, so the error surfaces later
        /// when a file inside it is opened.
        /// </summary>
        public string GetPathFromInput(string prefixPathName, string inputPathName)
        {
            string userDetailPath = Path.Combine(prefixPathName, inputPathName);
            if (!Directory.Exists(userDetailPath))
            {
                try
                {
                    Directory.CreateDirectory(userDetailPath);
                }
                catch (Exception ex)
                {
                    var exceptionMessage = "method:GetPathFromInput, details:" + ex.Message + " Create file failed";
                    Logger.Logger_Error(new Exception(exceptionMessage, ex));
                }
            }
            return userDetailPath;
        }

        /// <summary>
        /// Writes the decrypted stream to root/db/configdb.db3, a single file shared by all users.
        /// It is not the per-user root/db/&lt;userId&gt;/configdb.db3 that GetAppDataBaseFileName
        /// returns for DbEnum.Config.
        /// </summary>
        public void CopyConfigDb(Stream stream)
        {
            try
            {
                // 读取要复制的数据库文件流
                if (stream == null || stream.Length == 0)
                {
                    var exceptionMessage = "method:CopyConfigDb, details:stream is null Copy Config Db failed";
                    Logger.Logger_Error(new Exception(exceptionMessage));
                }
                //定义数据库复制目的文件夹，这里将数据库文件复制到设备的第三方文件存储处（文件一般来讲各种架构都会给用户提供一定的操作系统文档存储容量，ios中会有沙箱）
                string docsPath = DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath();
                // Joined with "/" instead of Path.Combine, which matches Android's directory
                // separator.
                docsPath = GetPathFromInput(docsPath, "db") + "/configdb.db3";
                if (docsPath == null)
                {
                    var exceptionMessage = "method:CopyConfigDb, details:docsPath is null Copy Config Db failed";
                    Logger.Logger_Error(new Exception(exceptionMessage));
                }

                // Read is called until the buffer is full, and the whole stream length is held in
                // memory twice: once encrypted, once decrypted.
                byte[] bytes = new byte[stream.Length];
                int totalRead = 0;
                while (totalRead < bytes.Length)
                {
                    int readCount = stream.Read(bytes, totalRead, bytes.Length - totalRead);
                    if (readCount <= 0)
                    {
                        break;
                    }
                    totalRead += readCount;
                }

                EncryptUtilsForAndroid encryptUtilsForAndroid = new EncryptUtilsForAndroid();
                // Decryption runs before the output file is opened. If it throws, any existing
                // configdb.db3 is left untouched; only a failure during the write below can leave
                // the file truncated.
                bytes = encryptUtilsForAndroid.DecryptBtyeByAES(bytes, EncryptUtilsForAndroid.APPCODE);

                MemoryStream newStream = new MemoryStream(bytes);
                FileStream outStream = new FileStream(docsPath, FileMode.Create); //创建文件，已存在则覆盖
                newStream.WriteTo(outStream); //将数据写入导outStream  
                newStream.Close(); //关闭输入流  
                outStream.Close(); //关闭输出流
            }
            catch (Exception ex)
            {
                var exceptionMessage = "method:CopyConfigDb, details:" + ex.Message + " Copy Config Db failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
            }
        }

        /// <summary>
        /// Returns root/serialize/&lt;userId&gt;/UserDetails and creates both folders but not the
        /// file. GetAppUserRightsPath below uses the same layout with a UserRights file.
        /// </summary>
        public string GetAppUserDetailsPath(string userId)
        {
            string serializePath = GetPathFromInput(GetAppDataRootPath(), "serialize");
            return Path.Combine(GetPathFromInput(serializePath, userId), "UserDetails");
        }

        public string GetAppUserRightsPath(string userId)
        {
            var serializePath = GetPathFromInput(GetAppDataRootPath(), "serialize");
            return Path.Combine(GetPathFromInput(serializePath, userId), "UserRights");
        }

        /// <summary>
        /// Unlike the per-user paths, this file sits directly in root/serialize, with no user
        /// folder.
        /// </summary>
        public string GetAppConfigPath(string fileName)
        {
            var serializePath = GetPathFromInput(GetAppDataRootPath(), "serialize");
            return Path.Combine(serializePath, fileName);
        }

        /// <summary>
        /// Maps the type code to a folder: "0" gives root/db/image and "1" gives root/db/voice, and
        /// both are created if missing. Any other code except "3", for example "2", leaves
        /// attachPath empty; Path.Combine(dbPath, "") returns dbPath, so those files land in
        /// root/db itself.
        /// </summary>
        public string GetAttachmentPath(string attachType)
        {
            string dbPath = GetPathFromInput(GetAppDataRootPath(), "db");
            string attachPath = string.Empty;
            switch (attachType)
            {
                case "0"://image
                    attachPath = "image";
                    break;
                case "1"://audio
                    attachPath = "voice";
                    break;
                case "3"://人脸
                    // Returned straight away, without GetPathFromInput, so root/face is not
                    // created here; SaveAttachment creates it from the file path.
                    return Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath(), "face");
                default:
                    break;
            }
            return GetPathFromInput(dbPath, attachPath);
        }

        public string SaveAttachment(byte[] attachByte, string fileName, string attachType)
        {
            string attachFilePath = Path.Combine(GetAttachmentPath(attachType), fileName);
            // The parent folder is cut at the last "/". So a fileName with subfolders, such as
            // "a/b.jpg" under type "0", also creates root/db/image/a.
            var attachDirPath = attachFilePath.Substring(0, attachFilePath.LastIndexOf("/", StringComparison.Ordinal));
            if (!Directory.Exists(attachDirPath))
            {
                Directory.CreateDirectory(attachDirPath);
            }
            try
            {
                // An existing file is kept as is, so saving the same name twice keeps the first
                // content. The path is returned whether the file was written, skipped or failed to
                // write.
                if (!File.Exists(attachFilePath))
                {
                    MemoryStream newStream = new MemoryStream(attachByte);
                    FileStream outStream = new FileStream(attachFilePath, FileMode.Create); //创建文件，已存在则覆盖
                    newStream.WriteTo(outStream); //将数据写入导outStream  
                    newStream.Close(); //关闭输入流  
                    outStream.Close(); //关闭输出流
                }
            }
            catch (Exception ex)
            {
                var exceptionMessage = "method:SaveAttachment, details:" + ex.Message + ", Save Attachment failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
            }
            return attachFilePath;
        }

        /// <summary>
        /// Decodes the image at full size, scales it to fit the given box, draws any non-empty
        /// watermark lines, and returns JPEG bytes at quality 80, or null on any failure. The float
        /// limits are truncated to whole pixels, so 1279.9 becomes 1279.
        /// </summary>
        public byte[] MyResizeImageFunc(byte[] imageData, float width, float height, List<string> waterMarkDatas)
        {
            using (MemoryStream outputStream = new MemoryStream())
            {
                try
                {
                    BitmapFactory.Options options = new BitmapFactory.Options();
                    // A sample size of 1 decodes every pixel; scaling happens later in
                    // ResizeBitmap.
                    options.InSampleSize = 1;

                    //Get Bitmap
                    MemoryStream stream = new MemoryStream(imageData);
                    Bitmap bitmap = (Bitmap)new Java.Lang.Ref.SoftReference(BitmapFactory.DecodeStream(stream, null, options)).Get();
                    stream.Dispose();
                    stream.Close();

                    Bitmap resultBmp;
                    // Only the watermark overload copies an immutable bitmap and draws on it. The
                    // other overload returns the decoded bitmap itself when it already fits.
                    if (waterMarkDatas != null && waterMarkDatas.Count > 0)
                    {
                        resultBmp = ResizeBitmap(bitmap, (int)width, (int)height, waterMarkDatas);
                    }
                    else
                    {
                        resultBmp = ResizeBitmap(bitmap, (int)width, (int)height);
                    }

                    // Compression must happen before the bitmaps are recycled below, because a
                    // recycled bitmap can no longer be read.
                    resultBmp.Compress(Bitmap.CompressFormat.Jpeg, 80, outputStream);

                    // When ResizeBitmap returned the same object, this block has already recycled
                    // and disposed it, and the Handle and IsRecycled checks in the next block stop
                    // a second Recycle.
                    if (bitmap != null && bitmap.Handle != IntPtr.Zero && !bitmap.IsRecycled)
                    {
                        bitmap.Recycle();
                        bitmap.Dispose();
                    }
                    if (resultBmp != null && resultBmp.Handle != IntPtr.Zero && !resultBmp.IsRecycled)
                    {
                        resultBmp.Recycle();
                        resultBmp.Dispose();
                    }

                    var attachByte = outputStream.ToArray();
                    outputStream.Dispose();
                    outputStream.Close();

                    resultBmp = null;
                    bitmap = null;

                    return attachByte;
                }
                catch (Exception ex)
                {
                    var exceptionMessage = "method:MyResizeImageFunc, details:" + ex.Message + " Resize Image failed";
                    Logger.Logger_Error(new Exception(exceptionMessage, ex));
                    return null;
                }
            }
        }

        /// <summary>
        /// Scales against the limit of the longer side and keeps the aspect ratio. Example:
        /// 4000x3000 with limits 1280x1280 takes the width branch, ratio 4000/1280 = 3.125, height
        /// floor(3000/3.125) = 960, giving 1280x960.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap bitmap, int maxWidth, int maxHeight)
        {

            int actualWidth = bitmap.Width;
            int actualHeight = bitmap.Height;

            // A bitmap strictly inside both limits is returned as the same object, not as a copy.
            if (actualWidth < maxWidth && actualHeight < maxHeight)
            {
                return bitmap;
            }

            int outWidth = actualWidth;
            int outHeight = actualHeight;
            double ratio = 1;
            if (actualWidth > maxWidth || actualHeight > maxHeight)
            {
                if (actualWidth > actualHeight)
                {
                    outWidth = maxWidth;
                    ratio = actualWidth * 1.0 / maxWidth;
                    outHeight = (int)Math.Floor(actualHeight / ratio);
                }
                else
                {
                    outHeight = maxHeight;
                    ratio = actualHeight * 1.0 / maxHeight;
                    outWidth = (int)Math.Floor(actualWidth / ratio);
                }
                // Creates a new bitmap without filtering. The input bitmap is left for the caller
                // to recycle through its own reference.
                bitmap = Bitmap.CreateScaledBitmap(bitmap, outWidth, outHeight, false);
            }
            return bitmap;
        }

        /// <summary>
        /// Scales as the other overload does, then draws each non-empty string in waterMarkDatas at
        /// the left edge, in bold white sans-serif, one line below another. On failure it returns
        /// the bitmap as far as it got.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap bitmap, int maxWidth, int maxHeight, List<string> waterMarkDatas)
        {
            try
            {
                int actualWidth = bitmap.Width;
                int actualHeight = bitmap.Height;

                if (actualWidth > maxWidth || actualHeight > maxHeight)
                {
                    int outWidth = actualWidth;
                    int outHeight = actualHeight;
                    double ratio = 1;

                    if (actualWidth > maxWidth || actualHeight > maxHeight)
                    {
                        if (actualWidth > actualHeight)
                        {
                            outWidth = maxWidth;
                            ratio = actualWidth * 1.0 / maxWidth;
                            outHeight = (int)Math.Floor(actualHeight / ratio);
                        }
                        else
                        {
                            outHeight = maxHeight;
                            ratio = actualHeight * 1.0 / maxHeight;
                            outWidth = (int)Math.Floor(actualWidth / ratio);
                        }
                        bitmap = Bitmap.CreateScaledBitmap(bitmap, outWidth, outHeight, false);
                    }
                }

                // Drawing needs a mutable bitmap. A decoded JPEG that was not rescaled is usually
                // immutable, so it is copied into a mutable bitmap before drawing.
                if (!bitmap.IsMutable)
                {
                    bitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
                }
                Canvas canvas = new Canvas(bitmap);
                int width = bitmap.Width;
                int height = bitmap.Height;
                Paint myPaint = new Paint();
                if (width < height)
                {                   
                    // The text size is the shorter side divided by 42.85; for a 1280x960 image
                    // that is 960 / 42.85 ≈ 22.4 pixels.
                    myPaint.TextSize = width / 42.85f;
                }
                else
                {
                    myPaint.TextSize = height / 42.85f;
                }
                Typeface typeface = Android.Graphics.Typeface.Create(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                myPaint.SetTypeface(typeface);
                myPaint.Color = Android.Graphics.Color.White;
                myPaint.AntiAlias = true;

                canvas.DrawBitmap(bitmap, 0, 0, myPaint);

                if (waterMarkDatas != null && waterMarkDatas.Count > 0)
                {
                    // The first baseline sits at height/1.4 in portrait and height/1.6 in
                    // landscape; for 1280x960 it is 960 / 1.6 = 600.
                    float xPoint = 1.4f;
                    if (width < height)
                    {
                        xPoint = 1.4f;
                    }
                    else
                    {
                        xPoint = 1.6f;
                    }

                    float offset = 0;
                    for (int i = 0; i < waterMarkDatas.Count; i++)
                    {
                        // Null or empty entries are skipped without advancing the offset, so they
                        // leave no blank line.
                        if (!String.IsNullOrEmpty(waterMarkDatas[i]))
                        {
                            canvas.DrawText(waterMarkDatas[i], 0, (height / xPoint) + offset, myPaint);
                            if (width < height)
                            {
                                // Each drawn line moves the next baseline down by the shorter side
                                // divided by 20 in integer arithmetic. For 1280x960 that is 48,
                                // giving baselines 600, 648 and 696.
                                offset = offset + width / 20;
                            }
                            else
                            {
                                offset = offset + height / 20;
                            }
                        }
                    }
                }

                canvas.Save();
                canvas.Restore();

                return bitmap;
            }
            catch (Exception ex)
            {
                var exceptionMessage = "method:ResizeBitmap, details:" + ex.Message + " Resize Image failed Add watermark";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));

                // The alert appears only when watermark text was requested, and it is not awaited.
                // The returned bitmap may already be scaled or copied and may carry some of the
                // lines.
                if (waterMarkDatas != null && waterMarkDatas.Count > 0)
                {
                    Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "此图片不支持修改，无法添加水印", "确定");
                }

                return bitmap;
            }
        }

        /// <summary>
        /// Returns the whole file as one byte array, or null when the file is missing or reading
        /// fails.
        /// </summary>
        public byte[] GetAttachmentDataSource(string attachFilePath)
        {
            if (!File.Exists(attachFilePath))
            {
                return null;
            }

            using (FileStream outputStream = new FileStream(attachFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                try
                {
                    var byteArr = new byte[outputStream.Length];
                    outputStream.Read(byteArr, 0, byteArr.Length);

                    outputStream.Dispose();
                    outputStream.Close();
                    return byteArr;
                }
                catch (Exception ex)
                {
                    var exceptionMessage = "GetAttachmentDataSourcemethod:, errormsg:" + ex.Message + ",Read file stream filed";
                    Logger.Logger_Error(new Exception(exceptionMessage, ex));
                    return null;
                }
            }
        }

        /// <summary>
        /// Lists the full paths of the .db3 files directly in root/db/&lt;userId&gt;, not in
        /// subfolders. The folder is created if missing, so a new user gets an empty list instead
        /// of an exception.
        /// </summary>
        public List<string> GetBackupFileList(string userId)
        {
            string dbPath = GetPathFromInput(GetAppDataRootPath(), "db");
            string userPath = GetPathFromInput(dbPath, userId);
            return Directory.EnumerateFiles(userPath, "*.db3").ToList();
        }

        /// <summary>
        /// The three stored login keys are removed first, so they are gone before the navigation
        /// back to the login page starts.
        /// </summary>
        public void Logout()
        {
            SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
            SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
            SharedPreferencesProxy.GetInstance().RemoveFunc("Password");
            PushLoginPage();
        }

        /// <summary>
        /// Uses the same read, decrypt and overwrite sequence as CopyConfigDb, with
        /// root/serialize/MetaData as the target. There is no separate null check: a null stream
        /// throws at stream.Length, and the catch below logs it.
        /// </summary>
        public void CopyMetaData(Stream stream)
        {
            try
            {
                string filesPath = DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath();
                filesPath = GetPathFromInput(filesPath, "serialize") + "/MetaData";

                byte[] bytes = new byte[stream.Length];
                int totalRead = 0;
                int readCount;
                // Reads until the buffer is full or Read returns 0 at the end of the stream, which
                // is the same stopping rule as the loop in CopyConfigDb.
                while (totalRead < bytes.Length && (readCount = stream.Read(bytes, totalRead, bytes.Length - totalRead)) > 0)
                {
                    totalRead += readCount;
                }

                EncryptUtilsForAndroid encryptUtilsForAndroid = new EncryptUtilsForAndroid();
                bytes = encryptUtilsForAndroid.DecryptBtyeByAES(bytes, EncryptUtilsForAndroid.APPCODE);

                MemoryStream newStream = new MemoryStream(bytes);
                FileStream outStream = new FileStream(filesPath, FileMode.Create); //创建文件，已存在则覆盖
                newStream.WriteTo(outStream); //将数据写入导outStream  
                newStream.Close(); //关闭输入流  
                outStream.Close(); //关闭输出流
            }
            catch (Exception ex)
            {
                var exceptionMessage = "method:CopyConfigDb, details:" + ex.Message + " Copy Config Db failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
            }
        }

        /// <summary>
        /// Writes root/face/&lt;fileName&gt;, the folder GetAttachmentPath returns for type "3". As
        /// in SaveAttachment, parent folders are created from the path and an existing file is
        /// kept.
        /// </summary>
        public string SaveFaceFile(byte[] attachByte, string fileName)
        {
            string attachFilePath = Path.Combine(Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath(), "face/"), fileName);

            var attachDirPath = attachFilePath.Substring(0, attachFilePath.LastIndexOf("/", StringComparison.Ordinal));
            if (!Directory.Exists(attachDirPath))
            {
                Directory.CreateDirectory(attachDirPath);
            }

            try
            {
                if (!File.Exists(attachFilePath))
                {
                    MemoryStream newStream = new MemoryStream(attachByte);
                    FileStream outStream = new FileStream(attachFilePath, FileMode.Create); //创建文件，已存在则覆盖
                    newStream.WriteTo(outStream); //将数据写入导outStream  
                    newStream.Close(); //关闭输入流  
                    outStream.Close(); //关闭输出流
                }
            }
            catch (Exception ex)
            {
                var exceptionMessage = "method:SaveAttachment, details:" + ex.Message + ", Save Attachment failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
            }
            return attachFilePath;
        }

        /// <summary>
        /// Writes the bytes to root/db/image/&lt;fileName&gt;, the folder that GetPhotoImagePath
        /// and GetAttachmentPath("0") also return. An existing file is not overwritten, and the
        /// path is returned even if the write failed.
        /// </summary>
        public string SaveImage(byte[] imageByte, string fileName)
        {
            string attachFilePath = Path.Combine(GetAppDataRootPath(), "db", "image");
            if (!Directory.Exists(attachFilePath))
            {
                Directory.CreateDirectory(attachFilePath);
            }
            
            attachFilePath = Path.Combine(attachFilePath, fileName);

            try
            {
                if (!File.Exists(attachFilePath))
                {
                    MemoryStream newStream = new MemoryStream(imageByte);
                    FileStream outStream = new FileStream(attachFilePath, FileMode.Create); //创建文件，已存在则覆盖
                    newStream.WriteTo(outStream); //将数据写入导outStream  
                    newStream.Close(); //关闭输入流  
                    outStream.Close(); //关闭输出流
                }
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(ex);
            }
            return attachFilePath;
        }

        /// <summary>
        /// A missing path does nothing, and a failed delete is logged as a warning without
        /// rethrowing.
        /// </summary>
        public void DeletePicture(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                Logger.Logger_Warn(string.Format("Error:{0}",ex.Message));
            }
        }

        /// <summary>
        /// Unlike the SaveImage overloads, this does not create the folder.
        /// </summary>
        public string GetPhotoImagePath()
        {
            return Path.Combine(GetAppDataRootPath(), "db", "image");
        }

        /// <summary>
        /// Returns a JPEG thumbnail at quality 40 in a new MemoryStream that the caller owns, or
        /// null on failure. A missing file ends in the catch. So does an image that cannot be
        /// decoded: DecodeStream then returns null and Compress throws.
        /// </summary>
        public Stream Thumbnail(string imagePath)
        {
            try
            {
                var ms = new MemoryStream(); ;
                BitmapFactory.Options options = new BitmapFactory.Options();
                // A sample size of 8 keeps one pixel in eight along each side, so a 4000x3000
                // photo yields about 500x375.
                options.InSampleSize = 8;

                using (FileStream inputStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                {
                    Bitmap bitmap = BitmapFactory.DecodeStream(inputStream, null, options);

                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 40, ms);

                    if (bitmap != null && bitmap.Handle != IntPtr.Zero && !bitmap.IsRecycled)
                    {
                        bitmap.Recycle();
                        bitmap.Dispose();
                    }

                    bitmap = null;
                    // Compress leaves the position at the end; rewinding lets the caller read the
                    // image from the first byte.
                    ms.Seek(0, SeekOrigin.Begin);
                    return ms;
                }
            }
            catch (Exception ex)
            {
                var exceptionMessage = "method:Thumbnail, details:" + ex.Message + " Thumbnail failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return null;
            }
        }

        /// <summary>
        /// The Base64 counterpart of the byte overload, writing to the same folder. The text is
        /// decoded only when the file does not exist yet. Invalid Base64 throws a FormatException
        /// that is logged, and the path is still returned with no file behind it.
        /// </summary>
        public string SaveImage(string attachSource, string fileName)
        {
            string attachFilePath = Path.Combine(GetAppDataRootPath(), "db", "image");
            if (!Directory.Exists(attachFilePath))
            {
                Directory.CreateDirectory(attachFilePath);
            }

            attachFilePath = Path.Combine(attachFilePath, fileName);

            try
            {
                if (!File.Exists(attachFilePath))
                {
                    byte[] imageByte = Convert.FromBase64String(attachSource);
                    MemoryStream newStream = new MemoryStream(imageByte);
                    FileStream outStream = new FileStream(attachFilePath, FileMode.Create); //创建文件，已存在则覆盖
                    newStream.WriteTo(outStream); //将数据写入导outStream  
                    newStream.Close(); //关闭输入流  
                    outStream.Close(); //关闭输出流
                }
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(ex);
            }
            return attachFilePath;
        }

        /// <summary>
        /// Reads the whole file and returns it as Base64, the reverse of SaveImage(string, string);
        /// returns null when the file is missing or reading fails.
        /// </summary>
        public string GetAttachmentDataStr(string attachFilePath)
        {
            if (!File.Exists(attachFilePath))
            {
                return null;
            }

            using (FileStream outputStream = new FileStream(attachFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                try
                {
                    var byteArr = new byte[outputStream.Length];
                    outputStream.Read(byteArr, 0, byteArr.Length);

                    outputStream.Dispose();
                    outputStream.Close();

                    return Convert.ToBase64String(byteArr);
                }
                catch (Exception ex)
                {
                    var exceptionMessage = "GetAttachmentDataStr:, errormsg:" + ex.Message + ",Read file stream filed";
                    Logger.Logger_Error(new Exception(exceptionMessage, ex));
                    return null;
                }
            }
        }
    }
}
