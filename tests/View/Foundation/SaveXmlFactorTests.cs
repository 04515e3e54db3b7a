/*
 * Saves an empty body document to a temporary file and opens it as the backup of sell invoice 7.
 * It then adds one part row twice with different second arguments, and the backup must hold a
 * single Part element.
 */
using System.Data;
using System.IO;
using System.Xml.Linq;
using Controller;
using Xunit;

namespace Tests.View.Foundation
{
    public class SaveXmlFactorTests
    {
        [Fact]
        public void InvoiceBackup_HoldsAPartOnce_WhenItIsAddedTwice()
        {
            string path = Path.GetTempFileName();
            try
            {
                new XDocument(new XElement("body")).Save(path);
                var backup = new SaveXmlFactor(path, FMType.SellFactor);
                backup.SaveBackUpXml(7);
                var parts = new DataTable();
                parts.Columns.Add("PCodeManual");
                var part = parts.Rows.Add("101");
                backup.AddNewPartToXml(part, "1");
                backup.AddNewPartToXml(part, "2");
                Assert.Single(XDocument.Load(path).Descendants("Part"));
            }
            finally
            {
                // Runs even if the assertion fails.
                File.Delete(path);
            }
        }
    }
}
