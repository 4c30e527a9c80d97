/*
 * Android view that hosts the face camera screen. It inflates the preview layout, waits for the
 * first layout pass, checks permissions, activates and initialises three engines, and then opens
 * the camera. Each preview frame is copied and handed to a FaceHelper built with this view as its
 * listener, and the attribute results that return through onFaceExtraInfoGet are drawn as face
 * rectangles on the UI thread. Pressing the shot button arms a one-shot flag, so the next frame
 * with faces also requests feature extraction. The outcome, a cancel or a setup error becomes a
 * CallbackData whose string form goes to the result listener on the UI thread.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Com.Alvolia.Face;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;
using System;
using System.Collections.Generic;


namespace Face.Forms.Droid
{
    /// <summary>
    /// 活体
    /// </summary>  
    public class LivenessNativeView : FrameLayout, ViewTreeObserver.IOnGlobalLayoutListener, CameraListener, FaceListener, ILiveness
    {
        public static readonly string TAG = "FaceAttrPreviewActivity";

        private CameraHelper cameraHelper;
        private DrawHelper drawHelper;
        /// <summary>
        /// Set when the camera opens; OnPreview and onFaceFeatureGet both read its width and
        /// height.
        /// </summary>
        private Android.Hardware.Camera.Size previewSize;

        /// <summary>
        /// Three separate engines are created in InitEngine and handed to FaceHelper in
        /// OnCameraOpened; UnInitEngine releases each one and sets it to null.
        /// </summary>
        private Com.Alvolia.Face.FaceEngine flEngine;
        private Com.Alvolia.Face.FaceEngine ftEngine;
        private Com.Alvolia.Face.FaceEngine frEngine;

        /// <summary>
        /// Armed by Shoot and consumed by the first later frame in OnPreview that has faces, so
        /// repeated taps before that frame still give one feature request.
        /// </summary>
        private readonly AtomicBoolean isUserRequested = new AtomicBoolean(false);//是否主动请求 

        private FaceHelper faceHelper;
        private View previewView;
        private FaceRectView faceRectView;
        private readonly IExecutorService executorService = Executors.NewCachedThreadPool();

        private LivenessView.OnResult resultListener;
        private int afCode = -1;
        /// <summary>
        /// Cleared and refilled only inside the UI-thread action of onFaceExtraInfoGet, before each
        /// draw.
        /// </summary>
        private List<DrawInfo> drawInfos = new List<DrawInfo>();

        /// <summary>
        /// Supplies the action type and the liveness flag that OnCameraOpened passes to
        /// FaceHelperBuilder.
        /// </summary>
        private CallData callData;

        public LivenessNativeView(Context context, LivenessView.OnResult ResultListener, CallData callData)
            : base(context)
        {
            this.resultListener = ResultListener;
            this.callData = callData;

            InitView();
        }



        /// <summary>
        /// Posts to the UI thread and passes the string form of the data to the result listener; an
        /// exception from the listener is swallowed so it does not escape the posted action.
        /// </summary>
        public void CallbackAndReturn(CallbackData callbackData)
        {
            this.RunOnUiThread(new Action(() =>
            {
                try
                {
                    resultListener?.Invoke(callbackData.ToString());
                }
                catch (Exception e) { }

            }));

        }

        protected void InitView()
        {
            // The layout is inflated into this FrameLayout, so the FindViewById calls below search
            // its children.
            Android.Views.View.Inflate(this.Context, Resource.Layout.activity_face_attr_preview, this);

            previewView = FindViewById(Resource.Id.texture_preview);
            faceRectView = FindViewById<FaceRectView>(Resource.Id.face_rect_view);

            FindViewById(Resource.Id.back).Click += Back;
            FindViewById(Resource.Id.shot).Click += Shoot;
            FindViewById(Resource.Id.switchCamera).Click += SwitchCamera;

            //在预览界面绘制之后才实例化cameraHelper
            previewView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
        }

        /// <summary>
        /// New engine objects are made on every call; the returned callable receives them with this
        /// view and afCode, and OnGlobalLayout runs it through Call and checks its errorCode.
        /// </summary>
        public ICallable InitEngine()
        {
            flEngine = new FaceEngine();
            ftEngine = new FaceEngine();
            frEngine = new FaceEngine();

            return new InitEngineCallable(flEngine, ftEngine, frEngine, this, afCode);
        }

        public void InitCamera()
        {
            try
            {
                // The measured preview size is only known after layout, which is why InitCamera is
                // reached from OnGlobalLayout.
                CameraHelperBuilder builder = new CameraHelperBuilder
                {
                    previewViewSize = new Point(previewView.MeasuredWidth, previewView.MeasuredHeight),
                    isMirror = false,
                    cameraListener = this,
                    specificCameraId = 1
                };
                // Context is cast to Activity here, so this view must be created with an Activity
                // context.
                builder.SetRotation(((Activity)Context).WindowManager.DefaultDisplay.Rotation);
                cameraHelper = builder
                    .previewOn(previewView)
                    .build();
                // An ObjectDisposedException thrown anywhere in this block is swallowed, with no
                // callback to the result listener.
                cameraHelper.Init();
                cameraHelper.Start();
            }
            catch (ObjectDisposedException e) { }

        }

        /// <summary>
        /// Each engine is uninitialised only if set and then nulled, so a second call skips them;
        /// faceHelper is released after the engines.
        /// </summary>
        private void UnInitEngine()
        {
            //销毁引擎
            if (flEngine != null)
            {
                flEngine.UnInit();
                flEngine = null;
            }
            if (ftEngine != null)
            {
                ftEngine.UnInit();
                ftEngine = null;
            }
            if (frEngine != null)
            {
                frEngine.UnInit();
                frEngine = null;
            }

            faceHelper?.Release();
            faceHelper = null;
        }

        public ICallable ActiveEngine()
        {
            return new ActiveEngineCallable(this);
        }

        /// <summary>
        /// The renderer calls this when IsScanning turns false; the camera is released before the
        /// engines and the helper.
        /// </summary>
        public void OnDestroy()
        {
            cameraHelper?.Release();
            cameraHelper = null;
            UnInitEngine();
        }

        ///切换摄像头  
        public void SwitchCamera(object sender, EventArgs e)
        {
            // Without a camera helper the tap does nothing; a successful switch shows a long
            // notice and a failed one a short toast.
            if (cameraHelper != null)
            {
                if (!cameraHelper.SwitchCamera())
                {
                    ShowToast(Context.GetString(Resource.String.switch_camera_failed));
                }
                else
                {
                    ShowLongToast(Context.GetString(Resource.String.notice_change_detect_degree));
                }
            }
        }

        protected void ShowToast(String s)
        {
            Toast.MakeText(Context, s, ToastLength.Short).Show();
        }

        protected void ShowLongToast(String s)
        {
            Toast.MakeText(Context, s, ToastLength.Long).Show();
        }

        /// <summary>  
        /// 默认处理返回按钮的点击  
        /// </summary>  
        public void Back(object sender, EventArgs e)
        {

            // Reports USER_CANCEL (-5) to the result listener; it does not release the camera or
            // the engines itself.
            CallbackAndReturn(new CallbackData(ErrorCode.USER_CANCEL));
        }

        /// <summary>
        /// 默认处理截图按钮的点击  
        /// </summary> 
        public void Shoot(object sender, EventArgs e)
        {
            isUserRequested.CompareAndSet(false, true);
        }


        public void OnGlobalLayout()
        {
            // The listener is removed first so the setup below runs once; API 16 and later use
            // RemoveOnGlobalLayoutListener.
            if ((int)Build.VERSION.SdkInt >= 16)
                previewView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            else
                previewView.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);

            //权限检查和请求

            if (PermissionHandler.NeedsPermissionRequest(Context))
            {
                // The success flag is not read: activation is attempted after the request whatever
                // its result, and errors surface through the returned CallbackData.
                PermissionHandler.RequestPermissionsAsync((Activity)Context, (success) =>
                {
                    try
                    {
                        // Steps run in order: activation, then engine init, then camera. A
                        // non-zero errorCode at either step goes to the listener and skips the
                        // later steps, and a Java exception becomes UNKNOWN_ERROR with the
                        // exception text.
                        CallbackData activeResultCallbackData = (CallbackData)ActiveEngine().Call();
                        if (activeResultCallbackData.errorCode == 0)
                        {
                            try
                            {
                                CallbackData CallbackData = (CallbackData)InitEngine().Call();
                                if (CallbackData.errorCode == 0)
                                {
                                    InitCamera();
                                }
                                else
                                {
                                    CallbackAndReturn(CallbackData);
                                }
                            }
                            catch (Java.Lang.Exception e)
                            {
                                CallbackAndReturn(new CallbackData(ErrorCode.UNKNOWN_ERROR, e.ToString()));
                            }
                        }
                        else
                        {
                            CallbackAndReturn(activeResultCallbackData);
                        }
                    }
                    catch (Java.Lang.Exception e)
                    {
                        CallbackAndReturn(new CallbackData(ErrorCode.UNKNOWN_ERROR, e.ToString()));
                    }



                });
            }
            else
            {
                //已经拥有权限
                try
                {
                    // This path repeats the one above; an exception thrown during activation is
                    // reported as an error code.
                    CallbackData activeResultCallbackData = (CallbackData)ActiveEngine().Call();
                    if (activeResultCallbackData.errorCode == 0)
                    {
                        try
                        {
                            CallbackData CallbackData = (CallbackData)InitEngine().Call();
                            if (CallbackData.errorCode == 0)
                            {
                                InitCamera();
                            }
                            else
                            {
                                CallbackAndReturn(CallbackData);
                            }
                        }
                        catch (Java.Lang.Exception e)
                        {
                            CallbackAndReturn(new CallbackData(ErrorCode.UNKNOWN_ERROR, e.ToString()));
                        }
                    }
                    else
                    {
                        CallbackAndReturn(activeResultCallbackData);
                    }
                }
                catch (Java.Lang.Exception e)
                {
                    CallbackAndReturn(new CallbackData(ErrorCode.UNKNOWN_ERROR, e.ToString()));
                }

            }

        }

        public void OnCameraOpened(Android.Hardware.Camera camera, int cameraId, int displayOrientation, bool isMirror)
        {
            LogUtils.i(TAG, "onCameraOpened: " + cameraId + "  " + displayOrientation + " " + isMirror);
            // The preview size is passed to DrawHelper together with the view size, and it is also
            // the frame size later given to FaceHelper.
            previewSize = camera.GetParameters().PreviewSize;
            //在相机打开时，添加draw
            drawHelper = new DrawHelper(Context, previewSize.Width, previewSize.Height,
                previewView.Width, previewView.Height,
                displayOrientation, cameraId, isMirror, false, false);

            // FaceHelper is built only on the first camera open. After a camera switch the same
            // helper and its original preview size are kept, while DrawHelper is rebuilt on every
            // open.
            if (faceHelper == null)
            {
                var faceListener = this;
                faceHelper = new FaceHelperBuilder()
                    .FlEngine(flEngine)
                    .FtEngine(ftEngine)
                    .FrEngine(frEngine)
                    .PreviewSize(previewSize)
                    .ActionType(callData.type)
                    .IsBiopsies(callData.isBiopsies)
                    .FaceListener(faceListener)
                    .Build();
            }
        }

        public void OnPreview(byte[] data, Android.Hardware.Camera camera)
        {

            // Rectangles are cleared on every frame; onFaceExtraInfoGet redraws them when
            // attribute results arrive.
            if (faceRectView != null)
            {
                faceRectView.clearFaceInfo();
            }
            // Locking on this keeps preview frames from being handled at the same time as each
            // other.
            lock (this)
            {
                // The copy gives the queued work its own array, independent of whatever happens to
                // the data buffer after this call returns.
                byte[] nv21Data = new byte[data.Length];
                Array.Copy(data, nv21Data, data.Length);

                // A non-null result is this frame's face list; on null, nothing is requested for
                // the frame.
                var zero = faceHelper.OnPreviewFrame(nv21Data);
                if (zero != null)
                {
                    // Width, height and the format value 2050 are passed on to the helper
                    // unchanged.
                    faceHelper.RequestFaceExtraInfo(nv21Data, zero, previewSize.Width, previewSize.Height, 2050);

                    if (isUserRequested.Get())//主动发起请求
                    {
                        // Clearing the flag here means one Shoot press gives one feature request.
                        isUserRequested.CompareAndSet(true, false);

                        // The faces are copied into a new JavaList, so the feature work holds its
                        // own list.
                        JavaList<FaceInfo> faceInfos = new JavaList<FaceInfo>();
                        foreach (var c in zero)
                        {
                            faceInfos.Add(c);
                        }

                        // The copy made above is passed here rather than the raw camera buffer.
                        faceHelper.RequestFaceFeature(nv21Data, faceInfos, previewSize.Width, previewSize.Height, 2050);
                    }
                }
            }
        }

        public void OnCameraClosed()
        {

        }


        public void onCameraError(Exception e)
        {

        }

        /// <summary>
        /// 转动手机时，重新设置一下display orientation
        /// </summary>
        public void OnCameraConfigurationChanged(int cameraID, int displayOrientation)
        {
            // drawHelper is null until the camera first opens, so an earlier configuration change
            // is ignored.
            if (drawHelper != null)
            {
                drawHelper.setCameraDisplayOrientation(displayOrientation);
            }
        }


        /// <summary>
        /// Failures reported by the runnables are not forwarded, and the preview keeps running.
        /// </summary>
        public void onFail(int errCode)
        {
        }


        public void onFaceFeatureGet(byte[] nv21, JavaList<ExFaceFeature> faceFeatures)
        {
            // Example: a tap with no live face gives an empty list, so the listener receives a
            // CallbackData built from two nulls and the code 81925.
            if (faceFeatures.Count > 0)
            {
                // The frame is rendered to a bitmap using the preview size, the current display
                // orientation and the camera id, then Base64-encoded and sent with the features.
                var temp = ImageUtil.PreviewToBitmap(nv21, previewSize.Width,
                    previewSize.Height, drawHelper.getCameraDisplayOrientation(), cameraHelper.GetCameraId());

                var image = Base64Util.Encode(temp);

                var data = new CallbackData(faceFeatures, image);

                CallbackAndReturn(data);
            }
            else
            {
                var data = new CallbackData(null, null, 81925);
                CallbackAndReturn(data);
            }



        }


        public void onFaceExtraInfoGet(JavaList<FaceInfo> faceInfos,
            JavaList<LivenessInfo> livenessInfo,
            JavaList<AgeInfo> ageInfoList,
            JavaList<GenderInfo> genderInfoList,
            JavaList<Face3DAngle> face3DAngleList)
        {
            // A null face list, which comes from a runnable that had no frame, draws nothing.
            if (faceInfos == null)
            {
                return;
            }

            RunOnUiThread(new Action(() =>
            {
                drawInfos.Clear();
                // If any attribute list is null, only green rectangles are drawn. Otherwise face i
                // uses entry i of every list, so all four lists must be at least as long as
                // faceInfos.
                if (livenessInfo == null || ageInfoList == null || genderInfoList == null || face3DAngleList == null)
                {
                    for (int i = 0; i < faceInfos.Count; i++)
                    {
                        drawInfos.Add(new DrawInfo(drawHelper.adjustRect(faceInfos[i].Rect), (int)Android.Graphics.Color.Green));
                    }

                }
                else
                {
                    for (int i = 0; i < faceInfos.Count; i++)
                    {
                        drawInfos.Add(new DrawInfo(drawHelper.adjustRect(faceInfos[i].Rect), genderInfoList[i].Gender, ageInfoList[i].Age,
                            livenessInfo[i].Liveness, (int)Android.Graphics.Color.Green, null));
                    }
                }
                drawHelper.draw(faceRectView, drawInfos);


            }));
        }
        public Context GetContext()
        {
            return Context;
        }

        public void RunOnUiThread(Action action)
        {
            // Post queues the action to run on this view's UI thread.
            Post(action);
        }
    }

}
