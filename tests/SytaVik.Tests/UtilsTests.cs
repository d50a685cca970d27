using System.Drawing;
using Xunit;

namespace SytaVik.Tests
{
    public class UtilsTests : UiTest
    {
        [Fact]
        public void PositionStringsGiveTheRectangleInOrder()
        {
            Bitmap source = new Bitmap(413, 23);
            source.SetPixel(118, 0, Color.Red);

            Bitmap cut = GUIUtils.GetImage("unset;118,0,59,23", source);
            Assert.Equal(new Size(59, 23), cut.Size);
            Assert.Equal(Color.Red.ToArgb(), cut.GetPixel(0, 0).ToArgb());
            Assert.Equal(new Size(20, 10), GUIUtils.GetImage("X0Y0W20H10", source).Size);
            Assert.Null(GUIUtils.GetImage("0,8", source));
        }
    }
}
