using System.Drawing;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace SytaVik.Tests
{
    public class UtilsTests : UiTest
    {
        [Fact]
        public void EmptyFolderRecursiveWithPatternWorksAtAnyDepth()
        {
            string deep = CreateFile("Local/Microsoft/Windows/Recent/a.automaticDestinations-ms");
            string kept = CreateFile("Local/Microsoft/Windows/Recent/b.customDestinations-ms");
            string inMatchingFolder = CreateFile("Local/x/Content.IE5/cache/page.htm");
            string top = Path.Combine(Home, "Local");

            CommonUtils.EmptyFolderRecursiveWithPattern(top, "*.automaticDestinations-ms");
            CommonUtils.EmptyFolderRecursiveWithPattern(top, "*Content.IE5*");

            Assert.False(File.Exists(deep));
            Assert.True(File.Exists(kept));
            Assert.False(File.Exists(inMatchingFolder));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(Home, "Local/x/Content.IE5")));
            Assert.Throws<System.ArgumentException>(() => CommonUtils.EmptyFolderRecursiveWithPattern(top, ""));
        }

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

        [Fact]
        public void OnlyRepeatingSchedulesAreCycles()
        {
            Task task = NewTask();
            task.ScheduleMode = ScheduleMode.AT_SPECIFIED_TIME;
            task.PeriodMode = PeriodMode.ONCE;
            Assert.False(CommonUtils.IsCycleExecution(task));
            task.PeriodMode = PeriodMode.EVERY_DAY;
            Assert.True(CommonUtils.IsCycleExecution(task));
            task.PeriodMode = PeriodMode.AT_SPECIFIED_WEEK_DAYS;
            Assert.True(CommonUtils.IsCycleExecution(task));
            task.ScheduleMode = ScheduleMode.AT_INTERVAL;
            Assert.True(CommonUtils.IsCycleExecution(task));
            task.ScheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
            Assert.False(CommonUtils.IsCycleExecution(task));
        }

        [Fact]
        public void ClearGHTableDeletesOnlyThatTablesRows()
        {
            string db = Path.Combine(Home, "Login Data");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE logins (url TEXT); CREATE TABLE meta (key TEXT); INSERT INTO logins VALUES ('a'); INSERT INTO logins VALUES ('b'); INSERT INTO meta VALUES ('version');", connection).ExecuteNonQuery();
            }

            CommonUtils.ClearGHTable(db, "logins");

            using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
            {
                connection.Open();
                Assert.Equal(0L, new SqliteCommand("SELECT COUNT(*) FROM logins", connection).ExecuteScalar());
                Assert.Equal(1L, new SqliteCommand("SELECT COUNT(*) FROM meta", connection).ExecuteScalar());
            }
            string missing = Path.Combine(Home, "History");
            Assert.ThrowsAny<System.Exception>(() => CommonUtils.ClearGHTable(missing, "visits"));
            Assert.False(File.Exists(missing));
        }
    }
}
