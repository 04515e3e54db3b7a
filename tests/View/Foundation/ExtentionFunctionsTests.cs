using System;
using System.Drawing;
using Controller;
using Xunit;

namespace Tests.View.Foundation
{
    public class ExtentionFunctionsTests
    {
        [Fact]
        public void PersianDates_AreWrittenAndReadAsTheScreensShowThem()
        {
            var nowruz = new DateTime(2024, 3, 20, 14, 5, 9);
            Assert.Equal("1403/01/01", nowruz.ConvertToPersianDateString());
            Assert.Equal("1403/01/01 14:05:09", nowruz.ConvertToPersianDateTimeString());
            // A DateTime holding Persian year, month and day reads back as the Gregorian day.
            Assert.Equal(new DateTime(2024, 3, 20), new DateTime(1403, 1, 1).ConvertToPersianDate());
        }

        [Fact]
        public void CompanyLogo_TravelsAsTheBase64TextOfTheSettings()
        {
            string text = new Bitmap(16, 12).ImageToBase64();
            Image logo = text.Base64ToImage();
            Assert.Equal(new Size(16, 12), logo.Size);
            // No logo saved: no image, as the settings' empty default reads.
            Assert.Null("".Base64ToImage());
        }
    }
}
