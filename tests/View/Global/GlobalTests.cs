using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Beldeno.PcPosLibrary;
using jalneTix.App_Data;
using Newtonsoft.Json;
using Xunit;

namespace Tests.View.Global
{
    /// <summary>
    /// The global area's jobs on the program's side of the database: settings, roles, SMS,
    /// branches, the sale screen's new part and card terminals. No form is shown; their controls
    /// are reached as the code does.
    /// </summary>
    public class GlobalTests
    {
        /// <summary>
        /// Field searches both public and non-public instance fields because the forms' controls
        /// are private. A misspelled name makes GetField return null and gives a
        /// NullReferenceException, and a wrong control type fails the cast.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Call looks only at non-public instance methods, so a public name gives null and a
        /// NullReferenceException. An exception thrown inside the method arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        [Fact]
        public void Setting_RadioGroupsSavedAndReadBack_PickTheSameButtons()
        {
            // Two forms are used so the read-back side starts from its own untouched radios, not
            // from the ones just checked.
            using (var saved = new global::View.Global.FrmSetting())
            using (var read = new global::View.Global.FrmSetting())
            {
                Field<RadioButton>(saved, "rbPrintOnA5Factor").Checked = true;
                Field<RadioButton>(saved, "rbDuplicatRowsFactorD").Checked = true;
                Field<RadioButton>(saved, "rbTasvieFactorKartkhan").Checked = true;
                // A fresh Settings object collects what the save methods write, so
                // Settings.Default is not touched.
                var setting = new jalneTix.Properties.Settings();
                Call(saved, "SavePrintFactor", setting);
                Call(saved, "SaveDuplicateRowsFactor", setting);
                Call(saved, "SaveTasvieFactor", setting);
                // This choice is set by hand because no save method for it is called here.
                setting.UseLastSellPriceFactorCustomer = true;
                // The three checked radios map to A5, 'D' and 3 respectively.
                Assert.Equal("A5", setting.PrintOnFactor);
                Assert.Equal('D', setting.DuplicateRowsFactor);
                Assert.Equal(3, setting.TasvieFactor);

                // The Show methods read the same settings object back into the second form's
                // radios.
                Call(read, "ShowPrintPaper", setting);
                Call(read, "ShowDuplicateRowsFactor", setting);
                Call(read, "ShowTasvieFactor", setting);
                Call(read, "ShowLastSellPrice", setting);
                Assert.True(Field<RadioButton>(read, "rbPrintOnA5Factor").Checked);
                Assert.True(Field<RadioButton>(read, "rbDuplicatRowsFactorD").Checked);
                Assert.True(Field<RadioButton>(read, "rbTasvieFactorKartkhan").Checked);
                // A customer sell price read back selects the sell radio, not the buy one.
                Assert.True(Field<RadioButton>(read, "rbUseLastSellPriceFactorCustomer").Checked);
                Assert.False(Field<RadioButton>(read, "rbUseLastBuyPriceFactorCustomer").Checked);
            }
        }

        [Fact]
        public void RolePermissions_DisableTheButtonsTheRoleLacks()
        {
            // The permission table is static, so the previous one is kept here and put back in
            // finally.
            var old = AutenticationCls.dtPermission;
            try
            {
                var dt = new DataTable();
                // PermissionTypeCode is an int column and Ins, Del, Up and Show are bool columns.
                foreach (var c in new[] { "PermissionTypeCode", "Ins", "Del", "Up", "Show" }) dt.Columns.Add(c, c == "PermissionTypeCode" ? typeof(int) : typeof(bool));
                // For RoleUser only Up and Show are true, so the asserts expect Add and Del
                // disabled and Up enabled.
                dt.Rows.Add((int)Controller.Enums.PermissionType.RoleUser, false, false, true, true);
                AutenticationCls.dtPermission = dt;
                using (var frm = new global::View.Global.FrmShowRole())
                {
                    Assert.False(Field<Button>(frm, "btnAdd").Enabled);
                    Assert.True(Field<Button>(frm, "btnUp").Enabled);
                    Assert.False(Field<Button>(frm, "btnDel").Enabled);
                }
            }
            finally { AutenticationCls.dtPermission = old; }
        }

