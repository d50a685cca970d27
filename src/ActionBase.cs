using System;
using System.IO;
using System.Threading;

namespace SytaVik
{
    /// <summary>
     /// base class defining behaviour of a pre-configured action 
     /// </summary>
    [Serializable]
    public abstract class ActionBase
    {
        /// <summary>
        /// Fields marked NonSerialized are not restored on deserialization, and constructors do not
        /// run then, so Init must be called again before RequestActionReady is used.
        /// </summary>
        [NonSerialized]
        protected bool _warningMessageFlag;
        [NonSerialized]
        protected ActionPreStartRequest _actionPreStartRequest;

        private Task _task;

        /// <summary>
        /// Perform any neccessary operations to prepare specialization of this _base class prior to execution.
        /// This function must be invoked before Execution is called.
        /// </summary>
        public abstract void Init();
        /// <summary>
        /// Make the group of operations required to meet the goals of an action
        /// </summary>
        /// <returns>True is successful, false otherwise</returns>
        public abstract bool Execute();
        public Task Task
        {
            get { return _task; }
            set { _task = value; }
        }
        public bool WarningMessageFlag
        {
            get { return _warningMessageFlag; }
        }
        /// <summary>
        /// Blocks the caller until the delegate run through the main form has answered. result is
        /// read only after the event is set.
        /// </summary>
        public bool RequestActionReady()
        {
            bool result = false;
            ManualResetEvent ev = new ManualResetEvent(false);
            Dispatcher.Invoke(MainForm.GetInstance(), new AsyncAction(delegate
            {
                result = _actionPreStartRequest.RequestActionReady();
                ev.Set();
            }));

            ev.WaitOne();
            ev.Close();

            return result;
        }
    }

    /// <summary>
    /// This action deletes the jump lists (feature made available on win 7 and above) so that they are recreated the next time an application is used.
    /// </summary>
    [Serializable]
    public class TaskbarJumpListsAction : ActionBase
    {
        public TaskbarJumpListsAction()
        {
            // Init runs in the constructor so that instances created with new have their pre-start
            // request set.
            Init();
        }
        public override void Init()
        {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }
        public override bool Execute()
        {
            bool result = false;
            try
            {
                WIN_VERSION winVer = CommonUtils.GetWinVersion();
                // On older Windows nothing is deleted, yet Execute still returns true.
                if (winVer == WIN_VERSION.Win7_Or_Above)
                {
                    string jumpListDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Microsoft\Windows\Recent\AutomaticDestinations");

                    // A missing folder is skipped. Only files matching the jump-list pattern are
                    // removed.
                    if (Directory.Exists(jumpListDir))
                        CommonUtils.EmptyFolderRecursiveWithPattern(jumpListDir, "*.automaticDestinations-ms");
                }
                result = true;
            }
            catch
            {
            }

            return result;
        }
    }

    /// <summary>
    /// This action deletes the thumbnail cache db files that are created on the fly by windows explorer and video players. This operation is specific for Vista and win7 and above and will not be executed on other versions.
    /// </summary>
    [Serializable]
    public class ThumbnailCacheAction : ActionBase
    {
        public ThumbnailCacheAction()
        {
            Init();
        }
        public override void Init()
        {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }
        public override bool Execute()
        {
            bool result = false;
            try 
            {
                WIN_VERSION winVer = CommonUtils.GetWinVersion();
                // Any other version skips the deletion but still returns true.
                if (winVer == WIN_VERSION.WinVista || 
                    winVer == WIN_VERSION.Win7_Or_Above)
                {
                    string thumbCacheDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Microsoft\Windows\Explorer");
                    if (Directory.Exists(thumbCacheDir))
                    {
                        string[] thumbCaches = Directory.GetFiles(thumbCacheDir, "thumbcache_*.db");
                        // A locked cache file makes File.Delete throw; the files after it are kept
                        // and Execute returns false.
                        foreach (string f in thumbCaches) File.Delete(f);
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

    /// <summary>
    /// This action deletes the IE cookie files currently stored in the system
    /// </summary>
    [Serializable]
    public class IE_CookiesAction : ActionBase
    {
        public IE_CookiesAction()
        {
            Init();
        }
        public override void Init()
        {
            // Uses the IE-specific pre-start request instead of the simple one.
            _actionPreStartRequest = IEActionPreStartRequest.Instance;
        }
        public override bool Execute()
        {
            bool result = false;
            try
            {
                string iecdir = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
                // Any exception returns false. Files deleted before the failure stay deleted.
                CommonUtils.EmptyFolderRecursive(iecdir);
                result = true;
            }
            catch { }

            return result;
        }    
    }
}
