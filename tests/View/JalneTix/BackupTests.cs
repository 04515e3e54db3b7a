/*
 * Utility.CreateNameForBackup reads the clock itself, so the test builds the expected name from
 * the times just before and after the call and accepts either, in case a minute passes between
 * them.
 */
using System;
using System.Globalization;
using System.IO;
using Controller;
using Xunit;

namespace Tests.View.JalneTix
{
    /// <summary>
    /// The name FrmRapidBackup gives a backup file in the chosen folder.
    /// </summary>
    public class BackupTests
    {
        [Fact]
        public void BackupName_IsTodaysPersianDateAndTime_AValidFileName()
        {
            DateTime before = DateTime.Now;
            string name = Utility.CreateNameForBackup();
            DateTime after = DateTime.Now;

            var pc = new PersianCalendar();
            // Parts are not zero-padded: 9:05 on 1403/01/01 gives 1403-1-1 (9-5).bak.
            Func<DateTime, string> expected = d => pc.GetYear(d) + "-" + pc.GetMonth(d) + "-" + pc.GetDayOfMonth(d) + " (" + d.Hour + "-" + d.Minute + ").bak";
            Assert.Contains(name, new[] { expected(before), expected(after) });
            // Dashes stand where slashes and colons would, so the name is a valid file name.
            Assert.Equal(-1, name.IndexOfAny(Path.GetInvalidFileNameChars()));
        }
    }
}
