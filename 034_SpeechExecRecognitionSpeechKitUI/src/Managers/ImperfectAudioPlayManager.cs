#region

using System;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.AudioManager;
using Zentevik.GALNENIA.SpeechExec.Common.EventHandling;
using Zentevik.GALNENIA.SpeechExec.Core;

#endregion

namespace SpeechExec.Recognition.SpeechKit.UI.Managers
{
	/// <summary>
	/// Class for work with audio file duringEDM correction
	/// </summary>
	public class ImperfectAudioPlayManager
	{
		#region Members

		/// <summary>
		/// Audio manager
		/// </summary>
		private AudioManager _audioManager;

		/// <summary>
		/// Actual audio state
		/// </summary>
		private SpExec.Recorder.Types.Audio.AudioState _audioState;

		/// <summary>
		/// Is "audio control" action processing in this moment
		/// </summary>
		private bool _isProcessing;

		#endregion

		#region Constants

		/// <summary>
		/// Interval for SoundPosition change notification
		/// </summary>
		private const int NOTIFICATION_SOUNDPOSITION_INTERVAL = 50;

		#endregion

		public virtual event VoidDelegate AudioStateChange;

		private int _actualWindingSound;

		/// <summary>
		/// Constructor
		/// </summary>
		protected ImperfectAudioPlayManager()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "ImperfectAudioPlayManager");
		}

		#region Methods

		/// <summary>
		/// Init
		/// </summary>
		/// <param name="audioManager">Audio manager for work with sound file</param>
		public virtual void Initialize(AudioManager audioManager)
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "Initialize");

			_audioManager = audioManager;
			_audioManager.AudioStateChanged += AudioManager_AudioStateChange;
			_audioManager.VolumeChanged += AudioManager_VolumeChanged;
			
		}

		private void AudioManager_AudioSoundPositionChanged(int NewPosition)
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "AudioManager_AudioSoundPositionChanged", "{0}", NewPosition);

			if (_isProcessing)
			{
				return;
				// no event propagation while processing some action like play/rew/stop
			}
			OnSmAudioSoundPositionChanged(NewPosition);
		}

		/// <summary>
		/// Audio state change handler
		/// </summary>
		/// <param name="state"></param>
		private void AudioManager_AudioStateChange(SpExec.Recorder.Types.Audio.AudioState state)
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "AudioManager_AudioStateChange", "{0}", state);

			if (state == SpExec.Recorder.Types.Audio.AudioState.Stopped)
			{
				Stop( true );
			}

			if (state != _audioState)
			{
				_audioState = state;

				// notification about state change
				OnAudioStateChange();
			}
		}

		public event Action<int> VolumeLevelChanged;

		/// <summary>
		/// Audio manager volume change handler
		/// </summary>
		/// <param name="volumeLevel"></param>
		private void AudioManager_VolumeChanged(int volumeLevel)
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "AudioManager_VolumeChanged", "{0}", volumeLevel);

			if (VolumeLevelChanged != null)
			{
				VolumeLevelChanged(volumeLevel);
			}
		}

		/// <summary>
		/// Method for invoke AudioStateChange event
		/// </summary>
		private void OnAudioStateChange()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "OnAudioStateChange");

			if (AudioStateChange != null)
			{
				AudioStateChange();
			}
		}

		public event Action<int> AudioPositionChanged;

		/// <summary>
		/// Method for invoke AudioStateChange event
		/// </summary>
		private void OnSmAudioSoundPositionChanged(int newPos)
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "OnSmAudioSoundPositionChanged", "{0}", newPos);

			if (AudioPositionChanged != null)
			{
				AudioPositionChanged(newPos);
			}
		}

		/// <summary>
		/// Deinitialize of AudioManager object - it try unsubscribe from manager events, etc.
		/// </summary>
		public virtual void DeInitialize()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "DeInitialize");

			if (_audioManager != null)
			{
				try
				{
					_audioManager.AudioStateChanged -= AudioManager_AudioStateChange;
				}
				catch
				{}
				try
				{
					_audioManager.SoundPositionChanged -= AudioManager_AudioSoundPositionChanged;
				}
				catch
				{}
				try
				{
					_audioManager.VolumeChanged -= AudioManager_VolumeChanged;
				}
				catch
				{}
			}

			_audioManager = null;
		}

		/// <summary>
		/// Control that is object initialized by call Initialize()? Throw exception if not and recover all possible options how to do it.
		/// </summary>
		public virtual void CheckInitialize()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "CheckInitialize");

			if (_audioManager == null)
			{
				throw new Exception("ImperfectAudioPlayManager.CheckInitialize: The AudioManager object is null!");
			}
		}

		/// <summary>
		/// Open audio file for playback
		/// </summary>
		/// <param name="audioFilePath"></param>
		public virtual void Open( string audioFilePath, string decryptionPassword )
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "Open", "{0}", audioFilePath);

			CheckInitialize();

			_audioManager.OpenForCorrection( audioFilePath );

			// decrypt at first, because of autoselect following in ReloadTranscribableData (by length of recording)
			if (_audioManager.IsDSSEncrypted)
			{
				if ( string.IsNullOrEmpty( decryptionPassword ) )
				{
					Trace.LogError(String.Format("TransED error: Audio file {0} encrypted, but decryption password is not specified!", audioFilePath), null);
				}
				else
				{
					try
					{
						_audioManager.SmAudio.EncryptionPassword = decryptionPassword;
					}
					catch // multiple decryption - eg. after save changes
					{
						throw new Exception("ImperfectAudioPlayManager.Open: Failed to set _audioManager.SmAudio.EncryptionPassword!");
					}
				}
			}

			// every 50 ms will be generated sound position notification
			_audioManager.NotificationIntervalPosLength = NOTIFICATION_SOUNDPOSITION_INTERVAL;
			_audioManager.NotificationIntervalAudio = NOTIFICATION_SOUNDPOSITION_INTERVAL;

			// start play feedback
			_audioManager.AudioFeedback = true;
		}

		/// <summary>
		/// Close audio file
		/// </summary>
		public virtual void Close()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "Close");

			CheckInitialize();

			_audioManager.CloseForCorrection();
		}

		/// <summary>
		/// Stop playback of audio file
		/// </summary>
		public virtual void Stop( bool stopDoneByUser )
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "Stop", "{0}", stopDoneByUser);

			CheckInitialize();

			// AUD-2465 "Fehler bei Transcription Editor" Guard for multiple invocation
			if (_isProcessing)
			{
				return;
			}

			try
			{
				_isProcessing = true;

				var savedAudioState = _audioState;

				if (_audioState != SpExec.Recorder.Types.Audio.AudioState.Stopped)
				{
					// because of false fast-rew/ffwd position changed notification
					try
					{
						_audioManager.SoundPositionChanged -= AudioManager_AudioSoundPositionChanged;
					}
					catch
					{ }

					if (stopDoneByUser)
					{
						_audioState = SpExec.Recorder.Types.Audio.AudioState.Stopped;
					}
				}

				if (_audioManager.SmAudio.State != Zentevik.GALNENIA.SpeechMagic.SmXAudioLib.SmXAudioState.Stopped)
				{
					_audioManager.Stop();
				}

				if (savedAudioState != SpExec.Recorder.Types.Audio.AudioState.Stopped)
				{
					if (stopDoneByUser)
					{
						// notification about state change
						OnAudioStateChange();
					}
				}
			}
			finally
			{
				_isProcessing = false;
			}
		}

		/// <summary>
		/// Start play of audio dictation
		/// </summary>
		public virtual void StartPlay()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "StartPlay");

			CheckInitialize();

			// AUD-2465 "Fehler bei Transcription Editor" Guard for multiple invocation
			if (_isProcessing)
			{
				return;
			}

			try
			{
				_isProcessing = true;

				SubscribeSoundPositionChangeEvent();

				_audioManager.Play();
			}
			finally
			{
				_isProcessing = false;
			}
		}

		public void SubscribeSoundPositionChangeEvent()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "SubscribeSoundPositionChangeEvent");

			// because of multiple subscribing possibility
			try
			{
				_audioManager.SoundPositionChanged -= AudioManager_AudioSoundPositionChanged;
			}
			catch
			{ }

			_audioManager.SoundPositionChanged += AudioManager_AudioSoundPositionChanged;
		}

		/// <summary>
		/// Start fast rewind of audio file
		/// </summary>
		public virtual void StartFastRewind()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "StartFastRewind");

			CheckInitialize();

			// AUD-2465 "Fehler bei Transcription Editor" Guard for multiple invocation
			if (_isProcessing)
			{
				return;
			}

			try
			{
				_isProcessing = true;

				SubscribeSoundPositionChangeEvent();

				_audioManager.FastRewind();
			}
			finally
			{
				_isProcessing = false;
			}
		}

		/// <summary>
		/// Start fast forward of audio file
		/// </summary>
		public virtual void StartFastForward()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "StartFastForward");

			CheckInitialize();

			// AUD-2465 "Fehler bei Transcription Editor" Guard for multiple invocation
			if (_isProcessing)
			{
				return;
			}

			try
			{
				_isProcessing = true;

				SubscribeSoundPositionChangeEvent();

				_audioManager.FastForward();
			}
			finally
			{
				_isProcessing = false;
			}
		}

		/// <summary>
		/// Go to start of audio file
		/// </summary>
		internal void GotoHome()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "GotoHome");

			CheckInitialize();

			// AUD-2465 "Fehler bei Transcription Editor" Guard for multiple invocation
			if (_isProcessing)
			{
				return;
			}

			try
			{
				_isProcessing = true;

				SubscribeSoundPositionChangeEvent();

				_audioManager.Home();
			}
			finally
			{
				_isProcessing = false;
			}
		}

		/// <summary>
		/// Go to end of audio file
		/// </summary>
		internal void GotoEnd()
		{
			Trace.LogEnter("ImperfectAudioPlayManager", "GotoEnd");

			CheckInitialize();

			// AUD-2465 "Fehler bei Transcription Editor" Guard for multiple invocation
			if (_isProcessing)
			{
				return;
			}

			try
			{
				_isProcessing = true;

				SubscribeSoundPositionChangeEvent();

				_audioManager.End();
			}
			finally
			{
				_isProcessing = false;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Audio manager
		/// </summary>
		public virtual AudioManager AudioManager
		{
			get { return _audioManager; }
		}

		/// <summary>
		/// Return if manager is in processing state
		/// </summary>
		public virtual bool IsProcessing
		{
			get { return _isProcessing; }
		}

		/// <summary>
		/// Audio state
		/// AUD-2780
		/// </summary>
		public virtual SpExec.Recorder.Types.Audio.AudioState AudioState
		{
			get { return _audioState; }
		}

		/// <summary>
		/// Length of audio file (sound only) in milliseconds
		/// </summary>
		public virtual int SoundLength
		{
			get
			{
				CheckInitialize();
				return _audioManager.SoundLength;
			}
		}

		/// <summary>
		/// Verifies if there is at least one recording device connected.
		/// </summary>
		public bool IsAnyRecorderDeviceConnected => _audioManager.IsAnyRecorderDeviceConnected;

		#endregion

		/// <summary>
		/// Property setter fopr Autobackspace interval, must be called after OPEN
		/// </summary>
		public int AutoBackspaceInterval
		{
			set
			{
				try
				{
					_audioManager.SmAudio.AutoBackspaceInterval = value * 1000;
				}
				catch (Exception ex)
				{
					Trace.LogErrorC("ImperfectAudioPlayManager.AutoBackSpace: Failed to set _audioManager.SmAudio.AutoBackspaceInterval!", null, "AutoBackspaceInterval");
					Trace.LogErrorC(ex, "AutoBackspaceInterval");
				}
			}
		}

		/// <summary>
		/// Gets singleton instance, created if necessary
		/// </summary>
		public static ImperfectAudioPlayManager I
		{
			get
			{
				if ( !ObjectFactory.ContainsInstance<ImperfectAudioPlayManager>() )
				{
					ObjectFactory.RegisterInstance(typeof(ImperfectAudioPlayManager), new ImperfectAudioPlayManager());
				}

				return ObjectFactory.GetInstance<ImperfectAudioPlayManager>();
			}
		}
	}
}
