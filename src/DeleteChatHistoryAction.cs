using System;
using System.IO;

namespace SytaVik
{
    [Serializable]
    public class DeleteChatHistoryAction : ActionBase
    {
        public DeleteChatHistoryAction()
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
                    string mainDb = Path.Combine(profileDir, "main.db");
                    if (File.Exists(mainDb))
                    {
                        CommonUtils.ClearGHTable(mainDb, "Messages");
                        CommonUtils.ClearGHTable(mainDb, "Chats");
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
