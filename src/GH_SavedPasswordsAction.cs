using System;
using System.IO;

namespace SytaVik
{
    /// <summary>
    /// Action When Invoked will clear Google Chrome's Saved Passwords.
    /// </summary>
    [Serializable]
    public class GH_SavedPasswordsAction : ActionBase
    {
        public GH_SavedPasswordsAction()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Assign Pre-Start Action Request
        /// </summary>
        public override void Init()
        {
            // Chrome needs its own preparation before its database files are modified.
            _actionPreStartRequest = GHActionPreStartRequest.Instance;
        }

        /// <summary>
        /// Clear Saved Passwords Table
        /// </summary>
        public override bool Execute()
        {
            bool result = false;
            try
            {
                // Only the Default profile is cleared; other Chrome profiles under User Data are
                // untouched.
                string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data\Default");
                string loginDataPath = Path.Combine(dataPath, "Login Data");
                // Only the logins table is cleared; the Login Data file itself is kept.
                CommonUtils.ClearGHTable(loginDataPath, "logins");

                // True means no exception escaped, not that any rows existed to clear.
                result = true;
            }
            catch
            {
            }
            return result;
        }
    } 
}
