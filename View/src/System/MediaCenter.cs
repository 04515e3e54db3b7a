/*
 * Stores and reads per-user online background image records and their settings in the
 * BackgroundOnline and BackOnlineSettings tables, building SQL text and passing it to
 * Connection.ExecuteMyQuery. The two reads and the image write use the static _Con connection,
 * which is built once from the application settings, while the settings writes pass null for the
 * connection. Text values go through SqlText so that they stay inside quoted SQL literals.
 * OnlineBackgroundGlobal holds one shared OnlineBackgroundImage that other code reads or replaces
 * through its property.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;

namespace System
{
    public static class OnlineBackgroundCls
    {
        public static System.Data.SqlClient.SqlConnection _Con;
        /// <summary>
        /// Runs once, before the first member of the class is used, so _Con already exists when any
        /// query method runs.
        /// </summary>
        static OnlineBackgroundCls()
        {
            _Con = new System.Data.SqlClient.SqlConnection("Server=" + jalneTix.Properties.Settings.Default.DBPath + ";Database=" + jalneTix.Properties.Settings.Default.DbName + ";User Id=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;");
        }
        /// <summary>
        /// The user code is an int, so it goes into the SQL as a plain number and needs no quoting.
        /// </summary>
        public static DataTable GetLastIMGByUserCode(int UserCode)
        {
            var query = "Select * from BackgroundOnline where UserCode =" + UserCode;
            return Connection.ExecuteMyQuery(query, _Con, true, "GetLastIMGByUserCode");
        }
        /// <summary>
        /// Returns the user's settings rows; the update in SaveImageSetting matches rows by the
        /// same user code.
        /// </summary>
        public static DataTable GetImageSetting(int UserCode)
        {
            var query = "Select * from BackOnlineSettings  where UserCode =" + UserCode;
            return Connection.ExecuteMyQuery(query, _Con, true, "GetImageSetting");
        }

        /// <summary>
        /// Null becomes an empty string; otherwise each single quote is doubled, e.g. it's becomes
        /// it''s, so the value reads as one literal between quotes.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The batch deletes every BackgroundOnline row for the user and then inserts one, so after
        /// it runs that user has only the row from this call.
        /// </summary>
        public static void UpOrInsertIMG(int UserCode, GotImage _GotImage)
        {
            // Builds year-month-day hour:minute with no zero padding and no seconds; e.g. 9:07 on
            // day 5 of month 3 gives year-3-5 9:7.
            var query = _GotImage.GetDate.Year + "-" + _GotImage.GetDate.Month + "-" + _GotImage.GetDate.Day + " " + _GotImage.GetDate.TimeOfDay.Hours + ":" + _GotImage.GetDate.TimeOfDay.Minutes;
            var query1 = "DELETE FROM [dbo].[BackgroundOnline] where UserCode =" + UserCode + "\n";
            // LastGetStr holds the Persian-calendar form of the same date, and CompanyNameColor
            // holds R|G|B, e.g. 255|128|0; URL, Local and PhotoBy pass through SqlText.
            query1 += " INSERT INTO[dbo].[BackgroundOnline] \n( \n [UserCode] \n,[URL] \n,[Local] \n,[LastGet] \n,[LastGetStr] \n,[PhotoBy] \n,[CompanyNameColor] \n) \n VALUES \n( \n "
                + UserCode + " \n, '" + SqlText(_GotImage.URL) + "' \n, '" + SqlText(_GotImage.Local) + "' \n, '" + query + "' \n, '" + Controller.Utility.ConvertToPersianDate(_GotImage.GetDate, false) + "' \n, '" + SqlText(_GotImage.PhotoBy) + "' \n, '" + _GotImage.CompanyNameColor.R + "|" + _GotImage.CompanyNameColor.G + "|" + _GotImage.CompanyNameColor.B + "' \n) \n";

            Connection.ExecuteMyQuery(query1, _Con, true, "UpOrInsertIMG");
        }
        public static void SaveImageSetting(int Usercode,
            int SetCode, bool IsActive,
            bool IsChangeSubject, string Every,
            object SubjectID, object TimeTypeID, bool IsAlways)
        {
            // A SetCode of -1 inserts a new settings row; any other value updates, and SetCode
            // itself is never written.
            if (SetCode == -1)
            {
                // TimeTypeID and SubjectID are written with ToString and no quotes, and a null
                // is written as NULL.
                var query1 = "INSERT INTO[dbo].[BackOnlineSettings] \n( \n[UserCode] \n,[IsActive] \n,[Every] \n,[TimeTypeID] \n,[SubjectID] \n,[IsChangeSubject] \n,[IsAlways] \n) \n VALUES \n( \n" + Usercode + "\n," +
                    (IsActive ? 1 : 0) + "\n,'" + SqlText(Every) + "'\n," + (TimeTypeID ?? "NULL") + "\n," + (SubjectID ?? "NULL") + "\n," + (IsChangeSubject ? 1 : 0) + "\n," + (IsAlways ? 1 : 0) + "\n) \n";
                Connection.ExecuteMyQuery(query1, null, true, "SaveImageSetting");
            }
            else
            {
                // The WHERE matches on Usercode rather than SetCode, so every settings row of that
                // user gets these values.
                var query = "UPDATE[dbo].[BackOnlineSettings] \nSET \n  [IsActive] =" + (IsActive ? 1 : 0)  +
                    "\n  ,[Every] ='" + SqlText(Every) + "'\n  ,[TimeTypeID] =" + (TimeTypeID ?? "NULL") + "\n  ,[SubjectID] =" + (SubjectID ?? "NULL") + "\n  ,[IsChangeSubject] = " + (IsChangeSubject ? 1 : 0) + "\n  ,[IsAlways] = " + (IsAlways ? 1 : 0) + "\nWHERE Usercode = " + Usercode + "\n";
                Connection.ExecuteMyQuery(query, null, true, "SaveImageSetting");
            }
        }

        /// <summary>
        /// Changes only SubjectID on the user's settings rows and leaves the other columns as they
        /// are.
        /// </summary>
        public static void UpdateSubject(int usercode, int _LastSubject)
        {
            var query1 = "UPDATE[dbo].[BackOnlineSettings] \nSET \n[SubjectID] =" + _LastSubject + 
            "\nWHERE Usercode = " + usercode + "\n";
            Connection.ExecuteMyQuery(query1, null, true, "UpdateSubject");

        }
    }


    public static class OnlineBackgroundGlobal
    {
        private static OnlineBackgroundImage _BackmIg = null;

        public static OnlineBackgroundImage BackmIg
        {
            get
            {
                return _BackmIg;
            }
            set
            {
                _BackmIg = value;
            }
        }
    }
}
