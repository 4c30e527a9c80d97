/*
 * Checks and requests the fixed set of runtime permissions the app needs. A permission is skipped
 * when the package does not declare it in its manifest. RequestPermissionsAsync collects the
 * declared but ungranted permissions, stores the caller's callback and asks the system using
 * request code 101. The hosting activity must forward its OnRequestPermissionsResult to the method
 * of the same name here. That method rechecks every permission and reports success, or a
 * comma-joined list of the ones still missing, through the stored callback.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Com.Caltadex.NA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.Andrioid
{
    /// <summary>
    /// 权限汇总说明：
    /// ----------------------------------------------------------------
    /// INTERNET                    :访问网络                                          :android.permission.INTERNET
    /// ACCESS_COARSE_LOCATION      :读取手机通讯信息(当地基站或Wi-Fi信号的位置信息)   :android.permission.ACCESS_COARSE_LOCATION
    /// READ_PHONE_STATE            :读取手机设备ID(确定手机设备ID确定上报身份)        :android.permission.READ_PHONE_STATE
    /// CAMERA                      :照相机                                            :android.permission.CAMERA
    /// READ_EXTERNAL_STORAGE       :读取存储空间(缓存下载)                            :android.permission.READ_EXTERNAL_STORAGE
    /// WRITE_EXTERNAL_STORAGE      :写入存储空间(缓存下载)                            :android.permission.WRITE_EXTERNAL_STORAGE
    /// RECORD_AUDIO                :录音功能(通话录音)                                :android.permission.RECORD_AUDIO
    /// </summary>
    internal static class PermissionHelper
    {
        /// <summary>
        /// 必要的系统权限
        /// </summary>
        private static readonly string[] RequiredPermissions ={
            Manifest.Permission.Internet,                   
            Manifest.Permission.AccessCoarseLocation,       
            Manifest.Permission.ReadPhoneState,             
            Manifest.Permission.Camera,                     
            Manifest.Permission.ReadExternalStorage,        
            Manifest.Permission.WriteExternalStorage,        
            Manifest.Permission.RecordAudio
        };

        /// <summary>
        /// 申请权限的回调
        /// </summary>
        /// <param name="success">申请是否成功</param>
        /// <param name="message">失败信息</param>
        public delegate void RequestCompletion(bool success, string message);

        /// <summary>
        /// Holds the callback from the most recent RequestPermissionsAsync call until the system
        /// result arrives. It is volatile because it is written by the request and read by the
        /// result handler. A newer request replaces any earlier callback.
        /// </summary>
        private static volatile RequestCompletion OnRequestCompletion = null;

        /// <summary>
        /// 有被拒绝的权限 申请的权限有一个被拒绝就算权限拒绝了
        /// </summary>
        /// <returns>true:有 false:没有</returns>
        public static bool HasPermissionDenied(Context context)
        {
            foreach (var requiredPermission in RequiredPermissions)
            {
                if (!IsPermissionInManifest(context, requiredPermission))
                {
                    continue;
                }

                if (IsPermissionDenied(context, requiredPermission))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 需要请求权限 处理未申请到的权限及取消请求的权限
        /// </summary>
        /// <returns>true:需要请求权限 false:不需要请求权限 Note:存在权限存在并未授权的情况则返回true</returns>
        public static bool NeedsPermissionRequest(Context context)
        {
            foreach (var requiredPermission in RequiredPermissions)
            {
                if (!IsPermissionInManifest(context, requiredPermission))
                {
                    continue;
                }

                if (!IsPermissionGranted(context, requiredPermission))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 请求权限
        /// </summary>
        public static void RequestPermissionsAsync(Activity activity, RequestCompletion requestCompletion)
        {
            // The callback is stored before any request, so OnRequestPermissionsResult can reach
            // it later.
            OnRequestCompletion = requestCompletion;
            var needsRequestPermissions = new List<string>();
            foreach (var requiredPermission in RequiredPermissions)
            {
                if (!IsPermissionInManifest(activity, requiredPermission))
                {
                    continue;
                }

                if (!IsPermissionGranted(activity, requiredPermission))
                {
                    needsRequestPermissions.Add(requiredPermission);
                }
            }
            // If nothing is missing, the callback fires at once with success and no message, and
            // the system is never asked.
            if (needsRequestPermissions.Any())
            {
                // Request code 101 must match the code checked in OnRequestPermissionsResult, or
                // the result is ignored.
                DoRequestPermissions(activity, needsRequestPermissions.ToArray(), 101);
            }
            else
            {
                requestCompletion(true, null);
            }
        }

        /// <summary>
        /// 处理申请权限结果 需要APP重写OnRequestPermissionsResult实现 调用此方法
        /// </summary>
        public static void OnRequestPermissionsResult(Activity activity, int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Results carrying any other request code belong to other callers and are left alone.
            if (requestCode != 101)
            {
                return;
            }

            if (OnRequestCompletion != null)
            {
                var errorPermissions = new List<string>();
                // The permissions and grantResults arrays are not read. Each declared permission's
                // current state is queried again, so the outcome reflects everything granted so
                // far, not just this round.
                foreach (var requiredPermission in RequiredPermissions)
                {
                    if (!IsPermissionInManifest(activity, requiredPermission))
                    {
                        continue;
                    }


                    if (!IsPermissionGranted(activity, requiredPermission))
                    {
                        errorPermissions.Add(requiredPermission);
                    }
                }

                if (errorPermissions.Any())
                {
                    // The failure message lists the missing permission names joined with commas,
                    // for example "android.permission.CAMERA,android.permission.RECORD_AUDIO".
                    OnRequestCompletion(false, string.Join(",", errorPermissions));
                }
                else
                {
                    OnRequestCompletion(true, null);
                }
            }
        }

        /// <summary>
        /// 权限是否为AndroidManifest.xml中声明的权限
        /// </summary>
        internal static bool IsPermissionInManifest(Context context, string permission)
        {
            // Any exception while reading the package info is swallowed, and the permission is
            // then treated as declared (returns true). This keeps it inside the checks.
            try
            {
                return context.PackageManager.GetPackageInfo(context.PackageName, PackageInfoFlags.Permissions).
                    RequestedPermissions.Contains(permission);
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// 是否拒绝了一个权限
        /// </summary>
        internal static bool IsPermissionDenied(Context context, string permission)
        {
            // Denied here means anything other than PermissionGranted, using PermissionChecker's
            // result.
            return Android.Support.V4.Content.PermissionChecker.CheckSelfPermission(context, permission) != Android.Support.V4.Content.PermissionChecker.PermissionGranted;
        }

        /// <summary>
        /// 是否授权了一个权限
        /// </summary>
        internal static bool IsPermissionGranted(Context context, string permission)
        {

            // The camera permission is judged by CameraHelper.CheckCameraPermissions instead of
            // PermissionChecker.
            if (permission == Manifest.Permission.Camera)
            {
                return CameraHelper.CheckCameraPermissions(context);
            }

            return Android.Support.V4.Content.PermissionChecker.CheckSelfPermission(context, permission) == Android.Support.V4.Content.PermissionChecker.PermissionGranted;
        }

        /// <summary>
        /// 调用申请权限
        /// </summary>
        /// <param name="activity">Activity</param>
        /// <param name="permissions">需要申请的权限</param>
        /// <param name="requestCode">Code</param>
        /// <returns>返回true的话等待OnRequestPermissionsResult回调; 返回false的话权限都已经授予了, OnRequestPermissionsResult不会被调用了。</returns>
        internal static bool DoRequestPermissions(Activity activity, string[] permissions, int requestCode)
        {

            // The list is filtered again, so only permissions still ungranted at this moment are
            // passed to the system.
            List<string> requestPermissions = new List<string>();
            foreach (var permission in permissions)
            {
                if (!IsPermissionGranted(activity, permission))
                {
                    requestPermissions.Add(permission);
                }
            }
            if (requestPermissions.Any())
            {
                // The system prompt answers asynchronously through the activity's
                // OnRequestPermissionsResult with this same requestCode.
                Android.Support.V4.App.ActivityCompat.RequestPermissions(activity, requestPermissions.ToArray(), requestCode);
                return true;
            }
            return false;
        }
    }
}
