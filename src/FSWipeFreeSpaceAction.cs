using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace SytaVik
{
    [Serializable]
    public class FSWipeFreeSpaceAction : ActionBase
    {
        /// <summary>
        /// Set once any wipe run starts and never cleared, so CheckAndKillCipherProcess acts on
        /// every later call.
        /// </summary>
        private static bool _isWipeStarted;
        /// <summary>
        /// Static, so a cancel request affects all instances; it is checked only between drives,
        /// never during a Cipher run.
        /// </summary>
        public static bool _isCancelRequested;
        /// <summary>
        /// The Cipher process that this action started last.
        /// </summary>
        private static Process _cipherProc;

        public FSWipeFreeSpaceAction()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Assign Pre-Start Action Request
        /// </summary>
        public override void Init()
        {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        /// <summary>
        /// Execute Action 
        /// </summary>
        public override bool Execute()
        {
            bool result = false;
            _isWipeStarted = true;

            try
            {
                // Select Drives
                List<string> drives = this.Task.WipeInfo.WipeDrives;

                // Iterate through each Drive & Call "Cipher.exe /w" to Wipe Free Space
                foreach (var drive in drives)
                {
                    // The current drive's wipe runs to completion before the cancel is noticed.
                    if (_isCancelRequested)
                    {
                        break;
                    }
                    // Each entry must be a bare drive letter, e.g. "c" gives "/W:C:"; a longer
                    // entry throws and stops all later drives.
                    WipeFreeSpace(drive.ToUpper());
                }

                result = true;
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Wipe Free Space on specified drive
        /// </summary>
        /// <param name="drive"></param>
        public static void WipeFreeSpace(string drive)
        {
            // Rejects entries such as "C:" or "C:\", which would produce a malformed Cipher
            // argument.
            if (drive.Length != 1)
                throw new Exception("Invalid Param");

            // Build a ProcessStartInfo 
            ProcessStartInfo psInfo = new ProcessStartInfo(@"Cipher.exe", String.Format("/W:{0}:", drive));
            psInfo.UseShellExecute = false;
            psInfo.WindowStyle = ProcessWindowStyle.Hidden;
            psInfo.CreateNoWindow = true;
            // The working directory is set to the drive root, so the drive must exist or Start
            // throws.
            psInfo.WorkingDirectory = String.Format(@"{0}:\", drive);

            // Create Process Object and then launch the process & wait for exit
            Process cipherProc = new Process();
            _cipherProc = cipherProc;
            cipherProc.StartInfo = psInfo;
            cipherProc.Start();
            // Blocks until Cipher exits, which on a large drive can take a long time.
            cipherProc.WaitForExit();
            CheckAndKillCipherProcess();
            cipherProc.Dispose();
        }
        public static void CheckAndKillCipherProcess()
        {
            if (_isWipeStarted)
            {
                if (_cipherProc != null && !_cipherProc.HasExited)
                {
                    // Kills only the Cipher process that this action started.
                    _cipherProc.Kill();

                }
            }
        }
    } 
}
