/*
 * Holds process-wide session and configuration state in static fields that any part of the program
 * can read or overwrite; no instance is ever created. Two members do work when accessed. Assigning
 * SystemPoS hands a callback to Utility.CreateDealyCallBack that disposes the current POS device
 * objects and rebuilds POSDeviceIntancies from the table's rows. Reading SystemCode resolves an
 * identifier from a text file, the disk serial or a fresh GUID fragment, then caches it. Hash is a
 * standalone helper that turns a string into a Base64 digest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Controller;
using static Controller.Enums;
using jalneTix.Properties;
using jalneTix.View.MoveIcon;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Every field is static, so all threads and forms share one copy, and a value stays until some
    /// caller assigns a new one.
    /// </summary>
    public static class AutenticationCls
    {
        public static string username;
        public static int usercode;
        public static Int16 userTypeCode;
        public static int PersonnelTypeCode;
        public static int PersonnelCode;
        public static string DeskSetting;
        public static List<UserDeskSetting> ListUserDesk;
        public static int cashcode;
        public static string cashname;
        public static long SarfaslCode_Cash = 0;
        public static int CashPerAnbar;
        public static string CashPerAnbarName;
        public static int anbarcode;
        public static string branchname;
        public static string anbarname;
        public static DataTable dtPermission;
        public static int RoundNumber;
        public static long MinAyar;
        public static int AyarMabna;
        public static int AyarMabnaSharti;
        public static int VahedGold;
        public static bool Condition_lastPrice;
        public static TalaDetails _Gold_Online;
        public static int RoundMoney;
        public static bool SearchWithStart;
        public static int Condition_vahedcode;
        public static bool Condition_Alarm_mojody;
        public static bool Condition_Alarm_price;
        public static bool TakForushi;
        public static bool kharidotaviztakforoshi;
        public static bool bonakdar;
        public static bool Sekeh1;
        public static bool Sekeh2;
        public static bool Amanat;
        public static bool Shoraka;
        public static float AvarezShahrdari;
        public static float MaliatArzeshAfzude;
        public static float darsadsudtakforoshi;
        public static int ChequeWarningOnStartupDays;
        public static bool ChequeWarningOnStartup;
        public static bool ChequeBarWarningOnStartup;
        public static string Company_Name;
        public static string Company_Address;
        public static string Company_Phone;
        public static string Company_Mobile;
        public static string PostalCode;
        public static string EconomicalNumber;
        public static string NationalNumber;
        public static string LegalAddress;
        public static bool ShowInfoMalekFactor;
        public static string sarbarg;
        public static bool ShowDesign;
        public static bool Partno_sharh;
        public static bool SepratededSeke;
        public static bool CheckMandeh;
        public static bool LessThanLast;
        public static string LockNum;
        /// <summary>
        /// Starts null. The SystemPoS callback replaces it with a new list on each rebuild, and the
        /// public setter lets other code swap it directly.
        /// </summary>
        private static List<POSDeviceIntance> _POSDeviceIntancies = null;
        public static List<POSDeviceIntance> POSDeviceIntancies
        {
            get { return _POSDeviceIntancies; }
            set { _POSDeviceIntancies = value; }
        }
        private static bool isWin10 = false;
        public static bool isShowError = false;
        /// <summary>
        /// Backing table for SystemPoS. The rebuild callback reads the PosCode, CommunicationType
        /// and PosSoftwareType columns from each row.
        /// </summary>
        private static DataTable _SystemPoS = null;
        public static DataTable SystemPoS
        {
            get
            {
                return _SystemPoS;
            }
            set
            {
                // A null assignment is ignored entirely: the previous table and device list remain
                // and no rebuild is scheduled.
                if (value != null)
                {
                    _SystemPoS = value;
                    Utility.CreateDealyCallBack(obj =>
                    {

                        // The lambda reads the static field when it runs, so it works on whatever
                        // table _SystemPoS holds at that moment. Locking that object makes
                        // rebuilds over the same table run one at a time.
                        lock (_SystemPoS)
                        {
                            try
                            {

                                // Disposes every previous device before replacing the list. A
                                // throwing Dispose is swallowed, so one bad device does not stop
                                // the others from being released.
                                if (POSDeviceIntancies != null)
                                {
                                    foreach (POSDeviceIntance pos in POSDeviceIntancies)
                                    {
                                        try
                                        {
                                            pos.POS.Dispose();
                                        }
                                        catch (Exception) { }
                                    }
                                }



                                // The list is replaced before any row is processed. Readers during
                                // the rebuild see a growing list, and an exception part-way
                                // through leaves only the devices added so far.
                                POSDeviceIntancies = new List<POSDeviceIntance>();

                                for (int i = 0; i < _SystemPoS.Rows.Count; i++)
                                {
                                    // BindPosSystem may return null for a row. Such rows get no
                                    // entry at all, so the list can be shorter than the table.
                                    var POS = POSManager.BindPosSystem(_SystemPoS.Rows[i]);

                                    // PosCode is converted before the null check. A row whose
                                    // PosCode cannot convert throws even if it would not bind, and
                                    // the outer catch then ends the loop for all remaining rows.
                                    int PosCode = Convert.ToInt32(_SystemPoS.Rows[i]["PosCode"]);

                                    if (POS != null)
                                    {
                                        // CommunicationType is stored as text and parsed to the
                                        // enum. PosSoftwareType is cast straight from the cell, so
                                        // the column must hold a value castable to that enum.
                                        PosCommunicationType type = _SystemPoS.Rows[i]["CommunicationType"].ToString().StringToEnum<PosCommunicationType>();
                                        PosSoftwareType PosSoftwareType = (PosSoftwareType)_SystemPoS.Rows[i]["PosSoftwareType"];

                                        // A Lan row with software type AssanPardakht is marked
                                        // connected without probing, and any other Lan row gets
                                        // the result of CheckIP. ComPort rows follow the same rule
                                        // with CheckPort. Any other communication type is added
                                        // but marked not connected.
                                        switch (type)
                                        {
                                            case PosCommunicationType.Lan:
                                                POSDeviceIntancies.Add(new POSDeviceIntance()
                                                {
                                                    isConnected = PosSoftwareType == PosSoftwareType.AssanPardakht ? true : POSManager.CheckIP(POS),
                                                    POS = POS,
                                                    Code = PosCode
                                                });
                                                break;
                                            case PosCommunicationType.ComPort:
                                                POSDeviceIntancies.Add(new POSDeviceIntance()
                                                {
                                                    isConnected = PosSoftwareType == PosSoftwareType.AssanPardakht ? true : POSManager.CheckPort(POS),
                                                    POS = POS,
                                                    Code = PosCode
                                                });
                                                break;
                                            default:
                                                POSDeviceIntancies.Add(new POSDeviceIntance()
                                                {
                                                    isConnected = false,
                                                    POS = POS,
                                                    Code = PosCode
                                                });
                                                break;
                                        }
                                    }
                                }
                            }
                            catch (Exception) { }
                        }

                    });
                }


            }
        }



        /// <summary>
        /// An empty string means the code is not yet resolved; the getter treats it as the trigger
        /// to look it up again.
        /// </summary>
        private static string _SystemCode = "";
        public static string SystemCode
        {
            get
            {
                // Resolution order: an existing SysCode.txt under the executable's folder wins,
                // then the disk serial, then a newly written GUID fragment when POS or Tarazoo use
                // is enabled.
                if (_SystemCode == "")
                {
                    string Message = "";
                    string filepath = Utility.GetExecutingAssemblyPath() + "\\Tarazoo\\SysCode.txt";
                    if (File.Exists(filepath))
                    {
                        _SystemCode = File.ReadAllLines(filepath).FirstOrDefault();
                        // FirstOrDefault returns null only when the file has no lines. In that
                        // case the last dash-separated group of a new GUID, twelve hexadecimal
                        // characters, is written back so later runs read the same value.
                        if (_SystemCode == null)
                        {
                            _SystemCode = Guid.NewGuid().ToString().Split('-').LastOrDefault();
                            File.WriteAllLines(filepath, new[] { _SystemCode });
                        }
                        return _SystemCode;
                    }
                    _SystemCode = Utility.GetHDDSerial(out Message);
                    // Falls back to a generated file only when the serial comes back empty and one
                    // of the two settings is on. Otherwise an empty code is returned and the next
                    // read retries.
                    if (_SystemCode == "" && (Settings.Default.IsPosConnected || Settings.Default.IsUseTarazoo))
                    {
                        string sp = "";

                        // The file is normally missing here, because the earlier branch returned
                        // when it existed. The directory is created first because File.CreateText
                        // fails when the folder is absent.
                        if (!File.Exists(filepath))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(filepath));
                            File.CreateText(filepath).Close();
                            sp = Guid.NewGuid().ToString().Split('-').LastOrDefault();
                            File.WriteAllLines(filepath, new[] { sp });
                            _SystemCode = sp;
                        }



                        // Reached only if the file appeared between the two checks, so nothing was
                        // generated. The user is shown a message that includes the Message text
                        // from GetHDDSerial.
                        if (_SystemCode == "")
                            global::View.MyMessageBox.Show("سیستم موفق به خواندن سریال سیستم نشد\nلطفا با پشتبانی تماس بیگرید\n" + Message, "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
                    }


                }
                return _SystemCode;

            }
            set { _SystemCode = value; }
        }
        #region Hash
        /// <summary>
        /// Encodes the string as UTF-8, hashes it with the caller's algorithm and returns the
        /// digest as Base64; with SHA256 the 32-byte digest becomes a 44-character string. The
        /// caller owns alg and its disposal.
        /// </summary>
        public static string Hash(System.Security.Cryptography.HashAlgorithm alg, string Hashstr)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(Hashstr);
            byte[] hash = alg.ComputeHash(data);
            string base64Hash = Convert.ToBase64String(hash);
            return base64Hash;
        }
        #endregion
        public static bool IsWin10
        {
            get { return isWin10; }
            set { isWin10 = value; }
        }
        private static SharedReport.MyFolderWatcher _MFWatcher = null;
        public static SharedReport.MyFolderWatcher MFWatcher
        {
            get { return _MFWatcher; }
            set { _MFWatcher = value; }
        }

        private static DataTable _PriFixies = null;
        public static DataTable PriFixies
        {
            get { return _PriFixies; }
            set { _PriFixies = value; }
        }

        private static DataTable _BonOffCardPishs = null;
        public static DataTable BonOffCardPishs
        {
            get
            {
                return _BonOffCardPishs;
            }
            set
            {
                _BonOffCardPishs = value;
            }
        }
    }
}
