/*
 * Reads and writes POS terminal records through the single stored procedure sp_PosPc, with the
 * @Type parameter choosing the operation: 20 inserts, 30 updates, 40 deletes, 31 saves a
 * selection, and 11 to 14 read rows. Every database method shares the static Connection.con,
 * opening it just before executing and closing it in finally, so two calls must not run on it at
 * once. Exceptions are logged through Log.LogFile and swallowed, so callers of the readers get an
 * empty or partial DataTable rather than an error. GetAllPosSoftwreTypeName is the one method that
 * touches no database; it maps PosSoftwareType values to their descriptions.
 */
using Controller;
using static Controller.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
	public static class PosCls
	{
		/// <summary>
		/// Adds a POS record with procedure type 20 and returns the procedure's return value read
		/// as a boolean.
		/// </summary>
		public static bool Insert(int BankAccCode, int PosSoftwareType, int CommunicationType, string SerialId, string TerminalId, string AcceptorId, string Pass, string IpAddress, short LanPort, string ComPort, string CardHolderReceipt_R1, string MerchantReceipt_R2, string CardHolderReceipt_T1, string MerchantReceipt_T2, string Service_SV, string ServiceGroup_SG, string KeyValue, int UserCodeIns)
		{
			bool result = true;
			// Declared outside the try block so that its value can still be read after the finally
			// block has closed the connection.
			SqlParameter sqlParameter = null;
			try
			{
				SqlCommand selectCommand = new SqlCommand("sp_PosPc", Connection.con)
				{
					CommandType = CommandType.StoredProcedure
				};
				selectCommand.Parameters.AddWithValue("@Type", 20);
				selectCommand.Parameters.AddWithValue("@BankAccCode", BankAccCode);
				// @UserCode is always sent as 0; the inserting user goes separately in @User
				// below.
				selectCommand.Parameters.AddWithValue("@UserCode", 0);
				selectCommand.Parameters.AddWithValue("@PosSoftwareType", PosSoftwareType);
				selectCommand.Parameters.AddWithValue("@CommunicationType", CommunicationType);
				selectCommand.Parameters.AddWithValue("@SerialId", SerialId);
				selectCommand.Parameters.AddWithValue("@TerminalId", TerminalId);
				selectCommand.Parameters.AddWithValue("@AcceptorId", AcceptorId);
				selectCommand.Parameters.AddWithValue("@Pass", Pass);
				selectCommand.Parameters.AddWithValue("@IpAddress", IpAddress);
				selectCommand.Parameters.AddWithValue("@LanPort", LanPort);
				selectCommand.Parameters.AddWithValue("@ComPort", ComPort);
				selectCommand.Parameters.AddWithValue("@CardHolderReceipt_R1", CardHolderReceipt_R1);
				selectCommand.Parameters.AddWithValue("@MerchantReceipt_R2", MerchantReceipt_R2);
				selectCommand.Parameters.AddWithValue("@CardHolderReceipt_T1", CardHolderReceipt_T1);
				selectCommand.Parameters.AddWithValue("@MerchantReceipt_T2", MerchantReceipt_T2);
				selectCommand.Parameters.AddWithValue("@Service_SV", Service_SV);
				selectCommand.Parameters.AddWithValue("@ServiceGroup_SG", ServiceGroup_SG);
				selectCommand.Parameters.AddWithValue("@KeyValue", KeyValue);
				selectCommand.Parameters.AddWithValue("@User", UserCodeIns);
				// A ReturnValue parameter receives the procedure's RETURN value rather than
				// sending an argument, so its name is not matched against a procedure parameter.
				sqlParameter = selectCommand.Parameters.Add("RetVal", SqlDbType.Bit);
				sqlParameter.Direction = ParameterDirection.ReturnValue;
				// The connection is opened only after the command is fully built, and the finally
				// block closes it whether or not execution succeeds.
				Connection.con.Open();
				selectCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, MethodBase.GetCurrentMethod().Name, "PosCls", "jalneTix.App_Data", "", ex.Message.ToString());
			}
			finally
			{
				Connection.con.Close();
			}
			// The return value is filled only once ExecuteNonQuery has completed, and
			// Convert.ToBoolean turns it into the result, so a return of 0 gives false.
			result = Convert.ToBoolean(sqlParameter.Value);
			return result;
		}

		/// <summary>
		/// Deletes with procedure type 40 and reports nothing back, so a failure is visible only in
		/// the log.
		/// </summary>
		public static void Delete(int PosCode, int UserId)
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand("sp_PosPc", Connection.con);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@Type", 40);
				sqlCommand.Parameters.AddWithValue("@PosCode", PosCode);
				sqlCommand.Parameters.AddWithValue("@User", UserId);
				Connection.con.Open();
				sqlCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, MethodBase.GetCurrentMethod().Name, "PosCls", "jalneTix.App_Data", "", ex.Message.ToString());
			}
			finally
			{
				Connection.con.Close();
			}
		}

		public static bool Update(int PosCode, int BankAccCode, int PosSoftwareType, int CommunicationType, string SerialId, string TerminalId, string AcceptorId, string Pass, string IpAddress, short LanPort, string ComPort, string CardHolderReceipt_R1, string MerchantReceipt_R2, string CardHolderReceipt_T1, string MerchantReceipt_T2, string Service_SV, string ServiceGroup_SG, string KeyValue, int UserCodeUp)
		{
			bool result = true;
			SqlParameter sqlParameter = null;
			try
			{
				SqlCommand selectCommand = new SqlCommand("sp_PosPc", Connection.con)
				{
					CommandType = CommandType.StoredProcedure
				};
				selectCommand.Parameters.AddWithValue("@Type", 30);
				selectCommand.Parameters.AddWithValue("@PosCode", PosCode);
				selectCommand.Parameters.AddWithValue("@BankAccCode", BankAccCode);
				selectCommand.Parameters.AddWithValue("@UserCode", 0);
				selectCommand.Parameters.AddWithValue("@PosSoftwareType", PosSoftwareType);
				selectCommand.Parameters.AddWithValue("@CommunicationType", CommunicationType);
				selectCommand.Parameters.AddWithValue("@SerialId", SerialId);
				selectCommand.Parameters.AddWithValue("@TerminalId", TerminalId);
				selectCommand.Parameters.AddWithValue("@AcceptorId", AcceptorId);
				selectCommand.Parameters.AddWithValue("@Pass", Pass);
				selectCommand.Parameters.AddWithValue("@IpAddress", IpAddress);
				selectCommand.Parameters.AddWithValue("@LanPort", LanPort);
				selectCommand.Parameters.AddWithValue("@ComPort", ComPort);
				selectCommand.Parameters.AddWithValue("@CardHolderReceipt_R1", CardHolderReceipt_R1);
				selectCommand.Parameters.AddWithValue("@MerchantReceipt_R2", MerchantReceipt_R2);
				selectCommand.Parameters.AddWithValue("@CardHolderReceipt_T1", CardHolderReceipt_T1);
				selectCommand.Parameters.AddWithValue("@MerchantReceipt_T2", MerchantReceipt_T2);
				selectCommand.Parameters.AddWithValue("@Service_SV", Service_SV);
				selectCommand.Parameters.AddWithValue("@ServiceGroup_SG", ServiceGroup_SG);
				selectCommand.Parameters.AddWithValue("@KeyValue", KeyValue);
				selectCommand.Parameters.AddWithValue("@User", UserCodeUp);
				sqlParameter = selectCommand.Parameters.Add("RetVal", SqlDbType.Bit);
				sqlParameter.Direction = ParameterDirection.ReturnValue;
				Connection.con.Open();
				selectCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, MethodBase.GetCurrentMethod().Name, "PosCls", "jalneTix.App_Data", "", ex.Message.ToString());
			}
			finally
			{
				Connection.con.Close();
			}
			result = Convert.ToBoolean(sqlParameter.Value);
			return result;
		}

		/// <summary>
		/// Procedure type 13 with no filter, loading every row the procedure returns into a new
		/// table.
		/// </summary>
		public static DataTable ShowAllPosPc()
		{
			SqlCommand sqlCommand = new SqlCommand("sp_PosPc", Connection.con);
			DataTable dataTable = new DataTable();
			try
			{
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@Type", 13);
				// Fill leaves a connection open when it was already open, so the explicit Close in
				// finally is what releases it.
				Connection.con.Open();
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				((DbDataAdapter)selectCommand).Fill(dataTable);
			}
			catch (Exception ex)
			{
				// Unlike the write methods, the readers log with empty method and class names.
				Log.LogFile(ex, "", "", "", "", ex.Message);
			}
			finally
			{
				Connection.con.Close();
			}
			return dataTable;
		}

		/// <summary>
		/// Procedure type 14, filtering by the system code passed as a string.
		/// </summary>
		public static DataTable ShowPosPcBySystemCode(string SystemCode)
		{
			SqlCommand sqlCommand = new SqlCommand("sp_PosPc", Connection.con);
			DataTable dataTable = new DataTable();
			try
			{
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@Type", 14);
				sqlCommand.Parameters.AddWithValue("@SystemCode", SystemCode);
				Connection.con.Open();
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				((DbDataAdapter)selectCommand).Fill(dataTable);
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, "", "", "", "", ex.Message);
			}
			finally
			{
				Connection.con.Close();
			}
			return dataTable;
		}

		/// <summary>
		/// Procedure type 11 for a single POS code; the table comes back empty when nothing matches
		/// or the query fails.
		/// </summary>
		public static DataTable ShowPosByCode(int PosCode)
		{
			SqlCommand sqlCommand = new SqlCommand("sp_PosPc", Connection.con);
			DataTable dataTable = new DataTable();
			try
			{
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@Type", 11);
				sqlCommand.Parameters.AddWithValue("@PosCode", PosCode);
				Connection.con.Open();
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				((DbDataAdapter)selectCommand).Fill(dataTable);
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, "", "", "", "", ex.Message);
			}
			finally
			{
				Connection.con.Close();
			}
			return dataTable;
		}

		/// <summary>
		/// BankAccCode is a long here while Insert and Update take an int, so AddWithValue sends it
		/// as bigint.
		/// </summary>
		public static DataTable ShowPosByBankAccCode(long BankAccCode)
		{
			SqlCommand sqlCommand = new SqlCommand("sp_PosPc", Connection.con);
			DataTable dataTable = new DataTable();
			try
			{
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@Type", 12);
				sqlCommand.Parameters.AddWithValue("@BankAccCode", BankAccCode);
				Connection.con.Open();
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				((DbDataAdapter)selectCommand).Fill(dataTable);
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, "", "", "", "", ex.Message);
			}
			finally
			{
				Connection.con.Close();
			}
			return dataTable;
		}

		/// <summary>
		/// Returns a map sorted by numeric value, from each nonzero PosSoftwareType value to the
		/// description given by GetEnumDescription.
		/// </summary>
		public static SortedDictionary<int, string> GetAllPosSoftwreTypeName()
		{
			SortedDictionary<int, string> sortedDictionary = new SortedDictionary<int, string>();
			try
			{
				// Enum.GetValues returns one entry per declared member, so two names that share a
				// number both appear here.
				foreach (PosSoftwareType value2 in Enum.GetValues(typeof(PosSoftwareType)))
				{
					// Value 0 is skipped, and ContainsKey keeps a second name with an existing
					// number from making Add throw. For example, members numbered 0, 1 and 2 give
					// a map with keys 1 and 2.
					if (value2 != 0 && !sortedDictionary.ContainsKey((int)value2))
					{
						// Each value is turned back into its name and parsed again before its
						// description is read.
						sortedDictionary.Add((int)value2, ExtentionFunctions.StringToEnum<PosSoftwareType>(value2.ToString()).GetEnumDescription());
					}
				}
			}
			catch (Exception ex)
			{
				// On failure the entries added so far are still returned.
				Log.LogFile(ex, "GetAllPosSoftwreTypeName()", "", "PosCls", "jalneTix.App_Data", "");
			}
			return sortedDictionary;
		}

		/// <summary>
		/// Procedure type 31 links a POS code to a system code, and the return value reports only
		/// whether execution threw.
		/// </summary>
		public static bool SaveSelected(int posCode, string SystemCode)
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand("sp_PosPc", Connection.con);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@Type", 31);
				sqlCommand.Parameters.AddWithValue("@PosCode", posCode);
				sqlCommand.Parameters.AddWithValue("@SystemCode", SystemCode);
				Connection.con.Open();
				sqlCommand.ExecuteNonQuery();
				// Returning here still runs the finally block, so the connection is closed before
				// the caller sees true.
				return true;
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, MethodBase.GetCurrentMethod().Name, "PosCls", "jalneTix.App_Data", "", ex.Message.ToString());
				return false;
			}
			finally
			{
				Connection.con.Close();
			}
		}
	}
}
