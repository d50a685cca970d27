/*
 * Passes the local application data folder and the pattern *Content.IE5* to
 * CommonUtils.EmptyFolderRecursiveWithPattern, with Init selecting the Internet Explorer pre-start
 * request at construction.
 */
using System;

namespace SytaVik
{
    [Serializable]
    public class IE_IndexDatFilesAction : ActionBase
    {
        public IE_IndexDatFilesAction()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Assign Pre-Start Action Request
        /// </summary>
        public override void Init()
        {
            _actionPreStartRequest = IEActionPreStartRequest.Instance;
        }

        /// <summary>
        /// Execute Action
        /// </summary>
        public override bool Execute()
        {
            bool result = false;
            try
            {
                string basePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                CommonUtils.EmptyFolderRecursiveWithPattern(basePath, @"*Content.IE5*");
                // Any exception from the helper leaves result false; success means only that the
                // helper returned without throwing.
                result = true;
            }
            catch { }

            return result;
        }
    }

}
