using System;
using System.Runtime.InteropServices;

namespace SytaVik
{
    [Serializable]
    public class EmptyRecycleBinAction : ActionBase
    {
        public EmptyRecycleBinAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHEmptyRecycleBin(IntPtr hwnd, string pszRootPath, uint dwFlags);

        public override bool Execute()
        {
            bool result = false;
            try
            {
                // 7 = SHERB_NOCONFIRMATION | SHERB_NOPROGRESSUI | SHERB_NOSOUND
                SHEmptyRecycleBin(IntPtr.Zero, null, 7);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
