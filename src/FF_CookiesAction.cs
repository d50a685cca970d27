/*
 * Deletes cookies.sqlite from every profile subfolder of the current user's roaming Firefox
 * Profiles folder; the constructor runs Init, which sets the Firefox pre-start request.
 */
using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    /// <summary>
    /// Delete Firefox Cookies
    /// </summary>
    public class FF_CookiesAction : ActionBase
    {
        public FF_CookiesAction()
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
                // A missing or unreadable Profiles folder throws here, and the outer catch turns
                // that into a false result.
                string[] profileDirs = Directory.GetDirectories(profilesDir);
                foreach (var profileDir in profileDirs)
                {
                    // Each delete is caught on its own, so one locked file does not stop the
                    // remaining profiles.
                    try
                    {
                        string delTarget = Path.Combine(profileDir, "cookies.sqlite");
                        File.Delete(delTarget);
                    }
                    catch { }
                }

                // True only means the profile folders could be listed.
                result = true;
            }
            catch
            {
            }
            return result;
        }
    } 
}
