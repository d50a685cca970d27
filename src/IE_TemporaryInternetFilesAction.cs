using System;

namespace SytaVik
{
    [Serializable]
    public class IE_TemporaryInternetFilesAction : ActionBase
    {
        public IE_TemporaryInternetFilesAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = IEActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                string cachePath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                CommonUtils.EmptyFolderRecursive(cachePath);
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
