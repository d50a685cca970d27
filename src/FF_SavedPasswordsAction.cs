/*
 * Deletes signons.sqlite from each profile subfolder of the current user's roaming Firefox
 * Profiles folder; the constructor runs Init so the Firefox pre-start request is set before
 * Execute.
 */
using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    /// <summary>
    /// Delete Firefox Saved Passwords
    /// </summary>
    public class FF_SavedPasswordsAction : ActionBase
    {
        public FF_SavedPasswordsAction()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Assign Pre-Start Action Request
        /// </summary>
        public override void Init()
        {
            _actionPreStartRequest = FFActionPreStartRequest.Instance;
        }

        /// <summary>
        /// Execute Action
        /// </summary>
        public override bool Execute()
        {
            bool result = false;
            try
            {
                // Path.Combine receives one already-joined string, so the concatenation alone
                // builds the path, ending in a separator.
                string profilesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Mozilla\Firefox\Profiles\");
                string[] profileDirs = Directory.GetDirectories(profilesDir);
                foreach (var profileDir in profileDirs)
                {
                    // A failure on one profile's file is swallowed and the loop moves on.
                    try
                    {
                        string delTarget = Path.Combine(profileDir, "signons.sqlite");
                        File.Delete(delTarget);
                    }
                    catch { }
                }
                // Reached once the folder listing succeeds, whatever the individual deletes did.
                result = true;
            }
            catch
            {
            }
            return result;
        }
    } 
}
