/*
 * Static helpers for a WinForms application. They cover tearing down control trees through
 * reflection, converting between Gregorian and Persian calendar dates, turning text box input into
 * nullable numbers, formatting prices with separators or spelled-out words, serializing objects,
 * symmetric encryption, scheduling delayed callbacks on pool threads, and applying the rows of a
 * shared permission table to controls. Permission and filtering methods read static state on
 * AutenticationCls (dtPermission, userTypeCode, cashcode, usercode), which must be filled before
 * they are called. Pending one-shot timers are kept in delayTimers, and one send path is gated by
 * the isShobehSending flag.
 */
using jalneTix.App_Data;
using jalneTix.Properties;
using View;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Threading;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;


namespace Controller
{
	public static class Utility
	{
		/// <summary>
		/// Returns the handle of the window that has keyboard focus on the calling thread's message
		/// queue, or zero if there is none; GetFocusedControl maps this handle back to a WinForms
		/// control.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
		internal static extern IntPtr GetFocus();
		/// <summary>
		/// CreateDealyCallBackShobeh sets this to true before it schedules, and ignores later calls
		/// while it stays true, so it must be set back to false before another send can be queued.
		/// </summary>
		public static bool isShobehSending = false;
		public static DispatcherTimer disTimerSendShobeh;
		/// <summary>
		/// Strong references to armed one-shot timers, taken under lock because timer callbacks run
		/// on pool threads while new timers are added from other threads.
		/// </summary>
		private static readonly List<System.Threading.Timer> delayTimers = new List<System.Threading.Timer>();
		/// <summary>
		/// Clips the PictureBox to the ellipse inscribed in its current size; the region is not
		/// recomputed if the box is resized later.
		/// </summary>
		public static void GetpPicCircle(PictureBox Pb)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(0, 0, Pb.Width, Pb.Height);
			Pb.Region = new Region(path);
		}

		/// <summary>
		/// Walks up BaseType until it reaches UserControl or a type with no base. It returns
		/// typeof(UserControl) for any type derived from it and typeof(object) for anything else,
		/// e.g. a Button. ReleaseControlMemory uses this to keep only members declared on
		/// UserControl types.
		/// </summary>
		private static Type GetBaseType(Type type)
		{
			Type result;
			// The loop has an empty body; all the work is in the condition and the step.
			for (result = type; (result != typeof(UserControl)) && (result.BaseType != null); result = result.BaseType) ;
			return result;

		}
		/// <summary>
		/// Recursively strips event handlers from every descendant of C (not from C itself). Child
		/// lists are copied with ToList so the live collections are not enumerated while they are
		/// being changed.
		/// </summary>
		private static void RemoveAllUcEvent(Control C)
		{
			var Controls = C.Controls.OfType<Control>().ToList();
			foreach (Control item in Controls)
			{
				RemoveHandlerList(item);
				// The pages of a tab control are reached through TabPages and each page is walked
				// as its own container.
				if (item is TabControl)
				{
					var tabPages = (item as TabControl).TabPages.OfType<TabPage>().ToList();
					foreach (var pag in tabPages)
						RemoveAllUcEvent(pag);
				}
				else if (item.Controls.Count > 0)
				{

					RemoveAllUcEvent(item);
				}
			}
		}

