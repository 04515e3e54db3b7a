using System;
using System.Data;
using Controller;
using Xunit;

namespace Tests.View.Foundation
{
    public class UtilityTests
    {
        [Fact]
        public void GetPriceText_WritesAmountsInWords_AsChequesShowThem()
        {
            Assert.Equal("صفر", Utility.GetPriceText(0));
            Assert.Equal("یکصد و پنج", Utility.GetPriceText(105));
            // An empty group of three digits is skipped with its name (here the millions).
            Assert.Equal("دو میلیارد  و سیصد و هفده هزار  و چهل و پنج", Utility.GetPriceText(2000317045));
        }

        [Fact]
        public void Prices_AreReadWithoutTheirCommas_AndWrittenWithThem()
        {
            Assert.Equal(1234567L, Utility.ConvertCommaToPrice("1,234,567"));
            // An empty cell ("-") and text that is not a number both read as 0.
            Assert.Equal(0L, Utility.ConvertCommaToPrice("-"));
            Assert.Equal(0L, Utility.ConvertCommaToPrice("12a"));
            Assert.Equal("1,234,567", Utility.ConvertToPrice(1234567L));
            Assert.Equal("0", Utility.ConvertToPrice(0L));
            // A balance reads "بد" (owes) or, without its minus, "بس" (is owed).
            Assert.Equal("1,500 بد", Utility.ConvertToBedBesPrice(1500));
            Assert.Equal("1,500 بس", Utility.ConvertToBedBesPrice(-1500));
        }

        [Fact]
        public void PersianDateText_IsWrittenAndRead_AsTheDateBoxesHoldIt()
        {
            var aban1 = new DateTime(2024, 10, 22);
            Assert.Equal("1403/08/01", Utility.ConvertToPersianDate(aban1));
            Assert.Equal(aban1, Utility.ConvertPersianToDate("1403/08/01"));

            DateTime date;
            // Typed with single digits, as the pattern allows.
            Assert.True(Utility.MyTryParse("1403/8/1", out date));
            Assert.Equal(aban1, date.Date);
            Assert.False(Utility.MyTryParse("2024/10/22", out date));
            Assert.Equal(default(DateTime), date);
        }

        [Fact]
        public void RasGiri_IsThePriceWeightedDays_RoundedUp()
        {
            var dt = new DataTable();
            dt.Columns.Add("Price", typeof(long));
            dt.Columns.Add("Date", typeof(DateTime));
            var now = new DateTime(2024, 3, 30);
            Assert.Equal(0, Utility.RasGiri(dt, now, false));

            dt.Rows.Add(1000L, now.AddDays(-10));
            dt.Rows.Add(3000L, now.AddDays(-20));
            // (10 × 1000 + 20 × 3000) / 4000 = 17.5 days.
            Assert.Equal(18, Utility.RasGiri(dt, now, false));
        }
    }
}
