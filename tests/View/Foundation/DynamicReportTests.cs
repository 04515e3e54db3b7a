using System.Collections.Generic;
using StiDynamicReport;
using Xunit;

namespace Tests.View.Foundation
{
    public class DynamicReportTests
    {
        static MyClass Row(string name, object value) => new MyClass { MyObjects = new List<MyObject> { new MyObject { Name = name, Value = value } } };

        [Fact]
        public void GridExport_KeepsEveryRow_AndAnEmptyGridExportsNone()
        {
            Assert.Empty(DynamicReport.CreateDynamicList(new List<MyClass>()));

            // A column with a number in one row and text in the next keeps both rows' values.
            var rows = DynamicReport.CreateDynamicList(new List<MyClass> { Row("Count", 2), Row("Count", "سه"), Row("Count", 4) });
            Assert.Equal(new object[] { 2, "سه", 4 }, rows.ConvertAll(r => r.GetType().GetProperty("Count").GetValue(r, null)));
        }
    }
}
