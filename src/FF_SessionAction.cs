/*
 * Deletes sessionstore.js, sessionstore.bak and previous.js from every subfolder of the current
 * user's roaming Firefox Profiles folder, using the Firefox pre-start request that Init sets at
 * construction.
 */
using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    /// <summary>
    /// Delete Firefox Session Files
    /// </summary>
    public class FF_SessionAction : ActionBase
    {
        public FF_SessionAction()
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
                string profilesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Mozilla\Firefox\Profiles\");
                string[] profileDirs = Directory.GetDirectories(profilesDir);
                // Every profile is tried against all three names; a name with no matching file is
                // passed over, since File.Delete does not fail on an absent file.
                string[] delTargets = new string[] { "sessionstore.js", "sessionstore.bak", "previous.js" };
                foreach (var profileDir in profileDirs)
                {
                    foreach (var delTarget in delTargets)
                    {
                        // The try sits inside both loops, so a failing file skips only itself, not
                        // the rest of its profile.
                        try
                        {
                            File.Delete(Path.Combine(profileDir, delTarget));
                        }
                        catch { }
                    }
                }

                result = true;
            }
            catch
            {
            }
            return result;
        }
    } 
}
