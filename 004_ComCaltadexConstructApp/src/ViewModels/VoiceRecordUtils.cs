/*
 * Backs a hold-to-talk voice note control: one press records an audio clip, playback is started
 * and stopped by tap, the clip can be deleted, and it can be downloaded again when the local file
 * is missing. The command handlers change shared state and the single VocieRecordEntity that the
 * view binds to, switching it between four visibility states. One once-per-second timer callback
 * drives both the recording countdown and the playback countdown. The recorded file is given back
 * through VoiceFilePath and VoiceNotes. Each note is keyed by the file name without its extension
 * and stores the length as "VoiceRecordLength=Ns".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using MR.Gestures;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class VoiceRecordUtils
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(VoiceRecordUtils));

        private readonly MediaHandleProxy mediaProxy = MediaHandleProxy.GetInstance();

        private readonly DeviceEnvironmentProxy deviceProxy = DeviceEnvironmentProxy.GetInstance();

        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();

        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        public bool playerRunning { get; set; }

        private int audioTime;

        private int playTime;

        private bool audioRunning;

        /// <summary>
        /// Recording cap in seconds. The timer stops the recorder on the first tick after audioTime
        /// passes this value.
        /// </summary>
        private int mMaxRecordTime = 45;

        /// <summary>
        /// Countdown threshold. Once fewer than this many seconds remain, the recording label shows
        /// the seconds left.
        /// </summary>
        private int mRemainedTime = 10;

        /// <summary>
        /// Clip length in whole seconds. It seeds the playback countdown and restores the displayed
        /// length after playback ends or is stopped.
        /// </summary>
        private int currentVoiceTime;

        public VocieRecordEntity voiceRecordEntity { get; set; }

        public string MediaFileName { get; set; }

        public bool IsDelete { get; set; }

        public bool IsPause { get; set; }

        private string pointId;

        private bool isPermission;

        /// <summary>
        /// Holds the path of the recorded or loaded clip. InitAudioRecordInfo assigns the caller's
        /// list itself, so removals in the delete handler act on that same list.
        /// </summary>
        public List<string> VoiceFilePath;

        /// <summary>
        /// Holds one entry per recorded clip, mapping the attachment id to its length note, so the
        /// length can be read back later by SetAudioRecordLength.
        /// </summary>
        public Dictionary<string, string> VoiceNotes;

        public VoiceRecordUtils()
        {
            // The entity must exist before any command can change its visibility flags.
            InitVoiceEntity();
            InitCommand();
        }

        private void InitVoiceEntity()
        {
            MediaFileName = string.Empty;
            IsPause = true;
            voiceRecordEntity = new VocieRecordEntity()
            {
                AudioButtonText = "按住说话",
                AudioIsVisible = false,
                AudioBtnIsVisible = true,
                AudioWindowIsVisible = false,
                MissAudioBtnIsVisible = false,
                PlayerText = string.Empty
            };
        }

        #region Commands

        public Command StartRecordCommand { get; set; }

        public Command StopRecordCommand { get; set; }

        public Command DeleteVoiceRecordCommand { get; set; }

        public Command VoiceRecordStartPlayCommand { get; set; }

        public Command DownloadVoiceCommand { get; set; }

        private void InitCommand()
        {
            StartRecordCommand = new Command<LongPressEventArgs>(StartRecordHandler);
            StopRecordCommand = new Command<LongPressEventArgs>(StopRecordHandler);
            DeleteVoiceRecordCommand = new Command<LongPressEventArgs>(DeleteAudioRecordHandler);
            VoiceRecordStartPlayCommand = new Command<TapEventArgs>(AudioRecordStartAndStopPlayHandler);
            DownloadVoiceCommand = new Command<object>(DownloadVoiceHandler);
        }

        /// <summary>
        /// 验证录音状态
        /// </summary>
        private void AccordingRecoderStateSetPermission() {
            // State codes as this switch handles them: -2 and -1 show a toast and deny recording,
            // 0 denies silently, and 1 allows it. Any other value leaves isPermission as it was
            // from the previous press.
            int recorderState = mediaProxy.GetRecorderState();
            switch (recorderState)
            {
                case -2:
                    AppNatureProxy.GetInstance().ToastShow("录音机被占用！", false);
                    isPermission = false;
                    break;
                case -1:
                    AppNatureProxy.GetInstance().ToastShow("录音权限未开启，请开启录音权限！", false);
                    isPermission = false;
                    break;

                case 0:
                    isPermission = false;
                    break;
                case 1:
                    isPermission = true;
                    break;

                    default: break;
            }
        }

        /// <summary>
        /// 按下开始录音按钮
        /// </summary>
        /// <param name="eventArgs">Arguments.</param>
        private void StartRecordHandler(LongPressEventArgs eventArgs)
        {
            try
            {
                AccordingRecoderStateSetPermission();
                // StopRecordHandler checks the same flag, so a denied press also turns the release
                // into a no-op.
                if (!isPermission) return;

                audioRunning = true;
                audioTime = 0;
                // Device.StartTimer repeats for as long as the callback returns true. Recording
                // and playback share this callback, so its return value ends whichever countdown
                // is active.
                Device.StartTimer(TimeSpan.FromSeconds(1), AudioTimerHandler);
                // The clip is written into a "temp" folder under the app data root. BeginRecorder
                // returns the file name that all later play, delete and upload steps use.
                var directionPath = deviceProxy.GetPathFromInput(deviceProxy.GetAppDataRootPath(), "temp");
                MediaFileName = mediaProxy.BeginRecorder(directionPath, "aac");

                SetAudioRelateControlsIsVisible("AudioWindowIsVisible");
            }
            catch (Exception ex)
            {
                var message = string.Format("method:StartRecordHandler, details:eventArgs:{0}, ex:{1} Start record handler failed",
                    eventArgs, ex.Message);
                Logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// Recording is checked before playback, so while audioRunning is true a tick never
        /// advances the playback countdown. If neither is active, the timer stops.
        /// </summary>
        private bool AudioTimerHandler()
        {
            if (audioRunning)
                return AudioRocordTimerCallBack();
            if (playerRunning)
                return PlayerTimerCallBack();
            return false;
        }

        private bool AudioRocordTimerCallBack()
        {
            // Example with the defaults: at audioTime 36, leftTime is 9 and the countdown label
            // appears. At audioTime 46, the value exceeds 45, so the recorder stops and the length
            // is fixed at "45s" instead of the measured duration.
            audioTime++;
            int leftTime = mMaxRecordTime - audioTime;
            if (audioTime > mMaxRecordTime)
            {
                // Here the timer ends the clip itself. The later button release then sees
                // audioTime above the cap and returns without repeating this bookkeeping.
                mediaProxy.StopRecorder();
                currentVoiceTime = mMaxRecordTime;
                SetAudioRelateControlsIsVisible("AudioIsVisible");
                voiceRecordEntity.AudioRecordLength = mMaxRecordTime + "s";
                VoiceFilePath = new List<string>();
                string filePath = UtilsForViewModelsBase.GetAttachFilePath(MediaFileName, "1");
                VoiceFilePath.Add(filePath);
                VoiceNotes = new Dictionary<string, string>
                {
                    {Path.GetFileNameWithoutExtension(filePath), "VoiceRecordLength=" + voiceRecordEntity.AudioRecordLength}
                };
                return false;
            }

            if (leftTime < mRemainedTime)
                voiceRecordEntity.AudioWindowLabelText = "还可以说" + leftTime + "秒";
            return true;
        }

        private bool PlayerTimerCallBack()
        {
            // Counts down from the clip length. For a 3-second clip the ticks show 2s, 1s and 0s,
            // and the fourth tick reaches -1, which stops the player, restores "3s" and ends the
            // timer.
            playTime--;
            if (playTime >= 0)
            {
                voiceRecordEntity.AudioRecordLength = playTime + "s";
                return true;
            }
            else
            {
                mediaProxy.StopAudioFilePlay();
                voiceRecordEntity.PlayerText = string.Empty;
                voiceRecordEntity.AudioRecordLength = currentVoiceTime + "s";
                IsPause = true;
                return false;
            }
        }

        /// <summary>
        /// 抬起结束录音按钮
        /// </summary>
        /// <param name="eventArgs">Arguments.</param>
        private async void StopRecordHandler(LongPressEventArgs eventArgs)
        {
            try
            {
                // Releasing after a denied press must not call StopRecorder on a recorder that
                // never started.
                if (!isPermission) return;

                var duration = mediaProxy.StopRecorder();
                // Clearing the flag before any early return makes the next timer tick return
                // false, which ends the recording timer.
                audioRunning = false;
                // When the timer callback has already stopped the clip at the cap, audioTime is
                // above mMaxRecordTime and this return skips the duplicate save.
                if (mMaxRecordTime - audioTime < 0) return;
                // A clip of one second or less is discarded. Its file is deleted, the warning
                // stays visible for one second, and the control then returns to the idle record
                // button.
                if (Convert.ToDouble(duration) <= 1)
                {
                    voiceRecordEntity.AudioWindowLabelText = "说话时间太短！";
                    voiceRecordEntity.ImagePath = "JaltaTor.Common.Images.voicewarning.png";
                    if (FilePathUtilsProxy.GetInstance().IsFileExist(MediaFileName))
                    {
                        FilePathUtilsProxy.GetInstance().DeleteFile(MediaFileName);
                    }
                    await Task.Delay(1000);
                    SetAudioRelateControlsIsVisible("AudioBtnIsVisible");
                    return;
                }
                // The duration is stored rounded to whole seconds for playback, while the label
                // below keeps duration as StopRecorder returned it.
                currentVoiceTime = Convert.ToInt32(duration);
                SetAudioRelateControlsIsVisible("AudioIsVisible");
                VoiceFilePath = new List<string>();
                var filePath = UtilsForViewModelsBase.GetAttachFilePath(MediaFileName, "1");
                if (filePath == null) return;
                VoiceFilePath.Add(filePath);
                voiceRecordEntity.AudioRecordLength = duration + "s";
                VoiceNotes = new Dictionary<string, string>
                {
                    {Path.GetFileNameWithoutExtension(filePath), "VoiceRecordLength=" + voiceRecordEntity.AudioRecordLength}
                };
            }
            catch (Exception ex)
            {
                var message = string.Format("method:StopRecordHandler, details:eventArgs:{0}, ex:{1} Stop record handler failed",
                    eventArgs, ex.Message);
                Logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// 播放录音文件
        /// </summary>
        /// <param name="eventArgs">Arguments.</param>
        private void AudioRecordStartAndStopPlayHandler(TapEventArgs eventArgs)
        {
            // The same tap toggles playback: while a clip is playing, the tap stops it and
            // restores the displayed length.
            if (!IsPause)
            {
                StopAudioPlay(IsPause);
                return;
            }
            // With no local file there is nothing to play. The missing-audio state offers the
            // download instead.
            if (!FilePathUtilsProxy.GetInstance().IsFileExist(MediaFileName)) return;
            playerRunning = true;
            Device.StartTimer(TimeSpan.FromSeconds(1), AudioTimerHandler);
            mediaProxy.StartAudioFilePlay(MediaFileName);
            // playTime is set right after the timer starts. This is in time because the first tick
            // fires one second later.
            playTime = currentVoiceTime;
            IsPause = false;
            voiceRecordEntity.PlayerText = "播放中...";
        }

        /// <summary>
        ///删除录音按钮
        /// </summary>
        /// <param name="eventArgs">Arguments.</param>
        private async void DeleteAudioRecordHandler(LongPressEventArgs eventArgs)
        {
            // Deletion is allowed only when InitAudioRecordInfo enabled it through zoneState.
            if (!IsDelete) return;
            if (!IsPause)
            {
                // Playback is stopped before the confirmation dialog, so audio does not keep
                // playing while the user decides.
                StopAudioPlay(IsPause);
            }
            if (!await Application.Current.MainPage.DisplayAlert("提示", "是否删除该录音?", "确定", "取消"))
                return;
            // Only the entry equal to MediaFileName is removed. The file on disk is left in place,
            // and the control goes back to the idle record button.
            if (VoiceFilePath.Contains(MediaFileName))
                VoiceFilePath.Remove(MediaFileName);
            SetAudioRelateControlsIsVisible("AudioBtnIsVisible");
        }

        #endregion

        /// <summary>
        /// 表单查看或编辑赋值录音
        /// </summary>
        /// <param name="pointId">Point identifier.</param>
        /// <param name="audioData">Audio data.</param>
        /// <param name="zoneState">If set to <c>true</c> zone state.</param>
        public void InitAudioRecordInfo(string pointId, List<string> audioData, bool zoneState)
        {
            // The delete permission is applied even when there is no audio, so a form without a
            // clip can still record and delete a new one.
            IsDelete = zoneState;
            if (audioData == null || audioData.Count == 0) return;
            // Only the first entry is treated as the clip to show and play.
            MediaFileName = audioData.FirstOrDefault();
            VoiceFilePath = audioData;
            this.pointId = pointId;

            // The visibility state comes first and the length second. The length lookup relies on
            // pointId and MediaFileName, which are set above.
            SetVoiceRecordEntity();
            SetAudioRecordLength();
        }

        /// <summary>
        /// 设置录音控件显示状态
        /// </summary>
        private void SetVoiceRecordEntity()
        {
            // A local file shows the playback control. Otherwise the control offers a download
            // button with a prompt.
            if (FilePathUtilsProxy.GetInstance().IsFileExist(MediaFileName))
            {
                SetAudioRelateControlsIsVisible("AudioIsVisible");
            }
            else
            {
                SetAudioRelateControlsIsVisible("MissAudioBtnIsVisible");
            }

        }

        /// <summary>
        /// 从网络下载原始的录音内容
        /// </summary>
        /// <param name="sender">Sender.</param>
        private void DownloadVoiceHandler(object sender)
        {
            // With no connection, a toast is shown and no request is sent.
            if (!CrossConnectivity.Current.IsConnected)
            {
                AppNatureProxy.GetInstance().ToastShow("当前无网络，无法获取语音", false);
                return;
            }

            AttachmentHttp attachmentHttpIns = AttachmentHttp.GetInStance();
            // The attachment id is the clip file name without its extension, which is the same key
            // used for VoiceNotes. The type "1" matches the one passed to GetAttachFilePath when
            // recording.
            var requestModel = new AttachRequstModelForConstruct
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(MediaFileName),
                PointId = pointId,
                AttachType = "1"
            };

            attachmentHttpIns.DownloadAttachment(requestModel, delegate (Exception ex)
            {
                // After a download succeeds, the playback control is shown and the length is read
                // again from the stored notes.
                if (ex == null)
                {
                    SetAudioRelateControlsIsVisible("AudioIsVisible");
                    SetAudioRecordLength();
                }
                else
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("下载失败", false));
                }
            });
        }

        /// <summary>
        /// 设置录音时长
        /// </summary>
        private void SetAudioRecordLength()
        {
            Dictionary<string, string> notes = _attachmentBll.GetAttachNotes(pointId);
            string attachId = Path.GetFileNameWithoutExtension(MediaFileName);
            // When notes is null, the null-conditional lookup below yields null and returns. When
            // notes has no entry for this clip, this line returns, leaving the displayed length
            // unchanged.
            if (notes != null && !notes.ContainsKey(attachId)) return;
            if (string.IsNullOrEmpty(notes?[attachId])) return;
            // Example: the note "VoiceRecordLength=12s" splits on '=' into "12s", which becomes
            // the displayed length.
            voiceRecordEntity.AudioRecordLength =
                notes[attachId].Split('=')[1];
            int lengthIndex = voiceRecordEntity.AudioRecordLength.Length;
            if (lengthIndex == 0) return;
            // The trailing "s" is removed, so "12s" becomes 12, the playback countdown start.
            currentVoiceTime = Convert.ToInt32(voiceRecordEntity.AudioRecordLength.Substring(0, lengthIndex - 1));
        }

        /// <summary>
        /// 根据控件名称，修改已有控件可展示状态
        /// </summary>
        /// <param name="controlName">Control name.</param>
        private void SetAudioRelateControlsIsVisible(string controlName)
        {
            // Each case sets all four visibility flags, so the control always ends in exactly one
            // state. An unknown name changes nothing.
            switch (controlName)
            {
                case "AudioIsVisible":
                    voiceRecordEntity.AudioIsVisible = true;
                    voiceRecordEntity.AudioBtnIsVisible = false;
                    voiceRecordEntity.AudioWindowIsVisible = false;
                    voiceRecordEntity.MissAudioBtnIsVisible = false;
                    voiceRecordEntity.PlayerText = string.Empty;
                    break;
                case "AudioBtnIsVisible":
                    voiceRecordEntity.AudioIsVisible = false;
                    voiceRecordEntity.AudioBtnIsVisible = true;
                    voiceRecordEntity.AudioWindowIsVisible = false;
                    voiceRecordEntity.MissAudioBtnIsVisible = false;
                    voiceRecordEntity.AudioButtonText = "按住说话";
                    break;
                // During recording the record button stays visible, with its text changed to
                // release-to-finish, and the recording window opens above it.
                case "AudioWindowIsVisible":
                    voiceRecordEntity.AudioIsVisible = false;
                    voiceRecordEntity.AudioBtnIsVisible = true;
                    voiceRecordEntity.AudioWindowIsVisible = true;
                    voiceRecordEntity.MissAudioBtnIsVisible = false;
                    voiceRecordEntity.AudioButtonText = "松开结束";
                    voiceRecordEntity.AudioWindowLabelText = "正在录音...";
                    voiceRecordEntity.ImagePath = "JaltaTor.Common.Images.graymike.png";
                    break;
                case "MissAudioBtnIsVisible":
                    voiceRecordEntity.AudioIsVisible = false;
                    voiceRecordEntity.AudioBtnIsVisible = false;
                    voiceRecordEntity.AudioWindowIsVisible = false;
                    voiceRecordEntity.MissAudioBtnIsVisible = true;
                    voiceRecordEntity.PlayerText = "语音未获取，请点击获取";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The caller passes the current IsPause. When it is already true, nothing is playing and
        /// the call does nothing.
        /// </summary>
        public void StopAudioPlay(bool isPause)
        {
            if (isPause)return;
            mediaProxy.StopAudioFilePlay();
            voiceRecordEntity.PlayerText = string.Empty;
            voiceRecordEntity.AudioRecordLength = currentVoiceTime + "s";
            IsPause = true;
            // Clearing playerRunning makes the next shared timer tick return false, which ends the
            // playback countdown.
            playerRunning = false;
        }
    }
}