        [Fact]
        public void AlarmEdit_SavedWithTheDaysBeforeBoxEmpty_DoesNotThrow()
        {
            using (var frm = new global::View.Global.FrmAlarm(5))
            {
                // An empty days-before box is the input that must not throw when alarm 5 is saved.
                Field<TextBox>(frm, "txtbeforealarm").Text = "";
                // The handler is invoked directly with a null sender and empty args, because
                // reflection raises no click event.
                Call(frm, "btnAdd_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void SmsText_ForACustomer_ShowsItsLengthAndParts()
        {
            using (var frm = new global::View.SMS.FrmSmsText())
            {
                // The length label counts the whole string, line breaks included, and this text
                // fits in one part.
                string text = "فروشگاه" + Environment.NewLine + " آقا/خانم رضایی" + Environment.NewLine + " مانده حساب شما نزد ما 1,250,000 بدهکار است ";
                Field<TextBox>(frm, "txtText").Text = text;
                Assert.Equal(text.Length.ToString(), Field<Label>(frm, "lblLength").Text);
                Assert.Equal("1", Field<Label>(frm, "lblCount").Text);
            }
            // 70 Persian letters fit in one part while 135 need three; 160 Latin letters fit in
            // one part and 161 need two.
            Assert.Equal(1, global::View.SMS.FrmSmsText.SmsCount(new string('ب', 70)));
            Assert.Equal(3, global::View.SMS.FrmSmsText.SmsCount(new string('ب', 135)));
            Assert.Equal(1, global::View.SMS.FrmSmsText.SmsCount(new string('a', 160)));
            Assert.Equal(2, global::View.SMS.FrmSmsText.SmsCount(new string('a', 161)));
        }

        [Fact]
        public void BranchSend_PartsWithAndWithoutPrice_GoWithAPriceTheServiceReads()
        {
            // The service played on loopback at the address the tests' App.config gives the client.
            var listener = new HttpListener();
            // Both branch tests bind this same prefix, which works only because each stops its
            // listener in finally.
            listener.Prefixes.Add("http://127.0.0.1:8737/");
            listener.Start();
            var sent = new System.Collections.Generic.List<string>();
            // The service handles exactly two requests, one per SendPrice call. It keeps the text
            // of each part element in the Sib namespace and answers 30 and then 31, so each result
            // can be matched to its call.
            var service = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    var envelope = new XmlDocument();
                    envelope.Load(context.Request.InputStream);
                    sent.Add(envelope.GetElementsByTagName("part", "Sib")[0].InnerText);
                    byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                        "<UpdatePartPriceResponse xmlns=\"Sib\"><UpdatePartPriceResult>" + (30 + i) + "</UpdatePartPriceResult></UpdatePartPriceResponse></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            try
            {
                var parts = new DataTable();
                parts.Columns.Add("pcode", typeof(long));
                parts.Columns.Add("sellprice", typeof(long));
                parts.Rows.Add(1207L, 450000L);
                // The second row's price is DBNull, the case under test.
                parts.Rows.Add(1208L, DBNull.Value);
                MethodInfo send = typeof(global::View.Global.FrmShowBranch).GetMethod("SendPrice", BindingFlags.Static | BindingFlags.NonPublic);
                // SendPrice is private and static, so it is invoked with a null target and one
                // DataRow; its return value is the UpdatePartPriceResult from the reply.
                Assert.Equal(30, send.Invoke(null, new object[] { parts.Rows[0] }));
                Assert.Equal(31, send.Invoke(null, new object[] { parts.Rows[1] }));
                // Waiting on the service task makes sure both requests were read before sent is
                // examined.
                Assert.True(service.Wait(5000));
                // The part text that was sent is JSON, and it deserializes into the service's Part
                // type.
                var priced = JsonConvert.DeserializeObject<global::VeltaLio.Model.Part>(sent[0]);
                Assert.Equal(1207L, priced.PCode);
                Assert.Equal(450000L, priced.SellPrice);
                // A part without a price goes with 0, which the service's Part reads.
                var unpriced = JsonConvert.DeserializeObject<global::VeltaLio.Model.Part>(sent[1]);
                Assert.Equal(1208L, unpriced.PCode);
                Assert.Equal(0L, unpriced.SellPrice);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void BranchSlips_EachIsSentBeforeInsertHavaleReturns_SoEverySlipGoes()
        {
            // The service played on loopback refuses each slip (id 0), so no row is marked sent.
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8737/");
            listener.Start();
            // The service task writes received while the test thread reads it, hence Interlocked.
            int received = 0;
            var service = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    System.Threading.Interlocked.Increment(ref received);
                    byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                        "<InsertResidBranchResponse xmlns=\"Sib\"><InsertResidBranchResult>0</InsertResidBranchResult></InsertResidBranchResponse></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            try
            {
                // As FrmShowResidHavale sends the unsent slips one after another.
                for (int doc = 1; doc <= 2; doc++)
                {
                    var slip = new Controller.HavaleBranch(doc, 0, 1, 0, DateTime.Today, "1403/01/01", DateTime.Today, "1403/01/01", "-", "-", "-", "",
                        0, (int)Controller.Enums.DocType.ExitBranch, false, false, 1, 1, false, false, new DataTable("list"), 2);
                    // InsertHavale returns false because the service answers id 0.
                    Assert.False(global::System.PartBranch1.InsertHavale(slip));
                    // Right after each call, received equals doc, which shows the request went out
                    // before InsertHavale returned.
                    Assert.Equal(doc, received);
                }
                Assert.True(service.Wait(5000));
            }
            finally
            {
                listener.Stop();
                // The static sending flag is cleared so that later tests do not start with a send
                // marked as running.
                Controller.Utility.isShobehSending = false;
            }
        }

        [Fact]
        public void SaleScreenNewPart_TheNewPartTakesTheCodeTheCashierTyped()
        {
            // As the sale screen's "new part" button opens it (FrmSellFactor.AddNewPart), with the
            // code it then looks the saved part up by.
            using (var frm = new global::View.Part.FrmPart(0, 0, "4711"))
                Assert.Equal("4711", Field<TextBox>(frm, "txtPCodeManual").Text);
        }

        [Fact]
        public void TestPOS_PaysOnAParsianTerminalPlayedOnLoopback()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // the POS object.
            var terminal = new TcpListener(IPAddress.Loopback, 0);
            terminal.Start();
            string request = null;
            var answer = Task.Run(() =>
            {
                using (var c = terminal.AcceptTcpClient())
                {
                    var s = c.GetStream();
                    var buf = new byte[2048];
                    // A single Read is taken as the whole request.
                    int n = s.Read(buf, 0, buf.Length);
                    request = Encoding.GetEncoding(1256).GetString(buf, 0, n);
                    var rs = new BTLV(); rs.AddEntry("RC", "00");
                    var reply = new BTLV(); reply.AddEntry("RS", rs.ToString());
                    string r = reply.ToString();
                    // The reply is framed as four zero-padded length digits followed by the text,
                    // in code page 1256, with RC 00 in its RS entry.
                    var bytes = Encoding.GetEncoding(1256).GetBytes(r.Length.ToString().PadLeft(4, '0') + r);
                    s.Write(bytes, 0, bytes.Length);
                }
            });
            // The device list is static and is restored in finally.
            var old = AutenticationCls.POSDeviceIntancies;
            try
            {
                var pos = new PecPosCls
                {
                    PosSoftType = Controller.Enums.PosSoftwareType.Pec,
                    CommunicationType = Controller.Enums.PosCommunicationType.Lan,
                    IpAddress = "127.0.0.1",
                    LanPort = ((IPEndPoint)terminal.LocalEndpoint).Port
                };
                // The list's one device is this POS, marked connected with code 1, so TestPOSs
                // talks to the loopback terminal.
                AutenticationCls.POSDeviceIntancies = new System.Collections.Generic.List<POSDeviceIntance> { new POSDeviceIntance { POS = pos, isConnected = true, Code = 1 } };
                // The amount goes in with a comma, while the request is checked for 12000 without
                // it.
                string result = global::View.POS.FrmTestPOS.TestPOSs("12,000");
                Assert.True(answer.Wait(5000));
                Assert.Contains("AM", request);
                Assert.Contains("12000", request);
                Assert.Contains("تراکنش با موفقیت انجام شد", result);
            }
            finally
            {
                AutenticationCls.POSDeviceIntancies = old;
                terminal.Stop();
            }
        }

        [Fact]
        public void SendPriceToPos_WithPosSwitchedOff_ClosesTheWaitDialog()
        {
            // Both the device list and IsPosConnected are shared, so they are saved here and
            // restored in finally.
            var old = AutenticationCls.POSDeviceIntancies;
            bool oldConnected = jalneTix.Properties.Settings.Default.IsPosConnected;
            try
            {
                // No devices and IsPosConnected false together make the switched-off case.
                AutenticationCls.POSDeviceIntancies = new System.Collections.Generic.List<POSDeviceIntance>();
                jalneTix.Properties.Settings.Default.IsPosConnected = false;
                // The sale runs on a thread of its own, so a wait dialog left open fails the test
                // instead of hanging the run.
                var sale = new System.Threading.Thread(() => new POSManager().SendPriceToPosPcByAccBankCode("12,000")) { IsBackground = true };
                // STA is set because a WinForms dialog needs a single-threaded apartment.
                sale.SetApartmentState(System.Threading.ApartmentState.STA);
                sale.Start();
                // Join returns false if the sale thread is still blocked after 20 seconds.
                Assert.True(sale.Join(20000));
            }
            finally
            {
                AutenticationCls.POSDeviceIntancies = old;
                jalneTix.Properties.Settings.Default.IsPosConnected = oldConnected;
            }
        }

        [Fact]
        public void AlarmAdd_SavedWithLettersInTheDaysBeforeBox_DoesNotThrow()
        {
            // AlarmCode -1 takes the add path; the add constructor would ask the server for the date.
            using (var frm = new global::View.Global.FrmAlarm(5) { AlarmCode = -1 })
            {
                // Letters in the days-before box are the input that must not throw on the add
                // path.
                Field<TextBox>(frm, "txtbeforealarm").Text = "ab";
                Call(frm, "btnAdd_Click", null, EventArgs.Empty);
            }
        }
    }
}
