using Com.Alvolia.Face;
using Java.Util.Concurrent;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Activates the face engine online with the app's licence (Constants.APP_ID / SDK_KEY).
    /// Success, or an engine that is already activated, gives code 0; any other code comes back as
    /// the engine gave it.
    /// </summary>
    public class ActiveEngineCallable : Java.Lang.Object, ICallable
    {
        private readonly ILiveness liveness;

        public ActiveEngineCallable(ILiveness liveness)
        {
            this.liveness = liveness;
        }

        public Java.Lang.Object Call()
        {
            int activeCode = FaceEngine.ActiveOnline(liveness.GetContext(), Constants.APP_ID, Constants.SDK_KEY);
            if (activeCode == ErrorInfo.Mok || activeCode == ErrorInfo.MerrAsfAlreadyActivated)
            {
                return new CallbackData(0);
            }
            return new CallbackData(activeCode, "引擎激活失败，错误码：" + activeCode);
        }
    }
}
