using System.Drawing;
using System.IO;

namespace SytaVik.Properties
{
    /// <summary>
    /// The program's images, embedded from Resources\*.png. The art is missing: each one is a
    /// blank placeholder of one flat light colour, sized as its users cut or show it.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap GetBitmap(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("SytaVik.Resources." + name + ".png"))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        internal static Bitmap AboutButtons { get { return GetBitmap("AboutButtons"); } }
        internal static Bitmap AddEditForm { get { return GetBitmap("AddEditForm"); } }
        internal static Bitmap AppLogo { get { return GetBitmap("AppLogo"); } }
        internal static Bitmap DialogButtons { get { return GetBitmap("DialogButtons"); } }
        internal static Bitmap DialogCloseButton { get { return GetBitmap("DialogCloseButton"); } }
        internal static Bitmap FFIcon { get { return GetBitmap("FFIcon"); } }
        internal static Bitmap FSIcon { get { return GetBitmap("FSIcon"); } }
        internal static Bitmap GHIcon { get { return GetBitmap("GHIcon"); } }
        internal static Bitmap HeaderEditTask { get { return GetBitmap("HeaderEditTask"); } }
        internal static Bitmap HeaderNewTask { get { return GetBitmap("HeaderNewTask"); } }
        internal static Bitmap HeaderOrganizerNotification { get { return GetBitmap("HeaderOrganizerNotification"); } }
        internal static Bitmap HeaderSettings { get { return GetBitmap("HeaderSettings"); } }
        internal static Bitmap IEIcon { get { return GetBitmap("IEIcon"); } }
        internal static Bitmap MinimizeCloseButtons { get { return GetBitmap("MinimizeCloseButtons"); } }
        internal static Bitmap OrganizerForm { get { return GetBitmap("OrganizerForm"); } }
        internal static Bitmap OrganizerIcon { get { return GetBitmap("OrganizerIcon"); } }
        internal static Bitmap PowerIcon { get { return GetBitmap("PowerIcon"); } }
        internal static Bitmap SkypeIcon { get { return GetBitmap("SkypeIcon"); } }
        internal static Bitmap SystemIcon { get { return GetBitmap("SystemIcon"); } }
        internal static Bitmap UpDown { get { return GetBitmap("UpDown"); } }
        internal static Bitmap WindowsExplorerIcon { get { return GetBitmap("WindowsExplorerIcon"); } }
    }
}
