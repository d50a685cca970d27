using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class DeleteChatSyncFilesAction : ActionBase
    {
        public DeleteChatSyncFilesAction()
        {
            Init();
        }

        public override void Init()
        {
            _actionPreStartRequest = SkypeActionPreStartRequest.Instance;
        }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                string skypeDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Skype");
                foreach (string profileDir in Directory.GetDirectories(skypeDir))
                {
                    string chatSyncDir = Path.Combine(profileDir, "chatsync");
                    if (Directory.Exists(chatSyncDir))
                        CommonUtils.EmptyFolderRecursive(chatSyncDir);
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
