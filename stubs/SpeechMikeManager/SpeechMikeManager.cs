/*
 * Stand-in for the dictation-device driver's SpeechMikeManager, which counts the dictation devices attached to
 * this machine (SpeechMikes, foot controls, SpeechOne headsets, pocket memos). No device or driver can be had here:
 * the counts are what the program (its device events) or a test sets, 0 until then.
 */
using System.Collections.Generic;
using System.Linq;
using Zentevik.GALNENIA.SpeechExec.AudioManager.Enums;

namespace Zentevik.GALNENIA.SpeechExec.AudioManager
{
    public class SpeechMikeManager
    {
        private static readonly SpeechMikeManager _instance = new SpeechMikeManager();

        private readonly Dictionary<SpeechMikeDeviceType, int> _numberOfDevices = new Dictionary<SpeechMikeDeviceType, int>();
        private int _numberOfDpmDevices;

        public static SpeechMikeManager I
        {
            get { return _instance; }
        }

        /// <param name="refresh">Counts the connected pocket memos again; here the count is the one set last.</param>
        public int GetNumberOfDpmDevices(bool refresh)
        {
            return _numberOfDpmDevices;
        }

        /// <summary>
        /// The connected devices of a type; for All, the devices of every type.
        /// </summary>
        public int GetNumberOfDevices(SpeechMikeDeviceType deviceType)
        {
            return deviceType == SpeechMikeDeviceType.All
                ? _numberOfDevices.Values.Sum()
                : (_numberOfDevices.TryGetValue(deviceType, out int count) ? count : 0);
        }

        public void SetNumberOfDevices(SpeechMikeDeviceType deviceType, int count)
        {
            _numberOfDevices[deviceType] = count;
        }

        public void SetNumberOfDpmDevices(int count)
        {
            _numberOfDpmDevices = count;
        }
    }
}
