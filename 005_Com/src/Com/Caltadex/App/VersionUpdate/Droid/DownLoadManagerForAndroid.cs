/*
 * Downloads an update package over HTTP into the app's private files directory, shows a horizontal
 * progress dialog counting kilobytes, then opens the system package installer on the downloaded
 * file. UpdateApp is the entry point. On the main thread it builds or reuses the dialog and,
 * unless a download is already running, runs DownLoadFile on a background task. SetContext must be
 * called first, because the dialog, the file path and the installer launch all use the static
 * activity. The downloading flag is shared by the background task and GetDownloadState.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Com.Caltadex.App.Log;
using Plugin.Connectivity;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.App.ProgressDialog;
using File = Java.IO.File;
using FileOutputStream = Java.IO.FileOutputStream;
using InputStream = System.IO.Stream;
using OutputStream = Java.IO.OutputStream;

namespace Com.Caltadex.App.VersionUpdate.Droid
{
    public class DownLoadManagerForAndroid : IDownLoadManager
    {
        /// <summary>
        /// Static, so every instance shares it. It stays null until SetContext runs, and UpdateApp
        /// and DownLoadFile use it without a check.
        /// </summary>
        private static Activity currentActivity;
        private ProgressDialog progressDialog;
        private bool downloading = false;
        /// <summary>
        /// Set by UpdateApp. When true, a lost connection ends with a dialog that kills the
        /// process.
        /// </summary>
        private bool isForceUpdate = false;

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(DownLoadManagerForAndroid));

        public static void SetContext(FormsApplicationActivity o)
        {
            currentActivity = o;
        }

        public void DownLoadFile(string url, int fileSize)
        {
            // If external storage is not mounted, nothing is downloaded, even though the file is
            // written to FilesDir. The task in UpdateApp then still hides the dialog.
            if (!Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted))  //判断sd卡是否存在    
            {
                return;
            }
            else
            {
                Java.Net.URL gotoUrl = new Java.Net.URL(url);
                var connection = (Java.Net.HttpURLConnection)gotoUrl.OpenConnection();
                connection.ConnectTimeout = 5000;

                // Max and Progress are both counted in KB by integer division. For example, a
                // fileSize of 5,000,000 gives a Max of 4882. The dialog already exists here
                // because UpdateApp creates it before it starts the task.
                progressDialog.Max = fileSize / 1024;


                InputStream inputStream = connection.InputStream;

                // The file name is fixed, so each download overwrites the previous package.
                File apkFile = new File(currentActivity.FilesDir, "com.caltadex.pwyth.apk");
                FileOutputStream fileOutputStream = new FileOutputStream(apkFile);
                Java.IO.BufferedInputStream bufferedInputStream = new Java.IO.BufferedInputStream(inputStream);
                byte[] buffer = new byte[1024];
                int length;
                int total = 0;

                downloading = true;

                //写入到文件（注意:边读流边写文件）  
                while ((length = bufferedInputStream.Read(buffer)) != -1)
                {
                    fileOutputStream.Write(buffer, 0, length);
                    total += length;

                    // Connectivity is checked after every chunk is written. When the connection is
                    // lost, the dialog is cancelled and the connection is dropped. For a forced
                    // update, the user is then told to reconnect, and confirming kills the
                    // process.
                    if(!CrossConnectivity.Current.IsConnected)
                    {
                        downloading = false;
                        progressDialog.Cancel();
                        connection.Disconnect();

                        //强制更新 下载失败退出启动页
                        if (isForceUpdate)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                new AlertDialog.Builder(currentActivity).SetTitle("提示").SetMessage("网络中断，请联网后重启").
                                SetPositiveButton("确定", (sender, e) =>
                                {
                                    //杀死当前进程
                                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                                }).Show();
                            });
                            return;
                        }
                    }

                    progressDialog.Progress = total / 1024;
                    // The flag is cleared once the KB count reaches Max. With 5,000,000 bytes,
                    // that happens when total reaches 4,999,168, which is 4882 × 1024.
                    if (progressDialog.Progress == progressDialog.Max)
                    {
                        downloading = false;
                    }
                }

                fileOutputStream.Close();
                bufferedInputStream.Close();
                inputStream.Close();

                //执行下载完成后的任务，文件在应用自己的存储中  
                try
                {
                    Intent intent = new Intent(Intent.ActionView);
                    intent.SetFlags(ActivityFlags.NewTask);
                    if ((int)Android.OS.Build.VERSION.SdkInt > 23)
                    {
                        //android 7以上兼容
                        Android.Net.Uri apkUri = Android.Support.V4.Content.FileProvider.GetUriForFile(currentActivity, "com.caltadex.pwyth.fileprovider", apkFile);
                        intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                        intent.SetDataAndType(apkUri, "application/vnd.android.package-archive");
                    }
                    else
                    {
                        //安装程序要读得到应用自己存储中的文件
                        apkFile.SetReadable(true, false);
                        //执行的数据类型
                        intent.SetDataAndType(Android.Net.Uri.FromFile(apkFile), "application/vnd.android.package-archive");  //通过Intent(安装入口)这个意图操作路径中的文件  
                    }
                    currentActivity.StartActivity(intent);
                }
                catch (Exception ex)
                {
                    // Only failures while building or starting the install intent are logged here.
                    // Exceptions from the stream or network earlier in the method are not caught
                    // by this block.
                    string logMessage = string.Format(CultureInfo.InvariantCulture, "method:{0}, details:{1}, {2}",
                        "DownLoadFile", ex.Message, "DownLoadFile failed");
                    Logger.Logger_Error(new Exception(logMessage, ex));
                }
            }

        }

        /// <summary>
        /// When isForce is true, the dialog gets no background button, so the user cannot leave it.
        /// </summary>
        public void UpdateApp(string url, int fileSize, bool isForce = false)
        {
            isForceUpdate = isForce;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (progressDialog == null)
                {
                    progressDialog = new ProgressDialog(currentActivity);
                    progressDialog.SetProgressNumberFormat("%1d KB/%2d KB");
                    progressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                    progressDialog.SetMessage("正在下载更新");
                }
                // Non-cancelable, so the back key does not dismiss the dialog during the download.
                progressDialog.SetCancelable(false);
                    if (!isForce)
                    {
                        // The handler is empty. Pressing the button only dismisses the dialog, and
                        // the download keeps running.
                        progressDialog.SetButton("后台更新", (sender, e) =>
                        {
                        });
                    }
                    progressDialog.Show();

                // This stops a second download from starting at the same time. If one is already
                // running, the dialog is simply shown again.
                if (!downloading)
                {
                    Task.Factory.StartNew(() =>
                    {
                        downloading = true;
                        //后台下载新版本
                        DownLoadFile(url, fileSize);
                        downloading = false;

                        //完成后隐藏弹框
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Hide is used rather than dismiss, so ShowProgressDialog can later
                            // show the same dialog again.
                            progressDialog.Hide();
                        });
                    });
                }
                else
                {
                    //仍在下载后台不让更新还是显示弹框
                    progressDialog.Show();
                }
            });
        }

        public void ShowProgressDialog()
        {
            if (progressDialog != null)
            {
                progressDialog.Show();
            }
        }

        public void HideProgressDialog()
        {
            if (progressDialog != null)
            {
                progressDialog.Hide();
            }
        }

        /// <summary>
        /// Returns true from the start of the task until DownLoadFile returns or the progress
        /// reaches Max.
        /// </summary>
        public bool GetDownloadState()
        {
            return downloading;
        }
    }
}