		/// <summary>
		/// Reads Control's non-public Events property (its EventHandlerList) by reflection and
		/// disposes that list, which drops every handler stored in it. This depends on the property
		/// name "Events" existing on Control.
		/// </summary>
		private static void RemoveHandlerList(Control c)
		{
			var evt = (EventHandlerList)(typeof(Control)).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c, null);
			typeof(EventHandlerList).GetMethod("Dispose").Invoke(evt, null);
		}
		/// <summary>
		/// Tears down the whole subtree first, then disposes C if that has not already happened,
		/// and finally forces a full collection and blocks until finalizers have run.
		/// </summary>
		public static void ReleaseMemory(Control C)
		{
			ReleaseControlMemory(C);
			if (!C.IsDisposed)
			{
				C.Dispose();
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		/// <summary>
		/// Works depth-first. Each child's descendants are released before the child itself is
		/// disposed. For UserControls, controls referenced only through fields or properties (not
		/// only through Controls) are also unhooked and released.
		/// </summary>
		private static void ReleaseControlMemory(Control C)
		{
			// Handlers on the whole subtree are removed before anything at this level is disposed.
			RemoveAllUcEvent(C);
			var Controls = C.Controls.OfType<Control>().ToList();
			foreach (Control item in Controls)
			{
				if (item is TabControl)
				{
					var tabPages = (item as TabControl).TabPages.OfType<TabPage>().ToList();
					foreach (var pag in tabPages)
						ReleaseControlMemory(pag);
				}
				else if (item.Controls.Count > 0)
				{
					ReleaseControlMemory(item);
				}
				// Only UserControl-derived children get the reflective sweep of their own fields
				// and properties.
				if (item is System.Windows.Forms.UserControl)
				{
					// Collects the non-null values of instance fields, public or not, whose
					// declaring type is UserControl or derives from it; only values that are live
					// Controls are processed below.
					var list = (from p in ((UserControl)item).GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
								where GetBaseType(p.DeclaringType) == typeof(UserControl) && p.GetValue((UserControl)item) != null
								select p.GetValue((UserControl)item)).ToList();

					foreach (var prop in list)
					{
						var ctrl = prop as Control;
						if (ctrl != null && !ctrl.IsDisposed)
						{
							RemoveAllUcEvent(ctrl);
							ReleaseControlMemory(ctrl);
						}
					}
					// The same sweep as above, applied to instance properties.
					list = (from p in ((UserControl)item).GetType().GetProperties(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
							where GetBaseType(p.DeclaringType) == typeof(UserControl) && p.GetValue((UserControl)item, null) != null
							select p.GetValue((UserControl)item, null)).ToList();

					foreach (var prop in list)
					{
						var ctrl = prop as Control;
						if (ctrl != null && !ctrl.IsDisposed)
						{
							RemoveAllUcEvent(ctrl);
							ReleaseControlMemory(ctrl);
						}
					}
				}

				// A child whose Dispose throws is skipped, so the remaining siblings are still
				// released.
				try
				{
					if (!item.IsDisposed)
						item.Dispose();
				}
				catch (Exception)
				{
				}
			}
		}
		/// <summary>
		/// Returns the price-weighted average day distance, rounded up, between each row's Date and
		/// a reference date; the table needs Price and Date columns. Rows with a positive price
		/// count days from the row back to the reference, others count forward, and a row in a
		/// different calendar year adds one day. Example with IsFactor false: prices 1000 and 2000,
		/// dated 10 and 2 days before DateNow, give PriceRooz 10000+4000 = 14000 and Price 3000;
		/// 4.67 rounds up to 5.
		/// </summary>
		public static int RasGiri(DataTable dt, DateTime DateNow, bool IsFactor)
		{
			long Price = 0;
			int Rooz = 0;
			long PriceRooz = 0;
			int i = 0;
			long summPrice = 0;
			try
			{
				if (dt.Rows.Count > 0)
				{
					// In factor mode the first row supplies the reference date and adds its price
					// to the weight, but contributes no days itself.
					if (IsFactor)
					{
						Price += Convert.ToInt64(dt.Rows[0]["Price"]);
						DateNow = Convert.ToDateTime(dt.Rows[0]["Date"]);
						i++;
					}
					for (; i < dt.Rows.Count; i++)
					{
						Price += Convert.ToInt64(dt.Rows[i]["Price"]);
						int Tanavot = 0;

						if (Convert.ToDateTime(dt.Rows[i]["Date"]).Year - DateNow.Year != 0)
							Tanavot = 1;
						if (Convert.ToInt64(dt.Rows[i]["Price"]) > 0)
							Rooz = (DateNow.Date - Convert.ToDateTime(dt.Rows[i]["Date"]).Date).Days + Tanavot;
						else
							Rooz = (Convert.ToDateTime(dt.Rows[i]["Date"]).Date - DateNow.Date).Days + Tanavot;

						PriceRooz += Convert.ToInt64(dt.Rows[i]["Price"]) * Rooz;

					}
				}
			}
			catch (Exception ex)
			{
				// An exception shows its message, and the result is then computed from whatever
				// sums were gathered up to that point.
				MessageBox.Show(ex.Message);
			}

			// A zero total weight, including an empty table, returns 0 instead of dividing by
			// zero.
			if (Price != 0)
			{
				double num = Convert.ToDouble(PriceRooz) / Convert.ToDouble(Price);
				return Convert.ToInt32(Math.Ceiling(num));
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// Treats any successful opening of an HTTP stream to the search site as connected. A first
		/// failure is retried once before the method returns false, and each attempt blocks for the
		/// full request.
		/// </summary>
		public static bool CheckForInternetConnection()
		{
			try
			{
				using (var client = new WebClient())
				using (var stream = client.OpenRead("http://www.google.com"))
				{
					return true;
				}
			}
			catch
			{
				try
				{
					using (var client = new WebClient())
					using (var stream = client.OpenRead("http://www.google.com"))
					{
						return true;
					}
				}
				catch
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Builds "year-month-day" with no zero padding, so month 3 and day 5 appear as "-3-5".
		/// Hour and minute are appended after a space only when WithTime is set.
		/// </summary>
		public static string GetStringDateForDB(DateTime Date, bool WithTime = false)
		{
			return Date.Year + "-" + Date.Month + "-" + Date.Day + (WithTime ? " " + Date.Hour + ":" + Date.Minute : "");
		}
		/// <summary>
		/// Numbers the week from Saturday = 0 through Friday = 6. Values outside the enum also
		/// yield 0.
		/// </summary>
		public static int GetNumberOfDayOfWeek(DayOfWeek Day)
		{
			switch (Day)
			{
				case DayOfWeek.Sunday: return 1;
				case DayOfWeek.Monday: return 2;
				case DayOfWeek.Tuesday: return 3;
				case DayOfWeek.Wednesday: return 4;
				case DayOfWeek.Thursday: return 5;
				case DayOfWeek.Friday: return 6;
				case DayOfWeek.Saturday: return 0;
				default: return 0;
			}
		}
		/// <summary>
		/// Returns a fixed Persian weekday name, or an empty string for values outside the enum.
		/// </summary>
		public static string GetNameOfDayOfWeek(DayOfWeek Day)
		{
			switch (Day)
			{
				case DayOfWeek.Sunday: return "یکشنبه";
				case DayOfWeek.Monday: return "دوشنبه";
				case DayOfWeek.Tuesday: return "سه شنبه";
				case DayOfWeek.Wednesday: return "چهارشنبه";
				case DayOfWeek.Thursday: return "پنج شنبه";
				case DayOfWeek.Friday: return "جمعه";
				case DayOfWeek.Saturday: return "شنبه";
				default: return "";
			}
		}
		/// <summary>
		/// Expects a dotted IPv4 string. Its network-order bytes are reversed so that BitConverter,
		/// on a little-endian machine, reads them as one number; the increment is added and the
		/// bytes are reversed back. A last octet of 255 plus 1 carries over, so x.y.1.255 becomes
		/// x.y.2.0; going past the top value wraps around.
		/// </summary>
		public static string GetNextIpAddress(string ipAddress, uint increment)
		{
			var ipArray = Enumerable.Reverse(IPAddress.Parse(ipAddress).GetAddressBytes()).ToArray();
			var ipInt = BitConverter.ToUInt32(ipArray, 0);
			var nextIpArray = BitConverter.GetBytes(ipInt + increment);
			return String.Join(".", Enumerable.Reverse(nextIpArray));
		}
		/// <summary>
		/// Reads ProductName from the registry and returns true when it starts with "Windows 10" or
		/// "Windows 8". Any failure, such as a missing key or value, returns false, and the
		/// exception is shown only when AutenticationCls.isShowError is set.
		/// </summary>
		public static bool IsWindows10()
		{
			try
			{
				RegistryKey localKey = Registry
		   .LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
				var productName = (string)localKey.GetValue("ProductName");
				return productName.StartsWith("Windows 10") || productName.StartsWith("Windows 8");
			}
			catch (Exception ex)
			{
				if (AutenticationCls.isShowError)
					MessageBox.Show(ex.ToString());
				return false;
			}
		}
		/// <summary>
		/// Sets the grid's protected DoubleBuffered property through reflection, because it cannot
		/// be set from outside the class.
		/// </summary>
		public static void DoubleBuffered(this DataGridView dgv, bool setting)
		{
			Type dgvType = dgv.GetType();
			PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
				BindingFlags.Instance | BindingFlags.NonPublic);
			pi.SetValue(dgv, setting, null);
		}
		/// <summary>
		/// Encodes the image into memory in the given format and returns the bytes.
		/// </summary>
		public static byte[] ImageToByteArray(System.Drawing.Image Image, ImageFormat ImageFormat)
		{
			using (var ms = new MemoryStream())
			{
				Image.Save(ms, ImageFormat);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The MemoryStream is not disposed, because Image.FromStream needs its stream to stay open
		/// for as long as the image is used.
		/// </summary>
		public static System.Drawing.Image ByteArrayToImage(byte[] byteArray)
		{
			MemoryStream ms = new MemoryStream(byteArray);
			System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
			return returnImage;
		}
		/// <summary>
		/// The key is the MD5 hash of the UTF-16 bytes of Key, which is 16 bytes. The IV is a fixed
		/// 8-byte array, so alg must use a 64-bit block and accept a 128-bit key, as TripleDES
		/// does. The UTF-16 text is encrypted and Base64-encoded. On any error a fixed message
		/// string is returned instead of ciphertext, so callers detect failure by comparing with
		/// that string.
		/// </summary>
		public static string Encryption(SymmetricAlgorithm alg, string EncryptStr, string Key)
		{
			try
			{
				alg.IV = new byte[] { 124, 10, 156, 200, 201, 32, 145, 85 };
				MD5CryptoServiceProvider a = new MD5CryptoServiceProvider();
				alg.Key = a.ComputeHash(Encoding.Unicode.GetBytes(Key));

				byte[] buff = Encoding.Unicode.GetBytes(EncryptStr);
				byte[] encrypted = alg.CreateEncryptor().TransformFinalBlock(buff, 0, buff.Length);
				return Convert.ToBase64String(encrypted);
			}
			catch (Exception)
			{
				return "خطا در رمز نگاری";
			}
		}
		/// <summary>
		/// Reverses Encryption, and must derive the same key and IV. Invalid Base64, a wrong key or
		/// bad padding all return a fixed message string.
		/// </summary>
		public static string Decryption(SymmetricAlgorithm alg, string EncryptStr, string Key)
		{
			try
			{
				alg.IV = new byte[] { 124, 10, 156, 200, 201, 32, 145, 85 };
				MD5CryptoServiceProvider a = new MD5CryptoServiceProvider();
				alg.Key = a.ComputeHash(Encoding.Unicode.GetBytes(Key));

				byte[] buff = Convert.FromBase64String(EncryptStr);
				byte[] decrypting = alg.CreateDecryptor().TransformFinalBlock(buff, 0, buff.Length);
				return Encoding.Unicode.GetString(decrypting);
			}
			catch (Exception)
			{
				return "خطا در رمز گشائی";
			}
		}
		/// <summary>
		/// Takes centimetres, converts to inches at 0.394 per centimetre, rounds to two decimals
		/// and truncates to hundredths of an inch; for example 10 gives 3.94 and then 394.
		/// </summary>
		public static int GetHundredthsOfInch(double height)
		{
			var cm = Math.Round((height * 0.394), 2);
			var hundredthsOfInch = (int)(cm * 100);
			return hundredthsOfInch;
		}
		/// <summary>
		/// The inverse of GetHundredthsOfInch: 394 becomes 3.94 inches, then 10.0076 cm, then
		/// 10.01. A round trip through both methods is therefore not exact.
		/// </summary>
		public static float GetCMOfInch(double HundredthsOfInch)
		{
			var inch = HundredthsOfInch / 100;
			return (float)Math.Round((inch * 2.54), 2);
		}
		/// <summary>
		/// Null gives null. Every object in the graph must be serializable by BinaryFormatter,
		/// otherwise Serialize throws.
		/// </summary>
		public static byte[] ObjectToByteArray_BinaryFormatter(object obj)
		{
			if (obj == null)
				return null;
			BinaryFormatter bf = new BinaryFormatter();
			MemoryStream ms = new MemoryStream();
			bf.Serialize(ms, obj);

			var res = ms.ToArray();
			ms.Close();
			return res;
		}
		/// <summary>
		/// Writes the JSON, then appends a separator character and the type's full name so that the
		/// reader can resolve the type. The JSON text must not itself contain that separator, and
		/// obj must not be null.
		/// </summary>
		public static byte[] ObjectToByteArray_DataContractJsonSerializer(object obj)
		{

			MemoryStream ms = new MemoryStream();
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
			serializer.WriteObject(ms, obj);
			byte[] buffer = ms.ToArray();
			var stringBuffer = Encoding.UTF8.GetString(buffer, 0, buffer.Length) + "☼" + obj
				  .GetType().FullName;
			ms.Close();
			return Encoding.UTF8.GetBytes(stringBuffer);
		}
		/// <summary>
		/// Copies the bytes into a stream and rewinds it before deserializing; the expected input
		/// is output of ObjectToByteArray_BinaryFormatter.
		/// </summary>
		public static object ByteArrayToObject_BinaryFormatter(byte[] arrBytes)
		{
			MemoryStream memStream = new MemoryStream();
			BinaryFormatter binForm = new BinaryFormatter();
			memStream.Write(arrBytes, 0, arrBytes.Length);
			memStream.Seek(0, SeekOrigin.Begin);
			object obj = binForm.Deserialize(memStream);
			memStream.Close();
			return obj;

		}
		/// <summary>
		/// Trims trailing NUL characters, then splits the text into the JSON and the type name. The
		/// assembly is loaded by the first dot-separated segment of the type name, so a type
		/// Model.Foo is looked up in an assembly named Model; other layouts fail to load.
		/// </summary>
		public static object ByteArrayToObject_DataContractJsonSerializer(byte[] arrBytes)
		{
			var parts = Encoding.UTF8.GetString(arrBytes, 0, arrBytes.Length)
				   .Trim('\0').Split('☼');
			var stream2 = new MemoryStream(Encoding.UTF8.GetBytes(parts[0]));
			var ass = Assembly.Load(parts[1].Split('.')[0]);
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(ass.GetType(parts[1]));
			var obj = serializer.ReadObject(stream2);
			stream2.Close();
			return obj;
		}
		/// <summary>
		/// Adds a CountPUnit column, so calling this twice on the same table throws. Rows without a
		/// PCode are ignored. It builds one text of the form "label: sum unit and sum unit …", with
		/// one sum per distinct unit code.
		/// </summary>
		public static string CreateSpecialAghlam(DataTable FacList)
		{
			FacList.Columns.Add("CountPUnit");
			var ListRows = FacList.Rows.OfType<DataRow>().Where(p => p["PCode"] != DBNull.Value).ToList();
			ListRows.ForEach(p =>
			{
				double PCount = Convert.ToDouble(p["Count"]);
				// UsePunit 1 or 2 divides Count by Zarib1 or Zarib2 (1 when the factor is null),
				// rounded to three places, e.g. 24 / 12 = 2. Any other setting copies Count
				// unchanged.
				if (Settings.Default.UsePunit == 1)
					p["CountPUnit"] = Math.Round((PCount / Convert.ToDouble((p["Zarib1"] == DBNull.Value) ? 1 : p["Zarib1"])), 3);
				else if (Settings.Default.UsePunit == 2)
					p["CountPUnit"] = Math.Round((PCount / Convert.ToDouble((p["Zarib2"] == DBNull.Value) ? 1 : p["Zarib2"])), 3);
				else
					p["CountPUnit"] = p["Count"];
			});
			// Each row's unit code, read from the column chosen by GetColName, is paired with its
			// name from the unit table; a code with no match in that table throws on the null
			// lookup.
			var Units = PUnitCls.ShowPUnitInGrid_Combo();
			var TopPUnit = ListRows.Select(p => new UnitAndName<int, string>(Convert.ToInt32(p[GetColName(p)]), Units.Rows.OfType<DataRow>().FirstOrDefault(k => k["PUnitCode"].ToString() == p[GetColName(p)].ToString())["PUnitName"].ToString())).Distinct().ToList();
			string Text = "مقدار : ";
			TopPUnit.ForEach(p =>
			{
				// Sums the converted counts of all rows whose unit column holds this unit code.
				double sumCount = ListRows.Where(k => k[GetColName(k)].ToString() == p.TopPUnit.ToString()).Sum(k => Convert.ToDouble(k["CountPUnit"]));
				Text += sumCount + " " + p.TopUName + " و ";
			});
			// Trim removes the spaces and joining word left behind by the last iteration.
			return Text.Trim(new char[] { ' ', 'و' });
		}

		/// <summary>
		/// Setting 0 always uses PU. Setting 1 or 2 uses PU1 or PU2 only when that row's value is
		/// present, and otherwise falls back to PU. The choice is made per row, so rows in one
		/// table can use different columns.
		/// </summary>
		private static string GetColName(DataRow p)
		{
			return Settings.Default.UsePunit == 0 ? "PU" : (Settings.Default.UsePunit == 1 && p["PU1"] != DBNull.Value) ? "PU1" : (Settings.Default.UsePunit == 2 && p["PU2"] != DBNull.Value) ? "PU2" : "PU";
		}
		/// <summary>
		/// Copies files from the source into the destination, overwriting files that already exist,
		/// and recurses into subdirectories only when copySubDirs is set.
		/// </summary>
		public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
		{

			// Get the subdirectories for the specified directory.
			DirectoryInfo dir = new DirectoryInfo(sourceDirName);

			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException(
					"Source directory does not exist or could not be found: "
					+ sourceDirName);
			}

			// The subdirectory list is taken before the destination is created, so a destination
			// inside the source is not itself part of this listing.
			DirectoryInfo[] dirs = dir.GetDirectories();
			// If the destination directory doesn't exist, create it.
			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
			}

			// Get the files in the directory and copy them to the new location.
			FileInfo[] files = dir.GetFiles();
			foreach (FileInfo file in files)
			{
				string temppath = Path.Combine(destDirName, file.Name);
				file.CopyTo(temppath, true);
			}

			// If copying subdirectories, copy them and their contents to new location.
			if (copySubDirs)
			{
				foreach (DirectoryInfo subdir in dirs)
				{
					string temppath = Path.Combine(destDirName, subdir.Name);
					DirectoryCopy(subdir.FullName, temppath, copySubDirs);
				}
			}
		}
		/// <summary>
		/// Returns true when a TCP connection to host and port opens. Any failure, such as name
		/// resolution, refusal or timeout, returns false.
		/// </summary>
		public static bool PingHost(string _HostURI, int _PortNumber)
		{
			try
			{
				TcpClient client = new TcpClient(_HostURI, _PortNumber);
				return true;
			}
			catch (Exception)
			{
				return false;
			}

		}
		/// <summary>
		/// Queries WMI for disk drives and considers only IDE or ATA interfaces. For the first such
		/// drive it returns Signature, falling back to SerialNumber if reading Signature throws.
		/// errorMsg is set only when that fallback fails, and "" is returned when no drive matches.
		/// </summary>
		public static string GetHDDSerial(out string errorMsg)
		{
			ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
			string res = "";
			errorMsg = "";
			foreach (ManagementObject mo in mbs.Get())
			{
				if (mo["InterfaceType"].ToString() == "IDE" || mo["InterfaceType"].ToString().Contains("ATA"))
				{
					try
					{
						res = mo["Signature"].ToString();
						if (res == null)
						{
							try
							{
								res = mo["SerialNumber"].ToString();
								if (res != null)
									return res;
							}
							catch (Exception ex)
							{
								errorMsg = ex.Message;
								return "";
							}
						}
						else
							return res;
					}
					catch (Exception)
					{
						try
						{
							res = mo["SerialNumber"].ToString();
							if (res != null)
								return res;
						}
						catch (Exception ex)
						{
							errorMsg = ex.Message;
							return "";
						}
					}

				}

			}
			return "";

		}
		/// <summary>
		/// When the focused handle is a child window that is not itself a WinForms control,
		/// FromChildHandle walks up its parents. The result is null when nothing on this thread has
		/// focus.
		/// </summary>
		public static Control GetFocusedControl()
		{
			Control focusedControl = null;
			var focusedHandle = GetFocus();
			if (focusedHandle != IntPtr.Zero)
			{
				focusedControl = Control.FromHandle(focusedHandle);
				if (focusedControl == null)
					focusedControl = Control.FromChildHandle(focusedHandle);
			}
			return focusedControl;
		}
		/// <summary>
		/// An empty string becomes null; every other string is returned unchanged.
		/// </summary>
		public static string CheckTxtString(string txt)
		{
			string MainValue = null;
			if (txt != string.Empty)
				MainValue = txt;
			return MainValue;
		}
		/// <summary>
		/// An empty string gives null and other text is parsed; invalid text throws FormatException
		/// or OverflowException, and a null string converts to 0.
		/// </summary>
		public static short? CheckTxtShort(string txt)
		{
			short? MainValue = null;
			if (txt != string.Empty)
				MainValue = Convert.ToInt16(txt);
			return MainValue;
		}
		/// <summary>
		/// Same rule as CheckTxtShort, but parsed as Int32.
		/// </summary>
		public static int? CheckTxtInt(string txt)
		{
			int? MainValue = null;
			if (txt != string.Empty)
				MainValue = Convert.ToInt32(txt);
			return MainValue;
		}
		/// <summary>
		/// SelectedIndex -1 means nothing is selected and gives null; otherwise the value is
		/// returned.
		/// </summary>
		public static int? CheckTxtCombo(int SelectedIndex, int SelectedValue)
		{
			int? MainValue = null;
			if (SelectedIndex != -1)
				MainValue = Convert.ToInt32(SelectedValue);
			return MainValue;
		}
		/// <summary>
		/// Same rule as CheckTxtShort, but parsed as Int64.
		/// </summary>
		public static long? CheckTxtLong(string txt)
		{
			long? MainValue = null;
			if (txt != string.Empty)
				MainValue = Convert.ToInt64(txt);
			return MainValue;
		}
		/// <summary>
		/// Like CheckTxtLong, but empty text yields 0 instead of null.
		/// </summary>
		public static long CheckTxtLongZero(string txt)
		{
			long MainValue = 0;
			if (txt != string.Empty)
				MainValue = Convert.ToInt64(txt);
			return MainValue;
		}
		public static double? CheckTxtDouble(string txt)
		{
			double? MainValue = null;
			if (txt != string.Empty)
			{
				// A '/' entered as the decimal mark becomes '.', so "12/5" parses as 12.5.
				txt = txt.Replace('/', '.');
				// With the IsWin10 flag the text is parsed with the invariant culture; otherwise
				// the current culture's decimal separator applies.
				MainValue = AutenticationCls.IsWin10 ? Convert.ToDouble(txt, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(txt);
			}
			return MainValue;
		}
		/// <summary>
		/// Text of at most 10 characters (a bare date) gets the current hour and minute plus ":00",
		/// without zero padding. Empty or longer text is returned as is, and null input throws on
		/// Length.
		/// </summary>
		public static string CheckTxtDate(string txt)
		{
			string MainValue = txt;
			if (txt != string.Empty && txt.Length <= 10)
			{
				var Date = DateTime.Now;
				MainValue = txt + " " + Date.Hour + ":" + Date.Minute + ":" + "00";
			}
			return MainValue.ToString();
		}
		/// <summary>
		/// Extension overload that parses the object's ToString() through the string version below.
		/// </summary>
		public static long ConvertCommaToPrice(this object Price)
		{
			string PriceStr = Price.ToString();
			return ConvertCommaToPrice(PriceStr);
		}
		/// <summary>
		/// Strips thousands separators, so "1,250,000" gives 1250000. "0", blank, "-", anything
		/// longer than 30 characters and any parse failure all yield 0.
		/// </summary>
		public static long ConvertCommaToPrice(string Price)
		{
			try
			{
				string price = string.Empty;
				if (Price == "0" || string.IsNullOrWhiteSpace(Price) || Price == "-")
					return 0;
				price = Price.Replace(",", string.Empty);
				if (price.Length > 30)
					return 0;
				return Convert.ToInt64(Price.Replace(",", string.Empty));
			}
			catch (Exception)
			{

				return 0;
			}
		}
		/// <summary>
		/// "0", blank and "-" give 0. Other text is parsed with the current culture, and any
		/// failure also gives 0.
		/// </summary>
		public static double ConvertDoubleEmpty(string Price)
		{
			try
			{
				string price = string.Empty;
				if (Price == "0" || string.IsNullOrWhiteSpace(Price) || Price == "-")
					return 0;
				if (price.Length > 30)
					return 0;
				return Convert.ToDouble(Price);
			}
			catch (Exception)
			{

				return 0;
			}
		}
		/// <summary>
		/// The "#,###" format renders 0 as an empty string, so zero is returned as "0" explicitly.
		/// Other values are grouped by the current culture, e.g. 1250000 becomes "1,250,000" and
		/// negatives keep their sign.
		/// </summary>
		public static string ConvertToPrice(this long Price)
		{
			if (Price == 0)
				return "0";
			else
				return Price.ToString("#,###");

		}
		/// <summary>
		/// Strips separators and regroups through the long overload; text that is not an integer
		/// throws.
		/// </summary>
		public static string ConvertToPrice(this string Price)
		{
			if (Price == "0" || string.IsNullOrEmpty(Price) || Price == "-")
				return "0";
			else
				return ConvertToPrice(Convert.ToInt64(Price.Replace(",", string.Empty)));

		}
		/// <summary>
		/// Null, empty or "0" give 0. Anything else goes to Convert.ToInt32, which parses strings
		/// and rounds doubles.
		/// </summary>
		public static int ConvertToInt32(this object param)
		{
			if (param == null || string.IsNullOrEmpty(param.ToString()) || param == "" || param.ToString() == "0")
				return 0;
			else
				return Convert.ToInt32(param);
		}
		public static string ConvertToPriceEmpty(string Price)
		{


			// "0" and "-" normalise to "0"; an empty string stays empty.
			if (Price == "0" || Price == "-")
				return "0";
			else if (Price == string.Empty)
				return string.Empty;
			else
				return string.Format("{0:#,###0}", Price);
		}
		/// <summary>
		/// A 330 ms timer tied to the calling thread's dispatcher, so its callback runs on that
		/// thread. It is returned stopped, and the caller starts it.
		/// </summary>
		public static DispatcherTimer CreateDispatcherTimerForClickAndDoubleClick(EventHandler CallBack)
		{
			DispatcherTimer time = new System.Windows.Threading.DispatcherTimer(new TimeSpan(0, 0, 0, 0, 330), DispatcherPriority.Background, CallBack, Dispatcher.CurrentDispatcher);
			return time;
		}
		/// <summary>
		/// Unlike the click timer, this one is started immediately and keeps firing every interval
		/// until it is stopped.
		/// </summary>
		public static DispatcherTimer CreateDispatcherTimer(EventHandler CallBack, TimeSpan time)
		{
			DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer(time, DispatcherPriority.Background, CallBack, Dispatcher.CurrentDispatcher);
			timer.Start();
			return timer;
		}

		// A timer held only by a local can be collected before it fires; it is kept until then.
		private static System.Threading.Timer NewDelayTimer(TimerCallback tcb)
		{
			// The variable is declared first so the callback can capture it. The one-argument
			// Timer constructor leaves the timer unarmed until Change is called and passes the
			// timer itself as the callback state.
			System.Threading.Timer stateTimer = null;
			stateTimer = new System.Threading.Timer(s =>
			{
				// Removing and disposing the timer before running the target makes each timer fire
				// once and then become collectable.
				lock (delayTimers) delayTimers.Remove(stateTimer);
				stateTimer.Dispose();
				tcb(s);
			});
			lock (delayTimers) delayTimers.Add(stateTimer);
			return stateTimer;
		}
		/// <summary>
		/// The new thread only arms the timer and then ends; the target runs later on a pool
		/// thread. The delay must fit in int milliseconds, which is about 24.8 days.
		/// </summary>
		public static void CreateDealyCallBack(Action<object> target, int Minutes)
		{
			Thread t = new Thread(() =>
			{
				TimerCallback tcb = new TimerCallback(target);
				System.Threading.Timer stateTimer = NewDelayTimer(tcb);
				var scheduleTime = DateTime.Now.AddMinutes(Minutes);
				var timeToGo = scheduleTime - DateTime.Now;
				stateTimer.Change((int)timeToGo.TotalMilliseconds, -1);
			});
			t.Start();
		}
		/// <summary>
		/// Same as the minutes overload, but with a delay in seconds, e.g. 1.5 gives 1500 ms. The
		/// arming thread is STA and is returned to the caller, but the target still runs on a pool
		/// thread.
		/// </summary>
		public static Thread CreateDealyCallBack(Action<object> target, double Seconds)
		{
			Thread t = new Thread(() =>
			{
				TimerCallback tcb = new TimerCallback(target);
				System.Threading.Timer stateTimer = NewDelayTimer(tcb);
				var scheduleTime = DateTime.Now.AddSeconds(Seconds);
				var timeToGo = scheduleTime - DateTime.Now;
				stateTimer.Change((int)timeToGo.TotalMilliseconds, -1);
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			return t;
		}
		/// <summary>
		/// Runs the target after a fixed 100 ms.
		/// </summary>
		public static void CreateDealyCallBack(Action<object> target)
		{
			Thread t = new Thread(() =>
			{
				TimerCallback tcb = new TimerCallback(target);
				System.Threading.Timer stateTimer = NewDelayTimer(tcb);
				stateTimer.Change(100, -1);
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
		}
		/// <summary>
		/// Schedules the target after 100 ms only when no send is pending, and sets the flag before
		/// the thread starts.
		/// </summary>
		public static void CreateDealyCallBackShobeh(Action<object> target)
		{
			if (!isShobehSending)
			{

				isShobehSending = true;
				Thread t = new Thread(() =>
				{
					TimerCallback tcb = new TimerCallback(target);
					System.Threading.Timer stateTimer = NewDelayTimer(tcb);
					stateTimer.Change(100, -1);
				});
				t.SetApartmentState(ApartmentState.STA);
				t.Start();
			};
		}
		/// <summary>
		/// Delay in milliseconds. The string argument is not read; it gives this overload a
		/// signature distinct from the (target, int Minutes) one.
		/// </summary>
		public static void CreateDealyCallBack(Action<object> target, int MiliSecond, string NOTUSED)
		{
			Thread t = new Thread(() =>
			{
				TimerCallback tcb = new TimerCallback(target);
				System.Threading.Timer stateTimer = NewDelayTimer(tcb);
				stateTimer.Change(MiliSecond, -1);
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
		}
		/// <summary>
		/// Delay in seconds, with the apartment state of the arming thread chosen by the caller.
		/// </summary>
		public static void CreateDealyCallBack(Action<object> target, double Seconds, ApartmentState a)
		{
			Thread t = new Thread(() =>
			{
				TimerCallback tcb = new TimerCallback(target);
				System.Threading.Timer stateTimer = NewDelayTimer(tcb);
				var scheduleTime = DateTime.Now.AddSeconds(Seconds);
				var timeToGo = scheduleTime - DateTime.Now;
				stateTimer.Change((int)timeToGo.TotalMilliseconds, -1);
			});
			t.SetApartmentState(a);
			t.Start();
		}
		/// <summary>
		/// Delay in minutes, with the apartment state of the arming thread chosen by the caller.
		/// </summary>
		public static void CreateDealyCallBack(Action<object> target, int Minutes, ApartmentState As)
		{
			Thread t = new Thread(() =>
			{
				TimerCallback tcb = new TimerCallback(target);
				System.Threading.Timer stateTimer = NewDelayTimer(tcb);
				var scheduleTime = DateTime.Now.AddMinutes(Minutes);
				var timeToGo = scheduleTime - DateTime.Now;

				stateTimer.Change((int)timeToGo.TotalMilliseconds, -1);
			});
			t.SetApartmentState(As);
			t.Start();
		}
		/// <summary>
		/// Maps Persian calendar months 1–12 to their names; any other number gives an empty
		/// string.
		/// </summary>
		public static string NameMonth(int mahEnd)
		{

			string strEndName = "";
			switch (mahEnd)
			{
				case 1:
					strEndName = "فروردین";
					break;
				case 2:
					strEndName = "اردیبهشت";
					break;
				case 3:
					strEndName = "خرداد";
					break;
				case 4:
					strEndName = "تیر";
					break;
				case 5:
					strEndName = "مرداد";
					break;
				case 6:
					strEndName = "شهریور";
					break;
				case 7:
					strEndName = "مهر";
					break;
				case 8:
					strEndName = "آبان";
					break;
				case 9:
					strEndName = "آذر";
					break;
				case 10:
					strEndName = "دی";
					break;
				case 11:
					strEndName = "بهمن";
					break;
				case 12:
					strEndName = "اسفند";
					break;
			}
			return strEndName;
		}
		/// <summary>
		/// Parses the text as Int64 and spells it out; a null string converts to 0, and non-numeric
		/// text throws.
		/// </summary>
		public static string GetPriceText(string str)
		{
			return GetPriceText(Convert.ToInt64(str));
		}
		/// <summary>
		/// Spells out an amount in Persian words, one group of three digits at a time from the
		/// highest group down. Parts are joined with the conjunction, and each non-zero group gets
		/// its scale word. Example 1250000: the groups are 1, 250 and 0, giving "one" + million,
		/// then conjunction + "two hundred" + conjunction + "fifty" + thousand, and nothing for the
		/// last group. Zero gives the word for zero, and negative input matches no digit branch, so
		/// it produces empty text.
		/// </summary>
		public static string GetPriceText(long Price)
		{
			var NumTemp = Price.ToString();

			long Num = Convert.ToInt64(Price), Num2 = Price, Num3 = Price, Fraction, Multi = 0, j, Counter = 0, i = 0, i10 = 0;
			long k1 = 0;
			string Sublevel = "";

			// Counts the three-digit groups; 1250000 has 3, so Counter then starts at 2.
			while (Num2 != 0)
			{
				Num2 = Convert.ToInt64(Num2 / 1000);
				Counter = Convert.ToInt64(Counter + 1);
			}
			Counter = Convert.ToInt16(Counter - 1);
			for (; Counter >= 0; )
			{
				Multi = 1;
				for (j = 1; j <= Counter; j++)
					Multi = Convert.ToInt64(Multi * 1000);
				// Multi is 1000^Counter, so Fraction is the current group and Num3 keeps the lower
				// digits.
				Fraction = Convert.ToInt64(Num3 / Multi);
				Num3 = Convert.ToInt64(Num3 % Multi);
				// These are reset for each group so the scale test below sees only this group's
				// digits.
				i = 0; i10 = 0; k1 = 0;
				if (Fraction >= 1 && Fraction <= 9)
				{
					if (Sublevel != "" && Counter >= 0)
						Sublevel = Sublevel + " و ";
					k1 = Fraction;
					switch (k1 - 1)
					{
						case 0: Sublevel = Sublevel + "یک"; break;
						case 1: Sublevel = Sublevel + "دو"; break;
						case 2: Sublevel = Sublevel + "سه"; break;
						case 3: Sublevel = Sublevel + "چهار"; break;
						case 4: Sublevel = Sublevel + "پنج"; break;
						case 5: Sublevel = Sublevel + "شش"; break;
						case 6: Sublevel = Sublevel + "هفت"; break;
						case 7: Sublevel = Sublevel + "هشت"; break;
						case 8: Sublevel = Sublevel + "نه"; break;
					}
				}
				// Two-digit group: i10 is the tens digit and k1 the units. A tens digit of 1 picks
				// a single teen word and suppresses the separate unit; otherwise 47 becomes the
				// word for forty, the conjunction, then seven.
				if (Fraction > 9 && Fraction <= 99)
				{
					if (Sublevel != "" && Counter >= 0)
						Sublevel = Sublevel + " و ";
					i10 = Convert.ToInt64(Fraction / 10);
					Fraction = Convert.ToInt64(Fraction % 10);
					k1 = Fraction;
					switch (i10 - 1)
					{
						case 0:
							if (k1 == 0) Sublevel = Sublevel + "ده";
							if (k1 == 1) Sublevel = Sublevel + "یازده";
							if (k1 == 2) Sublevel = Sublevel + "دوازده";
							if (k1 == 3)
								Sublevel = Sublevel + "سیزده"; if (k1 == 4) Sublevel = Sublevel + "چهارده"; if (k1 == 5) Sublevel = Sublevel + "پانزده"; if (k1 == 6) Sublevel = Sublevel + "شانزده"; if (k1 == 7) Sublevel = Sublevel + "هفده"; if (k1 == 8) Sublevel = Sublevel + "هجده"; if (k1 == 9) Sublevel = Sublevel + "نوزده";
							break;
						case 1: Sublevel = Sublevel + "بیست"; break;
						case 2: Sublevel = Sublevel + "سی"; break;
						case 3: Sublevel = Sublevel + "چهل"; break;
						case 4: Sublevel = Sublevel + "پنجاه"; break;
						case 5: Sublevel = Sublevel + "شصت"; break;
						case 6: Sublevel = Sublevel + "هفتاد"; break;
						case 7: Sublevel = Sublevel + "هشتاد"; break;
						case 8: Sublevel = Sublevel + "نود"; break;

					}
					if (k1 != 0 && i10 != 1) Sublevel = Sublevel + " و ";
					if (i10 != 1)
					{
						switch (k1 - 1)
						{
							case 0: Sublevel = Sublevel + "یک"; break;
							case 1: Sublevel = Sublevel + "دو"; break;
							case 2: Sublevel = Sublevel + "سه"; break;
							case 3: Sublevel = Sublevel + "چهار"; break;
							case 4: Sublevel = Sublevel + "پنج"; break;
							case 5: Sublevel = Sublevel + "شش"; break;
							case 6: Sublevel = Sublevel + "هفت"; break;
							case 7: Sublevel = Sublevel + "هشت"; break;
							case 8: Sublevel = Sublevel + "نه"; break;
						}
					}
				}
				// Three-digit group: hundreds word, then tens and units as above. For 205 the tens
				// joiner is skipped because i10 is 0, but the units joiner is added before the
				// word for five.
				if (Fraction >= 100 && Fraction <= 999)
				{
					if (Sublevel != "" && Counter >= 0)
						Sublevel = Sublevel + " و ";
					i = Convert.ToInt64(Fraction / 100);
					Fraction = Convert.ToInt64(Fraction % 100);
					i10 = Convert.ToInt64(Fraction / 10);
					Fraction = Convert.ToInt64(Fraction % 10);
					k1 = Fraction;

					switch (i - 1)
					{
						case 0: Sublevel = Sublevel + "یکصد"; break;
						case 1: Sublevel = Sublevel + "دویست"; break;
						case 2: Sublevel = Sublevel + "سیصد"; break;
						case 3: Sublevel = Sublevel + "چهارصد"; break;
						case 4: Sublevel = Sublevel + "پانصد"; break;
						case 5: Sublevel = Sublevel + "ششصد"; break;
						case 6: Sublevel = Sublevel + "هفتصد"; break;
						case 7: Sublevel = Sublevel + "هشتصد"; break;
						case 8: Sublevel = Sublevel + "نهصد"; break;
					}
					if (i10 != 0) Sublevel = Sublevel + " و ";
					switch (i10 - 1)
					{
						case 0:
							if (k1 == 0) Sublevel = Sublevel + "ده";
							if (k1 == 1) Sublevel = Sublevel + "یازده";
							if (k1 == 2) Sublevel = Sublevel + "دوازده";
							if (k1 == 3)
								Sublevel = Sublevel + "سیزده"; if (k1 == 4) Sublevel = Sublevel + "چهارده"; if (k1 == 5) Sublevel = Sublevel + "پانزده"; if (k1 == 6) Sublevel = Sublevel + "شانزده"; if (k1 == 7) Sublevel = Sublevel + "هفده"; if (k1 == 8) Sublevel = Sublevel + "هجده"; if (k1 == 9) Sublevel = Sublevel + "نوزده";
							break;
						case 1: Sublevel = Sublevel + "بیست"; break;
						case 2: Sublevel = Sublevel + "سی"; break;
						case 3: Sublevel = Sublevel + "چهل"; break;
						case 4: Sublevel = Sublevel + "پنجاه"; break;
						case 5: Sublevel = Sublevel + "شصت"; break;
						case 6: Sublevel = Sublevel + "هفتاد"; break;
						case 7: Sublevel = Sublevel + "هشتاد"; break;
						case 8: Sublevel = Sublevel + "نود"; break;
					}
					if (k1 != 0 && i10 != 1) Sublevel = Sublevel + " و ";

					if (i10 != 1)
					{


						switch (k1 - 1)
						{
							case 0: Sublevel = Sublevel + "یک"; break;
							case 1: Sublevel = Sublevel + "دو"; break;
							case 2: Sublevel = Sublevel + "سه"; break;
							case 3: Sublevel = Sublevel + "چهار"; break;
							case 4: Sublevel = Sublevel + "پنج"; break;
							case 5: Sublevel = Sublevel + "شش"; break;
							case 6: Sublevel = Sublevel + "هفت"; break;
							case 7: Sublevel = Sublevel + "هشت"; break;
							case 8: Sublevel = Sublevel + "نه"; break;
						}

					}
				}
				// Only Counter values 1–4 carry a scale word (thousand up to trillion); a group
				// that is entirely zero gets none, so 1000000 produces no thousand.
				if (Counter == 4 && (i > 0 || i10 > 0 || k1 > 0)) Sublevel = Sublevel + " تریلیون ";
				if (Counter == 3 && (i > 0 || i10 > 0 || k1 > 0)) Sublevel = Sublevel + " میلیارد ";
				if (Counter == 2 && (i > 0 || i10 > 0 || k1 > 0)) Sublevel = Sublevel + " میلیون ";
				if (Counter == 1 && (i > 0 || i10 > 0 || k1 > 0)) Sublevel = Sublevel + " هزار ";
				Counter = Convert.ToInt16(Counter - 1);
			}
			if (Num == 0)
				NumTemp = "صفر";
			else
				NumTemp = Sublevel;
			return NumTemp;
		}
		/// <summary>
		/// Formats with separators. Negative amounts lose their sign and get one suffix word; zero
		/// and positive amounts get the other.
		/// </summary>
		public static string ConvertToBedBesPrice(long Price)
		{
			var str = ConvertToPrice(Price);
			if (Price < 0)
				return str.Replace("-", string.Empty) + " بس";
			else
				return str + " بد";
		}
		/// <summary>
		/// Returns year/MM/DD in the Persian calendar, or DD/MM/year when isRecursive is set; month
		/// and day are zero-padded and the year is not.
		/// </summary>
		public static string ConvertToPersianDate(this DateTime Date, bool isRecursive = false)
		{
			PersianCalendar pcal = new PersianCalendar();
			if (isRecursive)
				return AddZero(pcal.GetDayOfMonth(Date)) + "/" + AddZero(pcal.GetMonth(Date)) + "/" + pcal.GetYear(Date);
			else
				return pcal.GetYear(Date) + "/" + AddZero(pcal.GetMonth(Date)) + "/" + AddZero(pcal.GetDayOfMonth(Date));
		}
		/// <summary>
		/// Each report variable is set only when its text is non-empty, so an empty argument leaves
		/// whatever value the variable already has.
		/// </summary>
		public static void MakeBedBes(StiDictionary dic, string FinalBedBes, string BedBes = "")
		{
			if (FinalBedBes != string.Empty)
				dic.Variables["BedBes"].Value = "مانده حساب شما بدون این فاکتور /مالی  " + FinalBedBes + "  می باشد";
			if (BedBes != string.Empty)
				dic.Variables["BedBesFinal"].Value = "مانده حساب شما با احتساب این فاکتور / مالی  " + BedBes + " می باشد";
		}
		/// <summary>
		/// Reads fixed positions: the year from characters 0–3, the month from 5–6 and the day from
		/// 8–9, so input must be zero-padded Persian yyyy/MM/dd. The time of day comes from the
		/// clock, and the result is a Gregorian DateTime.
		/// </summary>
		public static DateTime ConvertPersianToDateTime(string Date)
		{
			var dt = new PersianCalendar();
			DateTime dt2 = new DateTime(Convert.ToInt32(Date.Substring(0, 4)), Convert.ToInt32(Date.Substring(5, 2)), Convert.ToInt32(Date.Substring(8, 2)), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0, dt);
			return dt2;
		}
		/// <summary>
		/// Same parsing as ConvertPersianToDateTime, but the result is at midnight.
		/// </summary>
		public static DateTime ConvertPersianToDate(string Date)
		{
			var dt = new PersianCalendar();
			DateTime dt2 = new DateTime(Convert.ToInt32(Date.Substring(0, 4)), Convert.ToInt32(Date.Substring(5, 2)), Convert.ToInt32(Date.Substring(8, 2)), dt);
			return dt2.Date.Date;
		}
		public static string GetTimeFromDateTime(DateTime Date)
		{
			// Formats as zero-padded 24-hour HH:mm.
			return (Date.Hour >= 10 ? "" : "0") + Date.Hour + ":" + (Date.Minute >= 10 ? "" : "0") + Date.Minute;
		}
		public static bool MyTryParse(string s, out DateTime result)
		{
			// Accepts Persian years 1200–1599, months 1–12 and days 1–31, with one- or two-digit
			// month and day. Only the end of the string is anchored, so leading text is allowed.
			if (!Regex.IsMatch(s, @"(?:1[2-5]\d{2})\/(?:0?[1-9]|1[0-2])\/(?:0?[1-9]|[12][0-9]|3[01])$"))
			{
				// On a mismatch, result is default(DateTime), i.e. DateTime.MinValue.
				result = ((DateTime?)null).GetValueOrDefault();
				return false;
			}
			// The pattern lets a month or day have one digit; ConvertPersianToDateTime reads two.
			result = Controller.Utility.ConvertPersianToDateTime(string.Join("/", Regex.Match(s, @"\d{4}/\d+/\d+$").Value.Split('/').Select(p => p.PadLeft(2, '0'))));
			return true;
		}
		public static string AddZero(int p)
		{
			// Pads one-digit numbers to two digits, so 7 becomes "07"; longer values are
			// unchanged.
			string MainValue = p.ToString();
			if (MainValue.Length == 1)
				MainValue = MainValue.Insert(0, "0");
			return MainValue;
		}
		public static string CreateNameForBackup()
		{
			var p = new PersianCalendar();
			// Builds a file name of the form year-month-day (hour-minute).bak from the Persian
			// calendar, with no zero padding.
			return p.GetYear(DateTime.Now) + "-" + p.GetMonth(DateTime.Now) + "-" + p.GetDayOfMonth(DateTime.Now) + " (" + DateTime.Now.Hour + "-" + DateTime.Now.Minute + ").bak";
		}
		public static System.Drawing.Image ShowLogoPic()
		{
			try
			{
				// A settings property that is not declared shows a message and returns null
				// instead of throwing.
				if (Settings.Default.Properties["LogoImage"] == null)
				{
					MyMessageBox.Show("متغییر لوگو در فایل تنظیمات تعریف نشده!");
					return null;
				}

				return ExtentionFunctions.Base64ToImage(Settings.Default.LogoImage);
			}
			catch (Exception ex)
			{
				// Decoding errors are logged and give null, so callers must handle a missing logo.
				Log.LogFile(ex, "ShowLogoPic()");
				return null;
			}
		}
		/// <summary>
		/// Finds the permission row for PType. Each flag that is explicitly false (Del, Up, Ins,
		/// Show) disables the matching control, while DBNull leaves it enabled. With no row, every
		/// control passed in is disabled, and when dtPermission is null nothing changes.
		/// </summary>
		public static void CheckPermission(Enums.PermissionType PType, Control InsertControl, Control UpdateControl = null, object DeleteControl = null, Control Form = null, bool SetAccessControls = false)
		{
			if (AutenticationCls.dtPermission != null)
			{
				var row = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == (int)PType).FirstOrDefault();
				if (row != null)
				{
					if (row["Del"] != DBNull.Value && !Convert.ToBoolean(row["Del"]) && DeleteControl != null)
						Interfaces.DisableControl(DeleteControl);

					if (row["Up"] != DBNull.Value && !Convert.ToBoolean(row["Up"]) && UpdateControl != null)
						Interfaces.DisableControl(UpdateControl);

					if (row["Ins"] != DBNull.Value && !Convert.ToBoolean(row["Ins"]) && InsertControl != null)
						Interfaces.DisableControl(InsertControl);

					if (row["Show"] != DBNull.Value && !Convert.ToBoolean(row["Show"]) && Form != null)
						Interfaces.DisableControl(Form);

					// When SetAccessControls is set and both Up and Ins are false, the form also
					// goes through Interfaces.SetPermission.
					if (SetAccessControls && (row["Up"] != DBNull.Value && !Convert.ToBoolean(row["Up"]) && row["Ins"] != DBNull.Value && !Convert.ToBoolean(row["Ins"])))
					{
						if (Form != null)
							Interfaces.SetPermission(Form);
					}
				}
				else
				{
					if (DeleteControl != null)
						Interfaces.DisableControl(DeleteControl);

					if (UpdateControl != null)
						Interfaces.DisableControl(UpdateControl);

					if (InsertControl != null)
						Interfaces.DisableControl(InsertControl);

					if (Form != null)
						Interfaces.DisableControl(Form);
				}
			}
		}
		/// <summary>
		/// True only when a row exists and the given column is true. Unlike the other overload,
		/// this one requires dtPermission to be non-null.
		/// </summary>
		public static bool CheckPermission(Enums.PermissionType PType, string column)
		{
			var row = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == (int)PType).FirstOrDefault();
			if (row != null)
				return row[column] != DBNull.Value && Convert.ToBoolean(row[column]);
			else
				return false;
		}
		
		public static string GetDefaultPrinter()
		{
			PrinterSettings settings = new PrinterSettings();

			// Assigns each installed printer name in turn until one reports itself as the default;
			// an empty string means none did.
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				settings.PrinterName = printer;
				if (settings.IsDefaultPrinter)
				{
					return printer;
				}
			}
			return string.Empty;
		}
		public static void InvokeWithMainThread<T>(MethodInvoker method) where T : System.Windows.Forms.Form
		{

			// Posts the method asynchronously to the first open form of type T, so it runs on that
			// form's UI thread. If no such form is open, FirstOrDefault gives null and the call
			// throws.
			System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault().BeginInvoke(method);

		}
		/// <summary>
		/// Validates the text and shows a warning dialog when it is not an IP address.
		/// </summary>
		public static bool IsIpAddress(string ipAddress)
		{
			var isIP = ExtentionFunctions.IsIpAddress(ipAddress);
			var errorMSG = " لطفا فرمت آی پی را به طور صحیح وارد کنید! \r\n";
			if (!isIP)
				MyMessageBox.Show(errorMSG, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);

			return isIP;
		}
		/// <summary>
		/// Only the User type is filtered. Rows whose CashCode matches the current cash code are
		/// kept, and the caller's table is replaced through ref as well as returned.
		/// </summary>
		public static DataTable FilterCashByUser(ref DataTable dt)
		{
			var uType = (Enums.UserType)AutenticationCls.userTypeCode;
			if (uType == Enums.UserType.User)
			{
				var result = from row in dt.AsEnumerable()
							 where Convert.ToInt32(row["CashCode"]) == AutenticationCls.cashcode
							 select row;
				var dt2 = result.CheckRows();
				dt = dt2;
			}

			return dt;
		}
		/// <summary>
		/// For the User type, keeps rows that the current user inserted or last updated; rows whose
		/// user code is DBNull do not match on that column.
		/// </summary>
		public static DataTable FilterReportByUser(ref DataTable dt)
		{
			var uType = (Enums.UserType)AutenticationCls.userTypeCode;
			if (uType == Enums.UserType.User)
			{
				var ds = dt.Copy();
				var result = from row in dt.AsEnumerable()
							 where (row["UserInsCode"] != DBNull.Value && Convert.ToInt32(row["UserInsCode"]) == AutenticationCls.usercode) ||
							 (row["UserUpCode"] != DBNull.Value && Convert.ToInt32(row["UserUpCode"]) == AutenticationCls.usercode)
							 select row;
				ds = result.CheckRows();
				dt = ds;
			}

			return dt;
		}
		public static void FilterTabQueryTypeByUser(TabControl tab)
		{
			// With a permission row, an explicit Show = false disables the tab control and other
			// values leave it unchanged. Without a row, the User type is disabled and other user
			// types are enabled.
			var row = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == (int)Enums.PermissionType.TabsInShowFactor).FirstOrDefault();
			if (row != null)
			{
				if (row["Show"] != DBNull.Value && !Convert.ToBoolean(row["Show"]))
					tab.Enabled = false;
			}
			else
			{
				tab.Enabled = ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User ? false : true);
			}
		}
		/// <summary>
		/// Sets the current thread's culture and UI culture and the keyboard layout to en-US. Later
		/// culture-dependent parsing on this thread, such as CheckTxtDouble, follows this choice.
		/// </summary>
		public static void SetInputLanguageToEN()
		{
			CultureInfo fa = CultureInfo.CreateSpecificCulture("en-US");
			Thread.CurrentThread.CurrentCulture = fa;
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
			System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(fa);
		}
		/// <summary>
		/// Same as SetInputLanguageToEN, but for fa-IR.
		/// </summary>
		public static void SetInputLanguageToFa()
		{
			CultureInfo fa = CultureInfo.CreateSpecificCulture("fa-IR");
			Thread.CurrentThread.CurrentCulture = fa;
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fa-IR");
			System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(fa);
		}
		public static string GetExecutingAssemblyPath()
		{
			// Returns the folder that contains the executing assembly.
			var path = Assembly.GetExecutingAssembly().Location;
			var directory = System.IO.Path.GetDirectoryName(path);
			return directory;
		}
		public static List<FileInfo> GetFilesDirectoryInFileInfo(string Path)
		{
			// Lists only the files directly in the folder, not those in subfolders.
			return Directory.GetFiles(Path).Select(p => new FileInfo(p)).ToList();
		}
		public static void CheckDirectoryCreateIfNOT(string Path)
		{
			if (!Directory.Exists(Path))//check if directory exist
				Directory.CreateDirectory(Path);
		}
		/// <summary>
		/// Looks only at the first row. The cast unboxes, so T must match the stored type exactly;
		/// an Int32 column read as long throws InvalidCastException.
		/// </summary>
		public static T CheckNull<T>(DataTable dt, string column, T defaultValue)
		{
			if (dt.Rows.Count == 0 || dt.Rows[0][column] == DBNull.Value)
				return defaultValue;
			else
				return (T)dt.Rows[0][column];
		}
		public static DataTable CheckRows(IEnumerable<DataRow> newDt)
		{
			// CopyToDataTable throws on an empty sequence, so an empty input gives null; the
			// source is enumerated twice.
			return newDt.Any() ? newDt.CopyToDataTable() : (DataTable)null;
		}
		public static DateTime MakeMyTime(DateTime dateTime, TimeSpan facTime)
		{
			// Takes the date from dateTime and the hours, minutes and seconds from facTime; any
			// day component of facTime is dropped.
			return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, (int)facTime.Hours, (int)facTime.Minutes, (int)facTime.Seconds);
		}

		/// <summary>
		/// همیشه قبل از چاپ فاکتور این تابع را فراخوانی کنید در واقع این تابع مسئول ثبت تاریخچه چاپ است
		/// </summary>
		public static void SaveHistory(StiReport Report, int _FacMaliCode)
		{
			string pdfFilePath = "";
			string savePath = "";
			// The name is the code, the Persian date with '/' replaced by '_', then second and
			// millisecond run together without padding; for example second 7 and millisecond 45
			// give "745".
			var fileName = _FacMaliCode + "_" + ConvertToPersianDate(DateCls.Now).Replace('/', '_') + "_" + DateCls.Now.Second + DateCls.Now.Millisecond + ".pdf";

			// In network mode the PDF goes to a HistoryPrint folder on the configured share,
			// accessed through an impersonation object built from the stored credentials.
			if (Settings.Default.IsNet)
			{
				var dt = SettingCls.GetNetFolderSetting();
				if (dt.Rows.Count > 0 && dt.Rows[0]["NetFolderServerName"] != DBNull.Value)
				{
					try
					{
						var ServerName = dt.Rows[0]["NetFolderServerName"].ToString();
						var NameFolder = dt.Rows[0]["NetFolderNameFolder"].ToString();
						var Password = dt.Rows[0]["NetFolderPassWord"].ToString();
						var Username = dt.Rows[0]["NetFolderUserName"].ToString();
						var impersonateUser = new Company.Security.ImpersonateUser(Username, Password, ServerName);
						// Lists the share to check that it is reachable; a failure shows a message
						// and leaves pdfFilePath empty.
						Directory.GetDirectories(@"\\" + ServerName + @"\" + NameFolder);
						pdfFilePath = @"\\" + ServerName + @"\" + NameFolder + @"\HistoryPrint\Factor" + fileName;
						// The relative path, not the full share path, is what gets stored in the
						// history record.
						savePath = @"\HistoryPrint\Factor" + fileName;
					}
					catch (Exception)
					{

						MyMessageBox.Show("ارتباط با سرور شاخه اشتراکی برقرار نشد");
					}


				}
			}
			else
			{
				// In local mode the folder is created next to the executable if needed, and file
				// names are prefixed with FactorL.
				Controller.Utility.CheckDirectoryCreateIfNOT(Controller.Utility.GetExecutingAssemblyPath() + "\\HistoryPrint");
				pdfFilePath = GetExecutingAssemblyPath() + "\\HistoryPrint\\FactorL" + fileName;
				savePath = @"\HistoryPrint\FactorL" + fileName;
			}
			// With no path (share settings missing or the share unreachable) nothing is exported
			// or recorded.
			if (string.IsNullOrEmpty(pdfFilePath))
				return;
			// The export uses full image quality, 300 dpi images and embedded fonts.
			var exportOptions = new Stimulsoft.Report.Export.StiPdfExportSettings();
			exportOptions.ImageQuality = 1f;
			exportOptions.ImageResolution = 300f;
			exportOptions.EmbeddedFonts = true;
			exportOptions.StandardPdfFonts = true;
			Report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, pdfFilePath, exportOptions);
			// The history row is written only after the export call returns; if the export throws,
			// no record is written.
			HistoryPrintCls.Insert(_FacMaliCode, savePath, AutenticationCls.usercode, DateTime.Now);
		}

	}

}
