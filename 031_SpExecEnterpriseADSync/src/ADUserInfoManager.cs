/*
 * Adds writing to the read-only AD user info manager. Entries are merged into the inherited
 * _ADUsers map, keyed by login name, and the whole map is written back to the inherited file path
 * as indented JSON.
 */
using System;
using System.IO;
using System.Linq;

using Newtonsoft.Json;

using Zentevik.GALNENIA.SpeechExec.Common.GroupSettings;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
using Trace = Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ADSync
{
    public class ADUserInfoManager : ReadOnlyADUserInfoManager
    {
        public ADUserInfoManager(string adUserInfoFilePath) : base(adUserInfoFilePath)
        {
            Trace.LogEnter("{0}", adUserInfoFilePath);
        }

        public void Deinitialize()
        {
            Trace.LogEnter();
            base.DeinitializeInstance();
        }

        /// <summary>
        /// Does nothing when the mode setting is 0 or the array is empty. Otherwise each entry
        /// replaces any entry with the same ADLoginName, and the file is rewritten once.
        /// </summary>
        public void SaveUserDisplayedNamesForPendingFoldersIfNeeded(int displayedUserNameModeSetting, ADUserInfoJson[] userInfos)
        {
            Trace.LogEnter();
            if (displayedUserNameModeSetting != 0 && userInfos.Length != 0)
            {
                userInfos.ForEach(ui =>
                {
                    this._ADUsers[ui.ADLoginName] = ui;
                });

                this.SaveADUserInfoToFile();
            }
        }

        private void SaveADUserInfoToFile()
        {
            Trace.LogEnter();

            // A serialization or write failure is logged and swallowed, so the in-memory map keeps
            // the merged entries even though the file was not updated.
            try
            {
                ADUserInfoFileJson fileContent = new ADUserInfoFileJson
                {
                    ActiveDirectoryUsers = this._ADUsers.Values.ToArray()
                };
                string jsonString = JsonConvert.SerializeObject(fileContent, Formatting.Indented);
                File.WriteAllText(this._ADUserInfoFilePath, jsonString);
            }
            catch (Exception e)
            {
                Trace.LogErrorC("Saving users to the ADUserInfo file " + this._ADUserInfoFilePath + " has failed.");
                Trace.LogErrorC(e);
            }
        }
    }
}
