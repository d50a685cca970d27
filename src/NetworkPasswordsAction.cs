using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class NetworkPasswordsAction : ActionBase
    {
        public NetworkPasswordsAction()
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
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Microsoft\Credentials");
                CommonUtils.EmptyFolderRecursive(path);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
