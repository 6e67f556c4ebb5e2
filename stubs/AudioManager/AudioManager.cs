/*
 * Stand-in for the dictation client's AudioManager (Zentevik.GALNENIA.SpeechExec.AudioManager), which plays a
 * dictation for correction through a COM audio library (SmXAudioLib) on a sound device; neither can be had here.
 * It opens a PCM WAV file (8 or 16 bits), keeps the position and the length in milliseconds, and plays by moving the
 * position on a timer in real time, fast forward and rewind WindingSpeed times as fast; no sound is put out. It
 * stops by itself at the end (playing, fast forward) or at the start (rewind). Events, as the library's:
 * - AudioStateChanged: Playing, FastForwarding, FastReversing and Stopped within the call that starts or stops
 *   moving, as an in-process COM object raises its events; Stopped at the end or the start comes from the timer;
 * - SoundPositionChanged: from the timer, every NotificationIntervalPosLength ms while a sound is open, when the
 *   position changed (by moving, Home, End or a new SoundPosition);
 * - VolumeChanged: with AudioFeedback on, while playing, every NotificationIntervalAudio ms, the peak level (0 to
 *   100) of the samples played since, and 0 when playing stops.
 * What comes from the timer arrives in order through the synchronization context of the thread that created the
 * manager (a WinForms host's UI thread), or on a worker thread where that thread has none.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using SpExec.Recorder.Types.Audio;
using Zentevik.GALNENIA.SpeechExec.AudioManager.Enums;
using Zentevik.GALNENIA.SpeechMagic.SmXAudioLib;

namespace Zentevik.GALNENIA.SpeechExec.AudioManager
{
    public class AudioManager
    {
        /// <summary>
        /// How many times as fast as playing fast forward and rewind move.
        /// </summary>
        public const int WindingSpeed = 8;

        private const int DefaultNotificationInterval = 100;

        private readonly object _sync = new object();
        private readonly SynchronizationContext _context = SynchronizationContext.Current;
        private readonly ConcurrentQueue<Action> _notifications = new ConcurrentQueue<Action>();
        private readonly object _deliveryLock = new object();
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private readonly Timer _timer;

        // the open file's PCM samples and format
        private byte[] _samples;
        private int _bytesPerSecond;
        private int _blockAlign;
        private int _bitsPerSample;

        private double _position;
        private int _notifiedPosition;
        private int _speed;
        private long _lastTick;
        private long _lastVolumeTick;
        private int _peakSinceVolumeTick;

        public AudioManager()
        {
            SmAudio = new SmXAudio();
            NotificationIntervalPosLength = DefaultNotificationInterval;
            NotificationIntervalAudio = DefaultNotificationInterval;
            _timer = new Timer(Tick);
        }

        public event Action<AudioState> AudioStateChanged;

        public event Action<int> SoundPositionChanged;

        public event Action<int> VolumeChanged;

        public SmXAudio SmAudio { get; private set; }

        /// <summary>
        /// Only DSS dictations are encrypted; this stand-in opens WAV files.
        /// </summary>
        public bool IsDSSEncrypted
        {
            get { return false; }
        }

        public int NotificationIntervalPosLength { get; set; }

        public int NotificationIntervalAudio { get; set; }

        public bool AudioFeedback { get; set; }

        /// <summary>
        /// Length of the open sound in milliseconds, 0 with none.
        /// </summary>
        public int SoundLength
        {
            get
            {
                lock (_sync)
                {
                    return _samples == null ? 0 : (int)(_samples.LongLength * 1000 / _bytesPerSecond);
                }
            }
        }

        /// <summary>
        /// Position in milliseconds; a new one is kept between 0 and SoundLength.
        /// </summary>
        public int SoundPosition
        {
            get
            {
                lock (_sync)
                {
                    return (int)_position;
                }
            }
            set
            {
                MoveTo(value);
            }
        }

        /// <summary>
        /// A recorder is a dictation device: the device driver's stand-in counts them.
        /// </summary>
        public bool IsAnyRecorderDeviceConnected
        {
            get
            {
                return SpeechMikeManager.I.GetNumberOfDevices(SpeechMikeDeviceType.All) + SpeechMikeManager.I.GetNumberOfDpmDevices(false) > 0;
            }
        }

        public void OpenForCorrection(string audioFilePath)
        {
            byte[] file = File.ReadAllBytes(audioFilePath);
            CloseForCorrection();
            lock (_sync)
            {
                ReadWave(file);
                _position = _notifiedPosition = 0;
                _timer.Change(NotificationIntervalPosLength, Timeout.Infinite);
            }
        }

        public void CloseForCorrection()
        {
            Stop();
            lock (_sync)
            {
                _timer.Change(Timeout.Infinite, Timeout.Infinite);
                _samples = null;
                _position = 0;
            }
        }

        public void Play()
        {
            lock (_sync)
            {
                if (SmAudio.State == SmXAudioState.Stopped)
                {
                    _position = Math.Max(0, _position - SmAudio.AutoBackspaceInterval);
                }
            }
            Start(1, SmXAudioState.Playing, AudioState.Playing);
        }

        public void FastForward()
        {
            Start(WindingSpeed, SmXAudioState.FastForwarding, AudioState.FastForwarding);
        }

        public void FastRewind()
        {
            Start(-WindingSpeed, SmXAudioState.FastRewinding, AudioState.FastReversing);
        }

        public void Stop()
        {
            bool wasPlaying;
            lock (_sync)
            {
                if (_speed == 0)
                {
                    return;
                }
                wasPlaying = Halt();
            }
            if (wasPlaying && AudioFeedback)
            {
                VolumeChanged?.Invoke(0);
            }
            AudioStateChanged?.Invoke(AudioState.Stopped);
        }

        public void Home()
        {
            MoveTo(0);
        }

        public void End()
        {
            MoveTo(int.MaxValue);
        }

        private void ReadWave(byte[] file)
        {
            if (file.Length < 12 || Encoding.ASCII.GetString(file, 0, 4) != "RIFF" || Encoding.ASCII.GetString(file, 8, 4) != "WAVE")
            {
                throw new InvalidDataException("Not a WAV file.");
            }

            byte[] samples = null;
            int format = 0;
            for (int chunk = 12; chunk + 8 <= file.Length;)
            {
                string id = Encoding.ASCII.GetString(file, chunk, 4);
                int size = Math.Min(BitConverter.ToInt32(file, chunk + 4), file.Length - chunk - 8);
                if (id == "fmt ")
                {
                    format = BitConverter.ToInt16(file, chunk + 8);
                    _bytesPerSecond = BitConverter.ToInt32(file, chunk + 16);
                    _blockAlign = BitConverter.ToInt16(file, chunk + 20);
                    _bitsPerSample = BitConverter.ToInt16(file, chunk + 22);
                }
                else if (id == "data")
                {
                    samples = new byte[size];
                    Array.Copy(file, chunk + 8, samples, 0, size);
                }
                chunk += 8 + size + (size & 1);
            }

            if (format != 1 || (_bitsPerSample != 8 && _bitsPerSample != 16) || _bytesPerSecond <= 0 || samples == null)
            {
                throw new InvalidDataException("Only PCM WAV files of 8 or 16 bits are played.");
            }
            _samples = samples;
        }

        private void Start(int speed, SmXAudioState libraryState, AudioState state)
        {
            lock (_sync)
            {
                if (_samples == null)
                {
                    throw new InvalidOperationException("No sound is open.");
                }
                _speed = speed;
                SmAudio.State = libraryState;
                _lastTick = _lastVolumeTick = _clock.ElapsedMilliseconds;
                _peakSinceVolumeTick = 0;
            }
            AudioStateChanged?.Invoke(state);
        }

        /// <returns>Whether it was playing.</returns>
        private bool Halt()
        {
            bool wasPlaying = _speed == 1;
            _speed = 0;
            SmAudio.State = SmXAudioState.Stopped;
            return wasPlaying;
        }

        private void MoveTo(int position)
        {
            lock (_sync)
            {
                _position = Math.Max(0, Math.Min(SoundLength, position));
                _lastTick = _clock.ElapsedMilliseconds;
            }
        }

        private void Tick(object state)
        {
            lock (_sync)
            {
                if (_samples == null)
                {
                    return;
                }

                long now = _clock.ElapsedMilliseconds;
                bool halted = false, wasPlaying = false;
                if (_speed != 0)
                {
                    double from = _position;
                    _position = Math.Max(0, Math.Min(SoundLength, _position + (now - _lastTick) * _speed));
                    _lastTick = now;
                    if (_speed == 1 && AudioFeedback)
                    {
                        _peakSinceVolumeTick = Math.Max(_peakSinceVolumeTick, PeakLevel(from, _position));
                        if (now - _lastVolumeTick >= NotificationIntervalAudio)
                        {
                            int level = _peakSinceVolumeTick;
                            _peakSinceVolumeTick = 0;
                            _lastVolumeTick = now;
                            Notify(() => VolumeChanged?.Invoke(level));
                        }
                    }
                    if ((_speed > 0 && _position >= SoundLength) || (_speed < 0 && _position <= 0))
                    {
                        halted = true;
                        wasPlaying = Halt();
                    }
                }

                if ((int)_position != _notifiedPosition)
                {
                    int newPosition = _notifiedPosition = (int)_position;
                    Notify(() => SoundPositionChanged?.Invoke(newPosition));
                }
                if (halted)
                {
                    if (wasPlaying && AudioFeedback)
                    {
                        Notify(() => VolumeChanged?.Invoke(0));
                    }
                    Notify(() => AudioStateChanged?.Invoke(AudioState.Stopped));
                }
                _timer.Change(NotificationIntervalPosLength, Timeout.Infinite);
            }
        }

        /// <summary>
        /// The highest sample between two positions, as a percentage of full scale.
        /// </summary>
        private int PeakLevel(double fromMs, double toMs)
        {
            long start = (long)(fromMs * _bytesPerSecond / 1000) / _blockAlign * _blockAlign;
            long end = Math.Min(_samples.LongLength, (long)(toMs * _bytesPerSecond / 1000));
            int peak = 0;
            int bytesPerSample = _bitsPerSample / 8;
            for (long i = start; i + bytesPerSample <= end; i += bytesPerSample)
            {
                int amplitude = bytesPerSample == 1 ? Math.Abs(_samples[i] - 128) * 256 : Math.Abs((int)BitConverter.ToInt16(_samples, (int)i));
                peak = Math.Max(peak, amplitude);
            }
            return Math.Min(100, peak * 100 / 32768);
        }

        /// <summary>
        /// Queues an event of the timer and has the queue delivered in order.
        /// </summary>
        private void Notify(Action notification)
        {
            _notifications.Enqueue(notification);
            if (_context != null)
            {
                _context.Post(_ => Deliver(), null);
            }
            else
            {
                ThreadPool.QueueUserWorkItem(_ => Deliver());
            }
        }

        private void Deliver()
        {
            lock (_deliveryLock)
            {
                Action notification;
                while (_notifications.TryDequeue(out notification))
                {
                    notification();
                }
            }
        }
    }
}
