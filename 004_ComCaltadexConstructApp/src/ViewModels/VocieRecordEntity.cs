/*
 * Holds the bindable state of an audio recording widget: the record button's text, the recorded
 * length, the player text, the icon path, and visibility flags for the recording section, the
 * record button, a popup window with its title, and a second button. Each property writes its
 * backing field and then raises PropertyChanged with its own name, on every assignment even if the
 * value is unchanged. All strings start null and all flags start false, so every part of the
 * widget is hidden until code sets them.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 录音相关的实体类
    /// </summary>
    public class VocieRecordEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Nine backing fields, one per public property; nothing else in the class reads or writes
        /// them.
        /// </summary>
        private string _audioButtonText;
        private string _audioRecordLength;
        private bool _audioIsVisible;
        private bool _audioBtnIsVisible;
        private string _audioWindowLabelText;
        private bool _audioWindowIsVisible;
        private string _playerText;
        private bool _missAudioBtnIsVisible;
        private string _imagePath;

        /// <summary>
        /// 属性变更的事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call reads the delegate once, so with no subscribers nothing
            // happens and an unsubscribe racing the call cannot cause a null reference. It is
            // private, so only these setters raise the event.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 录音按钮文字
        /// </summary>
        public string AudioButtonText
        {
            get
            {
                return _audioButtonText;
            }
            set
            {
                // The field is written before the name is raised, so a handler reading
                // AudioButtonText during the event sees the new text.
                this._audioButtonText = value;
                this.OnPropertyChanged("AudioButtonText");
            }
        }



        /// <summary>
        /// 录音时间
        /// </summary>
        public string AudioRecordLength
        {
            get
            {
                return _audioRecordLength;
            }
            set
            {
                // Recorded length is kept as display text; no formatting or parsing happens here,
                // so callers assign the string exactly as it should appear.
                this._audioRecordLength = value;
                this.OnPropertyChanged("AudioRecordLength");
            }
        }

        /// <summary>
        /// 录音栏目是否可视
        /// </summary>
        public bool AudioIsVisible
        {
            get
            {
                return _audioIsVisible;
            }
            set
            {
                this._audioIsVisible = value;
                this.OnPropertyChanged("AudioIsVisible");
            }
        }

        /// <summary>
        /// 录音按钮是否可视
        /// </summary>
        public bool AudioBtnIsVisible
        {
            get
            {
                return _audioBtnIsVisible;
            }
            set
            {
                this._audioBtnIsVisible = value;
                this.OnPropertyChanged("AudioBtnIsVisible");
            }
        }

        /// <summary>
        /// 弹窗标题文字
        /// </summary>
        public string AudioWindowLabelText
        {
            get
            {
                return _audioWindowLabelText;
            }
            set
            {
                this._audioWindowLabelText = value;
                this.OnPropertyChanged("AudioWindowLabelText");
            }
        }

        /// <summary>
        /// 弹窗是否可视
        /// </summary>
        public bool AudioWindowIsVisible
        {
            get
            {
                return _audioWindowIsVisible;
            }
            set
            {
                this._audioWindowIsVisible = value;
                this.OnPropertyChanged("AudioWindowIsVisible");
            }
        }

        /// <summary>
        /// 放音按钮文字
        /// </summary>
        public string PlayerText
        {
            get
            {

                return _playerText;
            }
            set
            {
                this._playerText = value;
                this.OnPropertyChanged("PlayerText");
            }
        }

        /// <summary>
        /// 删除按钮可视属性
        /// </summary>
        public bool MissAudioBtnIsVisible
        {
            get
            {
                return _missAudioBtnIsVisible;
            }
            set
            {
                this._missAudioBtnIsVisible = value;
                this.OnPropertyChanged("MissAudioBtnIsVisible");
            }
        }

        /// <summary>
        /// 图标路径
        /// </summary>
        public string ImagePath
        {
            get
            {
                return _imagePath;
            }
            set
            {
                // The path is stored as given, with no check that it exists.
                this._imagePath = value;
                this.OnPropertyChanged("ImagePath");
            }
        }
    }
}
