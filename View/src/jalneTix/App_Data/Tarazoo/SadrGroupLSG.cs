/*
 * Reads weighed-item records from a comma-separated export file under Tarazoo\JHMA in the working
 * directory. It works on a copy in the Temp folder and deletes that copy afterwards. A line is
 * kept only if its third field is a date after TarazooStatic.LastRead; when LastRead equals
 * OutOFRangeDate, every line is kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace jalneTix.App_Data.Tarazoo
{
    public class SadrGroupLSG : Tarazoo
    {

        public override List<PartItem> RefreshPartItems()
        {
            _CurrentPartItem = new List<PartItem>();
            if (!File.Exists(Environment.CurrentDirectory + "\\Tarazoo\\JHMA\\JHMA_REP.txt")) return _CurrentPartItem;
            // The Temp folder must already exist; File.Copy overwrites any earlier copy.
            File.Copy(Environment.CurrentDirectory + "\\Tarazoo\\JHMA\\JHMA_REP.txt", Environment.CurrentDirectory + "\\Tarazoo\\JHMA\\Temp\\JHMA_REP.txt", true);//File Copy To Temp 
            List<string> R2 = File.ReadAllLines(Environment.CurrentDirectory + "\\Tarazoo\\JHMA\\Temp\\JHMA_REP.txt").ToList().Where(p => TarazooStatic.LastRead == TarazooStatic.OutOFRangeDate || Convert.ToDateTime(p.Split(',')[2]) > TarazooStatic.LastRead).ToList();
            R2.ForEach((p) =>
            {
                string[] Row = p.Split(',');
                long NewVal = 0;
                // Field 3 becomes TFacID, 20 the unit price, 22 the part code and 12 the weight; a
                // price such as "12500.00" fails long.TryParse and is cut at the dot to 12500.
                _CurrentPartItem.Add(new PartItem()
                {
                    TFacID = Row[3].Trim(),
                    BarCode = "",
                    UnitPrice = long.TryParse(Row[20].Trim(), out NewVal) ? NewVal : Convert.ToInt64((Row[20].Trim().Split('.'))[0]),
                    PartCode = Row[22].Trim(),
                    Weight = Convert.ToSingle(Row[12].Trim()),
                });
            });

            File.Delete(Environment.CurrentDirectory + "\\Tarazoo\\JHMA\\Temp\\JHMA_REP.txt");
            return _CurrentPartItem;
        }
    }
}
