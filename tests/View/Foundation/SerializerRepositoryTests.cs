/*
 * Writes an XmlSetting through SerializerRepository into a fresh temporary folder, reads it back,
 * then reads a file that does not exist. After each call it checks the ResultState left in the one
 * ResultStateclass passed to all three calls.
 */
using System;
using System.IO;
using Controller;
using jalneTix.App_Data;
using Xunit;

namespace Tests.View.Foundation
{
    /// <summary>
    /// Setting.xml as Connection and FrmTestConnection write and read it, in a temporary folder.
    /// </summary>
    public class SerializerRepositoryTests
    {
        [Fact]
        public void XmlSetting_IsWrittenAndReadBack_AndAMissingFileGivesEmptySettings()
        {
            // A GUID-named folder keeps runs apart; finally deletes it with its contents.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var ser = new SerializerRepository(Path.Combine(folder, "Setting.xml"));
                var res = new ResultStateclass();
                ser.SerializeXmlFile(res, new XmlSetting { DbPath = @".\SQLEXPRESS", DbName = "SalesData", Min = 3, Max = 30 });
                Assert.Equal(Enums.ResultState.Successful, res.ResultState);

                var st = (XmlSetting)ser.DeserializeXmlFile(res, typeof(XmlSetting));
                Assert.Equal(Enums.ResultState.Successful, res.ResultState);
                Assert.Equal(new object[] { @".\SQLEXPRESS", "SalesData", 3, 30 }, new object[] { st.DbPath, st.DbName, st.Min, st.Max });

                // No file yet: empty settings and the state Connection falls back on.
                st = (XmlSetting)new SerializerRepository(Path.Combine(folder, "None.xml")).DeserializeXmlFile(res, typeof(XmlSetting));
                // A missing file still yields a non-null XmlSetting with its fields unset, and the
                // state becomes NotFoundSettingXmlFile.
                Assert.Equal(Enums.ResultState.NotFoundSettingXmlFile, res.ResultState);
                Assert.Null(st.DbPath);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
