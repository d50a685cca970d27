using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class GH_InternetCacheAction : ActionBase
    {
        public GH_InternetCacheAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = GHActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data\Default");
                CommonUtils.EmptyFolderRecursive(Path.Combine(dataPath, "Cache"));
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
