using Android.Content;
using Java.Util.Concurrent;
using System;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Lets the engine callables work against the view without depending on its concrete type.
    /// </summary>
    public interface ILiveness
    {
        /// <summary>
        /// 激活引擎需在子线程运行
        /// </summary>
        ICallable ActiveEngine();

        ///<summary>UI线程中执行代码</summary>  
        void RunOnUiThread(Action action);

        /// <summary>  
        /// 打开摄像头 
        /// </summary>       
        void InitCamera();
        /// <summary>
        /// Returns a callable that sets up the engines; it must run after ActiveEngine succeeds and
        /// before InitCamera.
        /// </summary>
        ICallable InitEngine();

        /// <summary>  
        /// 回调并且带回信息 
        /// </summary>       
        void CallbackAndReturn(CallbackData callbackData);

        /// <summary>  
        /// 获取当前上下文
        /// </summary>  
        Context GetContext();
    }
}
