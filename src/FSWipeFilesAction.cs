using System;
using System.IO;

namespace SytaVik {
    [Serializable]
    public class FSWipeFilesAction : ActionBase {
        public FSWipeFilesAction() {
            Init();
        }

        public override void Init() {
            _actionPreStartRequest = SimpleActionPreStartRequest.Instance;
        }

        public override bool Execute() {
            bool ret = false;
            try {
                foreach (WipeEntry we in Task.WipeInfo.WipeEntries) {
                    if (we.FileSystemEntryType == FileSystemEntryType.FILE) {
                        Wipe.WipeFile(we.Path, Task.WipeInfo.PassesNumber);
                    }
                    else if (we.FileSystemEntryType == FileSystemEntryType.FOLDER) {
                        WipeFolder(we.Path);
                    }
                }
            } catch {
            }
            return ret;
        }

        private void WipeFolder(string path) {
            string[] files = Directory.GetFiles(path);

            foreach (string f in files) {
                Wipe.WipeFile(f, Task.WipeInfo.PassesNumber);
            }

            string[] subs = Directory.GetDirectories(path);
            foreach (string s in subs) {
                WipeFolder(s);
            }

            try {
                Directory.Delete(path, true);
            } catch {
            }
        }

    }
}
