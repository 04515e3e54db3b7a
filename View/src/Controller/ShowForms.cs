/*
 * Opens the program's screens behind permission checks, with one static opener per form grouped
 * into nested static classes. Most openers pass a permission type to CheckPermission, which asks
 * Utility for the "Show" right and shows the refusal warning itself. When the right is granted,
 * the opener builds the form, skips display if the constructor already disposed it, shows it modal
 * or modeless with an optional owner, and calls BringToFront. Each opener then hands the form to
 * Utility.ReleaseMemory, returns it to the caller, does both, or does neither. Helper methods map
 * cheque, invoice and bool types to permission types, and a pair of methods queues showing and
 * closing the wait form onto a UI thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
namespace Controller
{
    /// <summary>
    /// Has no fields, so the openers share no state of their own. The only shared thing any of them
    /// reads is Application.OpenForms, which the settings opener and the wait-form closer both use.
    /// </summary>
    public static class ShowForms
    {
        /// <summary>
        /// Central gate for every screen: it asks Utility whether the signed-in user has the "Show"
        /// right for the given permission type. On refusal it shows a modal warning itself, so
        /// callers only test the result and must not warn a second time.
        /// </summary>
        public static bool CheckPermission(Enums.PermissionType Type)
        {
            // Starts as refused and becomes true only when Utility grants the right. A false
            // result and the warning therefore always come together on every path that returns.
            bool Tavizi = false;
            // The rule name "Show" is passed to Utility.CheckPermission; any other right, such as
            // edit or delete, has to be checked elsewhere.
            if (Utility.CheckPermission(Type, "Show")) Tavizi = true;
            else View.MyMessageBox.Show("شما به این قسمت از نرم افزار دسترسی ندارید!", "پیغام", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK, false, false, "");
            // The openers build nothing on false, so a refused user sees only the warning and no
            // form constructor runs.
            return Tavizi;
        }
        #region Part
        /// <summary>
        /// Screens for parts and services. Both part and service screens are gated by the Part
        /// permission.
        /// </summary>
        public static class Part
        {
            /// <summary>
            /// Opens the part form for a group and subgroup. AnbarCode -1 and Pcode "-1" are the
            /// defaults passed when the caller gives no warehouse or part code.
            /// </summary>
            public static void FrmPartDialog(int codeg, int codegs, int AnbarCode = -1, string Pcode = "-1")
            {
                // Declared outside the if so that the single ReleaseMemory call after it covers
                // the refused, disposed and shown paths with one statement.
                View.Part.FrmPart obj = null;
                if (CheckPermission(Enums.PermissionType.Part))
                {
                    // The constructor takes Pcode before AnbarCode, the reverse of this method's
                    // parameter order. A call site that passes both explicitly is unaffected, but
                    // a change to the constructor's order must be mirrored here. The empty string
                    // fills the slot between subgroup and part code.
                    obj = new View.Part.FrmPart(codeg, codegs, "", Pcode, AnbarCode);
                    // A form's constructor may dispose the form itself, for example after its own
                    // error or refusal, so every opener checks IsDisposed before showing it.
                    if (!obj.IsDisposed)
                    {
                        // ShowDialog blocks until the user closes the form, so everything after
                        // it, including the release, runs only once the form is gone.
                        obj.ShowDialog();
                        // ShowDialog has already returned by this point because the form was
                        // closed, so BringToFront no longer has a visible effect.
                        obj.BringToFront();
                    }
                }
                // Also runs when permission was refused, so Utility.ReleaseMemory receives null in
                // that case.
                Utility.ReleaseMemory(obj);
            }
            /// <summary>
            /// Returns the form's IsSave after the dialog closes. It returns 0 when permission is
            /// refused or the constructor disposed the form.
            /// </summary>
            public static int FrmPartDialog(string codep)
            {
                View.Part.FrmPart obj = null;
                if (CheckPermission(Enums.PermissionType.Part))
                {
                    // Unlike the group overload, this opens the form by the string part code codep
                    // and supplies 0 and true for the form's other two arguments.
                    obj = new View.Part.FrmPart(codep, 0, true);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                        // Returning here skips ReleaseMemory on the success path; only the refused
                        // or disposed paths reach it.
                        return obj.IsSave;
                    }
                }
                Utility.ReleaseMemory(obj);
                // Zero is the shared result for "not shown". A caller cannot tell it apart from a
                // form that was shown and closed with IsSave also 0, so any caller that needs the
                // difference must check permission itself.
                return 0;
            }
            /// <summary>
            /// Same contract as the part dialog above, but for the services form: it returns
            /// IsSave, or 0 when the form was not shown.
            /// </summary>
            public static int FrmKhadamatDialog(string codep)
            {
                View.Part.FrmKhadamat obj = null;
                if (CheckPermission(Enums.PermissionType.Part))
                {
                    // Uses the same argument pattern as FrmPartDialog(string): the code followed
                    // by 0 and true. It is also gated by Part rather than by a right of its own.
                    obj = new View.Part.FrmKhadamat(codep, 0, true);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                        // As with the part overload, the shown form leaves through this return and
                        // so never reaches ReleaseMemory.
                        return obj.IsSave;
                    }
                }
                Utility.ReleaseMemory(obj);
                return 0;
            }
            /// <summary>
            /// This group-based services opener takes no part code and returns nothing. The caller
            /// learns neither whether the form was shown nor whether anything was saved.
            /// </summary>
            public static void FrmKhadamatDialog(int codeg, int codegs, int AnbarCode = -1)
            {
                View.Part.FrmKhadamat obj = null;
                if (CheckPermission(Enums.PermissionType.Part))
                {
                    // Arguments go in the order group, subgroup, empty string, AnbarCode.
                    // AnbarCode stays -1 when the caller gives none.
                    obj = new View.Part.FrmKhadamat(codeg, codegs, "", AnbarCode);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                // Runs on all three paths: refused with obj null, disposed by its constructor, or
                // shown and then closed.
                Utility.ReleaseMemory(obj);
            }
            /// <summary>
            /// Returns 1 when the dialog was shown and 0 when permission was refused or the form
            /// disposed itself; the form's own result is not read.
            /// </summary>
            public static int FrmKalaSarieDialog(long HCode)
            {
                View.Part.FrmPartShowFastGroup obj = null;
                // This opener sits in the Part group but uses the KalaieSarie permission, so a
                // user can hold Part without reaching this screen, or the reverse.
                if (CheckPermission(Enums.PermissionType.KalaieSarie))
                {
                    // HCode is a long and goes to the constructor unchanged, with no range check
                    // here.
                    obj = new View.Part.FrmPartShowFastGroup(HCode);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                        // Returning here skips ReleaseMemory for the shown form, the same as the
                        // other value-returning openers in this group.
                        return 1;
                    }
                }
                Utility.ReleaseMemory(obj);
                return 0;
            }

        }

        #endregion
        #region Anbar
        /// <summary>
        /// The openers in this group differ in cleanup. Some release the form after it closes, some
        /// return it so the caller can read it, and some do neither. The owner is honoured only by
        /// the parameterless FrmResidAnbarDialog.
        /// </summary>
        public static class Anbar
        {
            /// <summary>
            /// The form is neither released nor returned here, unlike the other Anbar openers.
            /// </summary>
            public static void FrmAnbarDialog(int codep)
            {
                View.Anbar.FrmAnbar obj = null;
                if (CheckPermission(Enums.PermissionType.Anbar))
                {
                    // codep is an int here, while the part openers take their part code as a
                    // string. A caller moving a code between the two must convert it.
                    obj = new View.Anbar.FrmAnbar(codep);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
            }

            public static void FrmAnbarGardaniDialog(bool pIsEdit)
            {
                // The type is reached through jalneTix.View.Anbar, not the View.Anbar namespace
                // that the other Anbar forms use.
                jalneTix.View.Anbar.FrmAnbarGardani obj = null;
                if (CheckPermission(Enums.PermissionType.AnbarGardani))
                {
                    // pIsEdit is forwarded as given. The opener takes the same steps whether it is
                    // true or false.
                    obj = new jalneTix.View.Anbar.FrmAnbarGardani(pIsEdit);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                Utility.ReleaseMemory(obj);
            }
            /// <summary>
            /// The form is returned after closing so the caller can read what the user entered. It
            /// is null when access is refused, so callers must check before use.
            /// </summary>
            public static View.Anbar.FrmChandAnbar FrmChandAnbarDialog(DataTable dt, bool Update, string PCode)
            {
                View.Anbar.FrmChandAnbar obj = null;
                // This multi-warehouse screen is gated by the Part permission rather than Anbar.
                if (CheckPermission(Enums.PermissionType.Part))
                {
                    // The table, the Update flag and PCode go to the form in the same order as
                    // this method's parameters.
                    obj = new View.Anbar.FrmChandAnbar(dt, Update, PCode);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                // Also returned when the constructor disposed the form, so a non-null result does
                // not prove the form was shown. Callers can test IsDisposed before reading values
                // from it.
                return obj;
            }
            public static void FrmReportAnbarDialog(int code)
            {
                View.Anbar.FrmReportAnbar obj = null;
                if (CheckPermission(Enums.PermissionType.ReportAnbar))
                {
                    // code has no default, so every caller must supply a value. It is passed to
                    // the report form without checks.
                    obj = new View.Anbar.FrmReportAnbar(code);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                // Reached on every path, so the report form is released once the modal call
                // returns.
                Utility.ReleaseMemory(obj);
            }
            public static void FrmResidAnbarDialog(int _RCode, Enums.ResidAnbar RType)
            {
                View.Anbar.FrmResidAnbar obj = null;
                if (CheckPermission(Enums.PermissionType.ResidAnbar))
                {
                    // RType is an Enums.ResidAnbar value, but the opener does not branch on it.
                    // Every RType is gated by the same ResidAnbar permission.
                    obj = new View.Anbar.FrmResidAnbar(_RCode, RType);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                Utility.ReleaseMemory(obj);
            }
            /// <summary>
            /// With no owner, ShowDialog without arguments uses the active window as owner.
            /// </summary>
            public static void FrmResidAnbarDialog(IWin32Window owner = null)
            {
                // No variable is declared outside this if, so once the dialog closes nothing
                // remains to release or return. The form is neither released nor returned.
                if (CheckPermission(Enums.PermissionType.ResidAnbar))
                {
                    View.Anbar.FrmResidAnbar obj = new View.Anbar.FrmResidAnbar();
                    if (!obj.IsDisposed)
                    {
                        // ShowDialog(owner) makes the given window the dialog's owner for as long
                        // as it is open. That window cannot be used until the dialog closes.
                        if (owner != null)
                            obj.ShowDialog(owner);
                        else
                            obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
            }
            /// <summary>
            /// The caller reads the selection from the returned form. The result is null when
            /// access is refused.
            /// </summary>
            public static View.Anbar.FrmSelectAnbar FrmSelectAnbarDialog()
            {
                View.Anbar.FrmSelectAnbar obj = null;
                if (CheckPermission(Enums.PermissionType.Anbar))
                {
                    obj = new View.Anbar.FrmSelectAnbar();
                    if (!obj.IsDisposed)
                    {
                        // The modal call means that any selection is complete by the time the form
                        // is returned below.
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static void FrmShowAnbarDialog()
            {
                View.Anbar.FrmShowAnbar obj = null;
                if (CheckPermission(Enums.PermissionType.Anbar))
                {
                    // The list form is built with no arguments and is released after closing, so
                    // this opener hands the caller nothing to read.
                    obj = new View.Anbar.FrmShowAnbar();
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                Utility.ReleaseMemory(obj);
            }
            public static void FrmShowResidAnbarDialog(int Type)
            {
                if (CheckPermission(Enums.PermissionType.ResidAnbar))
                {
                    // Type is an int handed straight to the form. The opener accepts any value and
                    // gates every value with the same ResidAnbar right.
                    View.Anbar.FrmShowResidAnbar obj = new View.Anbar.FrmShowResidAnbar(Type);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
            }
        }
        #endregion

        #region BackupAndRestoreFolder
        /// <summary>
        /// Neither opener in this group declares obj as null first, because each form is built
        /// unconditionally with no permission gate.
        /// </summary>
        public static class BackupAndRestoreFolder
        {
            /// <summary>
            /// Backup screens are opened with no permission check, so any signed-in user can reach
            /// them.
            /// </summary>
            public static void FrmBackUpDialog()
            {
                // FrmBackUp is neither released nor returned, while FrmBackupRestore below is
                // released once its dialog closes.
                View.BackupAndRestore.FrmBackUp obj = new View.BackupAndRestore.FrmBackUp("");
                if (!obj.IsDisposed)
                {
                    obj.ShowDialog();
                    obj.BringToFront();
                }
            }
            public static void FrmBackupAndRestoreDialog()
            {
                // This form lives in the jalneTix.View.Backup namespace, unlike FrmBackUp in
                // View.BackupAndRestore.
                jalneTix.View.Backup.FrmBackupRestore obj = new jalneTix.View.Backup.FrmBackupRestore();
                if (!obj.IsDisposed)
                {
                    obj.ShowDialog();
                    obj.BringToFront();
                }
                Utility.ReleaseMemory(obj);
            }
        }
        #endregion
        #region BankAccFolder
        /// <summary>
        /// The first three openers share one shape: a nullable code chooses between a loading
        /// constructor and an empty one, and the form is released after it closes. The two list
        /// openers instead return their form and accept an optional owner.
        /// </summary>
        public static class BankAccFolder
        {
            /// <summary>
            /// A null Code opens the form empty; otherwise the code is passed through
            /// Convert.ToInt32 to pick the constructor that loads that record.
            /// </summary>
            public static void FrmBankDialog(int? Code = null)
            {
                View.BankAcc.FrmBank obj = null;
                if (CheckPermission(Enums.PermissionType.Bank))
                {
                    // Code != null is the same test as Code.HasValue. For example, Code 7 goes
                    // through Convert.ToInt32 to the int constructor, while calling with no
                    // argument leaves Code null and builds the empty form.
                    if (Code != null)
                    {
                        // Convert.ToInt32 receives the boxed int and returns it unchanged. It
                        // cannot meet null here, because that case was excluded by the test above.
                        obj = new View.BankAcc.FrmBank(Convert.ToInt32(Code));
                    }
                    else
                        obj = new View.BankAcc.FrmBank();

                    // Both constructor paths meet here, so the disposal check covers the loading
                    // form and the empty form alike.
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                Utility.ReleaseMemory(obj);
            }
            public static void FrmBankAccDialog(int? Code = null)
            {
                View.BankAcc.FrmBankAcc obj = null;
                // Gated by BankAcc, which is a different permission from Bank, the one used by the
                // FrmBank screen.
                if (CheckPermission(Enums.PermissionType.BankAcc))
                {
                    if (Code != null)
                    {
                        // Same conversion as in FrmBankDialog. A Code of 12 reaches the form as
                        // the int 12.
                        obj = new View.BankAcc.FrmBankAcc(Convert.ToInt32(Code));
                    }
                    else
                        obj = new View.BankAcc.FrmBankAcc();

                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                Utility.ReleaseMemory(obj);
            }
            public static void FrmReportBankAccDialog(int? SarfaslCode = null)
            {
                View.BankAcc.FrmReportBankAcc obj = null;

                // The report uses ReportBankiAcc, so a user may open the report without the
                // BankAcc right, or hold BankAcc without reaching the report.
                if (CheckPermission(Enums.PermissionType.ReportBankiAcc))
                {
                    if (SarfaslCode != null)
                    {
                        // A non-null SarfaslCode goes to the int constructor, and null uses the
                        // parameterless one. Either way, the form is released after it closes.
                        obj = new View.BankAcc.FrmReportBankAcc(Convert.ToInt32(SarfaslCode));
                    }
                    else
                        obj = new View.BankAcc.FrmReportBankAcc();

                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                Utility.ReleaseMemory(obj);
            }
            public static View.BankAcc.FrmShowBank FrmShowBankDialog(IWin32Window owner = null)
            {
                View.BankAcc.FrmShowBank obj = null;
                if (CheckPermission(Enums.PermissionType.Bank))
                {
                    // The constructor receives an empty string and false. This list opener returns
                    // the form without releasing it, unlike FrmShowBankAccDialog below.
                    obj = new View.BankAcc.FrmShowBank("", false);
                    if (!obj.IsDisposed)
                    {
                        if (owner != null)
                            obj.ShowDialog(owner);
                        else
                            obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.BankAcc.FrmShowBankAcc FrmShowBankAccDialog(IWin32Window owner = null)
            {
                View.BankAcc.FrmShowBankAcc obj = null;
                if (CheckPermission(Enums.PermissionType.BankAcc))
                {
                    // Unlike FrmShowBank, this constructor takes no arguments.
                    obj = new View.BankAcc.FrmShowBankAcc();
                    if (!obj.IsDisposed)
                    {
                        if (owner != null)
                            obj.ShowDialog(owner);
                        else
                            obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                // The form is passed to ReleaseMemory and still returned, so callers get a form
                // that has already been through release.
                Utility.ReleaseMemory(obj);
                return obj;
            }
        }
        #endregion
        #region CartFolder
        /// <summary>
        /// Holds a single opener, for FrmChandDaryaft.
        /// </summary>
        public static class CartFolder
        {
            /// <summary>
            /// The card-receipt screen is gated by the BankAcc permission. The three totals go to
            /// the form unchanged.
            /// </summary>
            public static View.Cart.FrmChandDaryaft FrmChandDaryaftDialog(DataTable _dt, int _Type, long TotalInsert, long TotalFactor, long TotalCart)
            {
                View.Cart.FrmChandDaryaft obj = null;
                if (CheckPermission(Enums.PermissionType.BankAcc))
                {
                    // The three long totals go in the order TotalInsert, TotalFactor, TotalCart,
                    // matching the parameter order. They share one type, so the compiler would not
                    // catch two of them swapped at a call site.
                    obj = new View.Cart.FrmChandDaryaft(_dt, _Type, TotalInsert, TotalFactor, TotalCart);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                // Returned for the caller to read after the modal dialog closes, or null when
                // access was refused.
                return obj;
            }
        }
        #endregion

        #region CashFolder
        /// <summary>
        /// Each opener here returns its form without releasing it, so the caller holds the only
        /// reference once the form closes. Each returns null on refusal.
        /// </summary>
        public static class CashFolder
        {
            /// <summary>
            /// Opens a new cash record. The form is returned after it closes so callers can read
            /// the result; it is null when access is refused.
            /// </summary>
            public static View.Cash.FrmCash1 FrmCashDialog()
            {
                View.Cash.FrmCash1 obj = null;
                if (CheckPermission(Enums.PermissionType.Cash))
                {
                    obj = new View.Cash.FrmCash1();
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// Mojodi is a string and is handed over without parsing.
            /// </summary>
            public static View.Cash.FrmCash1 FrmCashDialog(string name, int code, string Mojodi, bool IsCash)
            {
                View.Cash.FrmCash1 obj = null;
                if (CheckPermission(Enums.PermissionType.Cash))
                {
                    // name, code, Mojodi and IsCash reach the constructor in the same order in
                    // which they arrive.
                    obj = new View.Cash.FrmCash1(name, code, Mojodi, IsCash);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// Follows the same nullable-code pattern as the bank report, but the form is returned
            /// instead of released.
            /// </summary>
            public static View.Cash.FrmReportCash FrmReportCashDialog(int? CashCode = null)
            {
                View.Cash.FrmReportCash obj = null;
                if (CheckPermission(Enums.PermissionType.ReportCash))
                {
                    if (CashCode != null)
                    {
                        // For example, CashCode 3 calls the int constructor with 3, while an
                        // omitted CashCode calls the parameterless constructor.
                        obj = new View.Cash.FrmReportCash(Convert.ToInt32(CashCode));
                    }
                    else
                        obj = new View.Cash.FrmReportCash();

                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cash.FrmShowCash FrmShowCashDialog()
            {
                View.Cash.FrmShowCash obj = null;
                if (CheckPermission(Enums.PermissionType.Cash))
                {
                    // Gated by the same Cash permission as the record opener, so one right grants
                    // both the list and the record screens.
                    obj = new View.Cash.FrmShowCash();
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
        }
        #endregion

        #region ChequeFolder
        /// <summary>
        /// Openers that take a numeric cheque type derive their permission through
        /// CheckPermissionChequeType. The rest use a fixed permission such as ChDaste or BankAcc,
        /// or choose between the two aval rights from a bool. Every opener in this group returns
        /// its form and none releases it.
        /// </summary>
        public static class ChequeFolder
        {
            public static View.Cheque.FrmChDaste FrmChDasteDialog(int code, bool update)
            {
                View.Cheque.FrmChDaste obj = null;
                if (CheckPermission(Enums.PermissionType.ChDaste))
                {
                    // update is passed as given. The opener does not branch on it, so viewing and
                    // updating need the same ChDaste right.
                    obj = new View.Cheque.FrmChDaste(code, update);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// The permission follows the cheque type through CheckPermissionChequeType, so
            /// received and paid cheques are checked against different rights.
            /// </summary>
            public static View.Cheque.FrmCheque FrmNewChequeDialog(byte type, string customer, long remind, DataTable dt, int code = 0, string date = "")
            {
                View.Cheque.FrmCheque obj = null;
                // For example, type 2 yields ChequePardakhti here, while any other value,
                // including 0, yields ChequeDaryafti.
                Enums.PermissionType permissionType = CheckPermissionChequeType(type);
                if (CheckPermission(permissionType))
                {
                    // code defaults to 0 and date to the empty string. Both are forwarded even
                    // when they are left at those defaults.
                    obj = new View.Cheque.FrmCheque(type, customer, remind, dt, code, date);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmCheque FrmChequeDialog(byte type, DataTable dtC, int ChequeCode = -1)
            {
                View.Cheque.FrmCheque obj = null;
                Enums.PermissionType permissionType = CheckPermissionChequeType(type);
                if (CheckPermission(permissionType))
                {
                    // ChequeCode defaults to -1, and that value is passed on when the caller names
                    // no cheque.
                    obj = new View.Cheque.FrmCheque(type, dtC, ChequeCode);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmCheque FrmChequeDialog(byte type, string customer, int chequecode)
            {
                View.Cheque.FrmCheque obj = null;
                Enums.PermissionType permissionType = CheckPermissionChequeType(type);
                if (CheckPermission(permissionType))
                {
                    // The empty string fills the constructor's last slot, so these three arguments
                    // reach a four-argument constructor.
                    obj = new View.Cheque.FrmCheque(type, customer, chequecode, "");
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmCheque FrmChequeDialog(byte type, string customer, long remind, DataTable dt, int code)
            {
                View.Cheque.FrmCheque obj = null;
                Enums.PermissionType permissionType = CheckPermissionChequeType(type);
                if (CheckPermission(permissionType))
                {
                    // Behaves like FrmNewChequeDialog, except that code is required and date is
                    // fixed to the empty string.
                    obj = new View.Cheque.FrmCheque(type, customer, remind, dt, code, "");
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmCheque FrmChequeDialog(bool kharji, byte type, int code, DataTable dt, long remind)
            {
                View.Cheque.FrmCheque obj = null;
                Enums.PermissionType permissionType = CheckPermissionChequeType(type);
                if (CheckPermission(permissionType))
                {
                    // kharji comes first in the constructor call. Together with the parameter
                    // types, this sets which constructor is chosen among the several FrmCheque
                    // overloads.
                    obj = new View.Cheque.FrmCheque(kharji, type, code, dt, remind);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// Maps a cheque type byte to its permission: 1 gives ChequeDaryafti, 2 gives
            /// ChequePardakhti, and every other value falls back to ChequeDaryafti. For example,
            /// type 3 is checked against the received-cheque right.
            /// </summary>
            public static Enums.PermissionType CheckPermissionChequeType(byte type)
            {
                // Every branch of the switch assigns the value again, so this starting value is
                // never the one returned.
                Enums.PermissionType permissionType = Enums.PermissionType.ChequeDaryafti;
                switch (type)
                {
                    case 1:
                        permissionType = Enums.PermissionType.ChequeDaryafti;
                        break;
                    case 2:
                        permissionType = Enums.PermissionType.ChequePardakhti;
                        break;
                    default:
                        permissionType = Enums.PermissionType.ChequeDaryafti;
                        break;
                }
                return permissionType;
            }
            public static View.Cheque.FrmSelectBankAccCash FrmSelectBankAccCashDialog(bool bank, bool pos = false, IWin32Window owner = null)
            {
                View.Cheque.FrmSelectBankAccCash obj = null;
                if (CheckPermission(Enums.PermissionType.BankAcc))
                {
                    // bank and pos are forwarded, and pos defaults to false. The BankAcc gate
                    // applies whatever value bank has.
                    obj = new View.Cheque.FrmSelectBankAccCash(bank, pos);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmShowChDaste FrmShowChDasteDialog()
            {
                View.Cheque.FrmShowChDaste obj = null;
                if (CheckPermission(Enums.PermissionType.ChDaste))
                {
                    // The constructor's only argument is fixed to false, so callers cannot vary it
                    // through this opener.
                    obj = new View.Cheque.FrmShowChDaste(false);
                    if (!obj.IsDisposed)
                    {
                        obj.ShowDialog();
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmShowCheque FrmShowChequeDialog(DataTable dt, long remind, bool kharji, int chtype, IWin32Window owner = null)
            {
                View.Cheque.FrmShowCheque obj = null;
                // Convert.ToByte throws OverflowException when chtype is outside 0 to 255, before
                // any permission check.
                Enums.PermissionType permissionType = CheckPermissionChequeType(Convert.ToByte(chtype));
                if (CheckPermission(permissionType))
                {
                    // The form gets the original int chtype, while only its byte conversion is
                    // used for the permission. The -1 fills the last constructor slot.
                    obj = new View.Cheque.FrmShowCheque(dt, remind, kharji, chtype, -1);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Cheque.FrmShowEditStateCheque FrmShowEditStateChequeDialog(int ChTypeCode, IWin32Window owner = null)
            {
                View.Cheque.FrmShowEditStateCheque obj = null;
                // The same byte conversion applies here: a ChTypeCode outside 0 to 255 throws
                // instead of falling back to the default permission.
                Enums.PermissionType permissionType = CheckPermissionChequeType(Convert.ToByte(ChTypeCode));
                if (CheckPermission(permissionType))
                {
                    // The form receives the original int ChTypeCode, not the byte used to choose
                    // the permission.
                    obj = new View.Cheque.FrmShowEditStateCheque(ChTypeCode);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// Type false needs ChequeDAval and true needs ChequePAval. The owner argument is
            /// accepted but not used, and IsDisposed is not checked before showing.
            /// </summary>
            public static View.Cheque.FrmShowChequeAval FrmChequeAvalDialog(bool Type, IWin32Window owner = null)
            {
                View.Cheque.FrmShowChequeAval obj = null;
                // Starts at ChequeDAval and switches only when Type is true, so the bool picks one
                // of exactly two permissions.
                Enums.PermissionType permissionType = Enums.PermissionType.ChequeDAval;
                if (Type)
                    permissionType = Enums.PermissionType.ChequePAval;
                if (CheckPermission(permissionType))
                {
                    obj = new View.Cheque.FrmShowChequeAval(Type);
                    obj.ShowDialog();
                }
                return obj;
            }
            public static View.Cheque.FrmShowChequeZemanati FrmChequeZemanatiDialog(bool Type, IWin32Window owner = null)
            {
                View.Cheque.FrmShowChequeZemanati obj = null;
                // This uses the same two permissions as the aval cheque screen, so both screens
                // are granted or refused together.
                Enums.PermissionType permissionType = Enums.PermissionType.ChequeDAval;
                if (Type)
                    permissionType = Enums.PermissionType.ChequePAval;
                if (CheckPermission(permissionType))
                {
                    // Type is forwarded unchanged. As in the aval opener, the form is shown modal
                    // with no owner and without an IsDisposed check.
                    obj = new View.Cheque.FrmShowChequeZemanati(Type);
                    obj.ShowDialog();
                }
                return obj;
            }
        }

        #endregion
        #region CustomerFolder
        /// <summary>
        /// Every customer opener returns its form. FrmCustomer, FrmGroup and the select forms are
        /// modal, while FrmSabegheCustomer, FrmShowCustomer and FrmShowGroup are modeless and still
        /// open when returned.
        /// </summary>
        public static class CustomerFolder
        {
            /// <summary>
            /// A non-empty name takes priority and opens the form with the name and Tel; CCode is
            /// used only when the name is empty.
            /// </summary>
            public static View.Customer.FrmCustomer FrmCustomerDialog(int? CCode = null, IWin32Window owner = null, string LNameFName = "", string Tel = "")
            {
                View.Customer.FrmCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    // Both sides test the empty string, so a null name is treated as present and
                    // goes down the name branch.
                    if (LNameFName != "" && LNameFName != string.Empty)
                    {
                        obj = new View.Customer.FrmCustomer(LNameFName, Tel);
                    }
                    else
                    {
                        if (CCode != null)
                        {
                            obj = new View.Customer.FrmCustomer(Convert.ToInt32(CCode));
                        }
                        else
                            obj = new View.Customer.FrmCustomer();
                    }
                    // All three constructor paths reach this check, so a form that disposed itself
                    // in any of them is returned unshown.
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// The Gold variant passes _CType ahead of the code in both constructors. Unlike
            /// FrmCustomerDialog, it has no name path.
            /// </summary>
            public static View.Customer.FrmCustomer FrmCustomerGoldDialog(Enums.CustomerType _CType, int? CCode = null, IWin32Window owner = null)
            {
                View.Customer.FrmCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    if (CCode != null)
                    {
                        obj = new View.Customer.FrmCustomer(_CType,Convert.ToInt32(CCode));
                    }
                    else
                        obj = new View.Customer.FrmCustomer(_CType);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Customer.FrmGroup FrmGroupDialog(IWin32Window owner = null)
            {
                View.Customer.FrmGroup obj = null;
                if (CheckPermission(Enums.PermissionType.CGroup))
                {
                    // -1 is the only argument FrmGroup gets here. This opener offers no way to
                    // open a chosen group.
                    obj = new View.Customer.FrmGroup(-1);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// Shown modeless with Show, so this returns while the form is still open and the
            /// caller must not dispose it.
            /// </summary>
            public static View.Customer.FrmSabegheCustomer FrmSabegheCustomerDialog(int CCode, IWin32Window owner = null)
            {
                View.Customer.FrmSabegheCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    obj = new View.Customer.FrmSabegheCustomer(CCode);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        // This runs right after Show, while the history form is open and modeless.
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Customer.FrmSelectCustomer FrmSelectCustomerDialog(IWin32Window owner = null)
            {
                View.Customer.FrmSelectCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    obj = new View.Customer.FrmSelectCustomer();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// The three select overloads differ only in what they pass to FrmSelectCustomer:
            /// nothing, a string, or an Enums.FacType. All three use the Customer permission and
            /// are modal.
            /// </summary>
            public static View.Customer.FrmSelectCustomer FrmSelectCustomerDialog(string str, IWin32Window owner = null)
            {
                View.Customer.FrmSelectCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    obj = new View.Customer.FrmSelectCustomer(str);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Customer.FrmSelectCustomer FrmSelectCustomerDialog(Enums.FacType fType, IWin32Window owner = null)
            {
                View.Customer.FrmSelectCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    // fType is handed to the select form as given; the opener does not use it to
                    // choose a permission.
                    obj = new View.Customer.FrmSelectCustomer(fType);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Customer.FrmShowCustomer FrmShowCustomerDialog(IWin32Window owner = null)
            {
                View.Customer.FrmShowCustomer obj = null;
                if (CheckPermission(Enums.PermissionType.Customer))
                {
                    // Modeless, like the history form, so the returned list form is still open
                    // while the caller continues.
                    obj = new View.Customer.FrmShowCustomer();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Customer.FrmShowGroup FrmShowGroupDialog(IWin32Window owner = null)
            {
                View.Customer.FrmShowGroup obj = null;
                // Gated by CGroup, like FrmGroupDialog, rather than by Customer.
                if (CheckPermission(Enums.PermissionType.CGroup))
                {
                    obj = new View.Customer.FrmShowGroup();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
        }
        #endregion

        #region DarHazFolder
        /// <summary>
        /// Both overloads use DarHazType and return the form. The parameterless one waits for the
        /// form to close, while the other returns while it is open.
        /// </summary>
        public static class DarHazFolder
        {
            public static View.DarHaz.FrmDarHaz FrmDarHazDialog(IWin32Window owner = null)
            {
                View.DarHaz.FrmDarHaz obj = null;
                if (CheckPermission(Enums.PermissionType.DarHazType))
                {
                    obj = new View.DarHaz.FrmDarHaz();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// Unlike the parameterless overload, this one shows the form modeless.
            /// </summary>
            public static View.DarHaz.FrmDarHaz FrmDarHazDialog(int code, String name, string type, IWin32Window owner = null)
            {
                View.DarHaz.FrmDarHaz obj = null;
                if (CheckPermission(Enums.PermissionType.DarHazType))
                {
                    // code, name and type go in unchanged. name is declared with the String alias,
                    // which is the same type as string.
                    obj = new View.DarHaz.FrmDarHaz(code, name, type);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
        }
        #endregion

        #region FactorFolder
        /// <summary>
        /// Invoice openers come in two kinds. Those given a FacType derive their permission through
        /// CheckPermissionFactorType, and those given a FacMaliCode build the form with no
        /// permission check. The remaining openers use a fixed permission or none.
        /// </summary>
        public static class FactorFolder
        {
            /// <summary>
            /// Opens a new invoice of the given type, with the permission derived from that type.
            /// Both branches of flag call the same Show, so flag and isDel do not change the
            /// behaviour.
            /// </summary>
            public static View.Factor.FrmFactor FrmFactorDialog(Enums.FacType fmType, bool _FrmShowFactor = false, IWin32Window owner = null, bool flag = false, bool isDel = false)
            {
                View.Factor.FrmFactor obj = null;
                // For example, FacType.Kharid gives FactorKharid here, and a type the switch does
                // not list gives FactorForosh.
                Enums.PermissionType permissionType = CheckPermissionFactorType(fmType);
                if (CheckPermission(permissionType))
                {

                    // Only fmType and _FrmShowFactor come from the caller. The two nulls and the
                    // trailing false fill the constructor's other slots.
                    obj = new View.Factor.FrmFactor(fmType, null, _FrmShowFactor, null, false);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                        {
                            if (flag)
                                obj.Show();
                            else
                                obj.Show();
                        }
                        else
                            if (!flag)
                            obj.Show(owner);
                        else
                            obj.Show(owner);
                        // Show has already returned by this point, so the invoice is open and
                        // modeless when this form is returned.
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// This is the modal variant; the Tarazoo object goes straight to the form, and flag
            /// again makes no difference.
            /// </summary>
            public static View.Factor.FrmFactor FrmFactor(Enums.FacType fmType, jalneTix.App_Data.Tarazoo.Tarazoo pTarazoo, IWin32Window owner = null, bool flag = false)
            {
                View.Factor.FrmFactor obj = null;
                Enums.PermissionType permissionType = CheckPermissionFactorType(fmType);
                if (CheckPermission(permissionType))
                {

                    // pTarazoo goes into the slot that the modeless overload fills with null, and
                    // _FrmShowFactor is fixed to false.
                    obj = new View.Factor.FrmFactor(fmType, pTarazoo, false, null, false);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                        {
                            if (flag)
                                obj.ShowDialog();
                            else
                                obj.ShowDialog();
                        }
                        else
                            if (!flag)
                            obj.ShowDialog(owner);
                        else
                            obj.ShowDialog(owner);
                        // Runs after the modal dialog has closed, so the caller gets the form only
                        // once the user is done with it.
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// Opens an existing invoice by FacMaliCode without any permission check; the type is
            /// fixed to UnSaveForosh.
            /// </summary>
            public static View.Factor.FrmFactor FrmFactorDialog(int FacMaliCode, bool EnableUpdate = true, bool IsPreFac = false, bool IsPreFacKarid = false, IWin32Window owner = null, string LNameFName = "", string Tel = "")
            {
                View.Factor.FrmFactor obj = null;
                // LNameFName and Tel reach the constructor right after the three bools. In this
                // method's parameter list, owner sits between them, so the two orders differ.
                obj = new View.Factor.FrmFactor(FacMaliCode, EnableUpdate, IsPreFac, IsPreFacKarid, LNameFName, Tel, Enums.FacType.UnSaveForosh, false);
                if (!obj.IsDisposed)
                {
                    if (owner == null)
                        obj.ShowDialog();
                    else
                        obj.ShowDialog(owner);
                    obj.BringToFront();
                }
                Utility.ReleaseMemory(obj);
                // As with FrmShowBankAccDialog, the form is passed to ReleaseMemory and then still
                // returned.
                return obj;
            }
            /// <summary>
            /// With _DontShow set, the form is built but never shown, so the constructor's own work
            /// runs while the caller gets the form back.
            /// </summary>
            public static View.Factor.FrmFactor FrmFactorDialog(int FacMaliCode, string takhfif, bool EnableUpdate = true, bool IsPreFac = false, IWin32Window owner = null, bool _DontShow = false, bool _iskhadamati = false)
            {
                View.Factor.FrmFactor obj = null;
                // _iskhadamati is placed after IsPreFac in the constructor call, and the trailing
                // false is fixed.
                obj = new View.Factor.FrmFactor(FacMaliCode, takhfif, EnableUpdate, IsPreFac,_iskhadamati, false);
                // For example, _DontShow true with a live form skips display but still reaches
                // ReleaseMemory and the return. A form its constructor disposed is likewise
                // skipped.
                if (!obj.IsDisposed && !_DontShow)
                {
                    if (owner == null)
                        obj.ShowDialog();
                    else
                        obj.ShowDialog(owner);
                    obj.BringToFront();
                }
                Utility.ReleaseMemory(obj);
                return obj;
            }
            public static View.Factor.FrmGetPreFactorDate FrmGetPreFactorDateDialog(IWin32Window owner = null)
            {
                View.Factor.FrmGetPreFactorDate obj = null;
                // No permission check is made. The date form is built for any caller and returned
                // whether or not it was displayed.
                obj = new View.Factor.FrmGetPreFactorDate();
                if (!obj.IsDisposed)
                {
                    if (owner == null)
                        obj.ShowDialog();
                    else
                        obj.ShowDialog(owner);
                    obj.BringToFront();
                }
                return obj;
            }
            public static View.Factor.FrmReportFactor FrmReportFactorDialog(IWin32Window owner = null)
            {
                View.Factor.FrmReportFactor obj = null;
                if (CheckPermission(Enums.PermissionType.ReportFactor))
                {
                    // Gated by ReportFactor alone, independent of the per-type invoice rights.
                    obj = new View.Factor.FrmReportFactor();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// Display is delegated to EnterFrm, so the owner argument is not used here.
            /// </summary>
            public static View.Factor.FrmShowFactor FrmShowFactorDialog(Enums.FacType fmType, IWin32Window owner = null)
            {
                View.Factor.FrmShowFactor obj = null;
                // Permission comes from fmType just as in FrmFactorDialog, so the list and the
                // invoice screen of one type share a single right.
                Enums.PermissionType permissionType = CheckPermissionFactorType(fmType);
                if (CheckPermission(permissionType))
                {

                    // The form gets fmType and a fixed false. EnterFrm is then called with no
                    // arguments.
                    obj = new View.Factor.FrmShowFactor(fmType, false);
                    obj.EnterFrm();
                }
                return obj;
            }
            public static View.Factor.FrmShowPreFactor FrmShowPreFactorDialog(IWin32Window owner = null)
            {
                View.Factor.FrmShowPreFactor obj = null;
                // FrmShowPreFactor and FrmShowPreFactorKharid both use FactorSefareshat, the
                // permission that PreFac also maps to.
                if (CheckPermission(Enums.PermissionType.FactorSefareshat))
                {

                    obj = new View.Factor.FrmShowPreFactor();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Factor.FrmShowPreFactorKharid FrmShowPreFactorKharidDialog(IWin32Window owner = null)
            {
                View.Factor.FrmShowPreFactorKharid obj = null;
                if (CheckPermission(Enums.PermissionType.FactorSefareshat))
                {

                    obj = new View.Factor.FrmShowPreFactorKharid();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// Maps an invoice type to its permission; PreFac uses FactorSefareshat, and any type
            /// not listed falls back to FactorForosh.
            /// </summary>
            public static Enums.PermissionType CheckPermissionFactorType(Enums.FacType fmType)
            {
                // Each case assigns again, so this starting value only mirrors the default branch.
                Enums.PermissionType permissionType = Enums.PermissionType.FactorForosh;
                // For example, Zayeat maps to FactorZayeat and BargashtAzForosh to
                // FactorBargashtAzForosh. UnSaveForosh, which the FacMaliCode opener uses, is not
                // listed and so falls to FactorForosh.
                switch (fmType)
                {
                    case Enums.FacType.Forosh:
                        permissionType = Enums.PermissionType.FactorForosh;
                        break;
                    case Enums.FacType.Kharid:
                        permissionType = Enums.PermissionType.FactorKharid;
                        break;
                    case Enums.FacType.BargashtAzKharid:
                        permissionType = Enums.PermissionType.FactorBargashtAzKharid;
                        break;
                    case Enums.FacType.BargashtAzForosh:
                        permissionType = Enums.PermissionType.FactorBargashtAzForosh;
                        break;
                    case Enums.FacType.Zayeat:
                        permissionType = Enums.PermissionType.FactorZayeat;
                        break;
                    case Enums.FacType.PreFac:
                        permissionType = Enums.PermissionType.FactorSefareshat;
                        break;
                    default:
                        permissionType = Enums.PermissionType.FactorForosh;
                        break;
                }
                return permissionType;
            }
        }


        #endregion
        #region FactorDeletedFolder
        /// <summary>
        /// Holds a single opener, which makes no permission check before opening a deleted invoice.
        /// </summary>
        public static class FactorDeletedFolder
        {
            /// <summary>
            /// Shows the deleted invoice modeless and then calls ReleaseMemory on it while it is
            /// still open.
            /// </summary>
            public static View.Factor.FrmFactorDeleted FrmFactorDeletedDialog(int FacMaliCode, IWin32Window owner = null)
            {
                View.Factor.FrmFactorDeleted obj = null;
                // FacMaliCode goes to the constructor as given, and there is no other constructor
                // choice.
                obj = new View.Factor.FrmFactorDeleted(FacMaliCode);
                if (!obj.IsDisposed)
                {
                    if (owner == null)
                        obj.Show();
                    else
                        obj.Show(owner);
                    obj.BringToFront();
                }
                Utility.ReleaseMemory(obj);
                return obj;
            }
        }
        #endregion

        #region GlobalFolder
        /// <summary>
        /// Most openers here show their form modeless. FrmBranch, FrmShowUser and FrmUser are
        /// modal, and the login, validate-event and wait forms are built without a permission
        /// check.
        /// </summary>
        public static class GlobalFolder
        {
            public static View.Global.FrmChangePass FrmChangePasswordDialog(IWin32Window owner = null)
            {
                View.Global.FrmChangePass obj = null;
                // ChangePassword is checked like any other screen right, so a user without it
                // cannot reach this form.
                if (CheckPermission(Enums.PermissionType.ChangePassword))
                {
                    obj = new View.Global.FrmChangePass();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Global.FrmBranch FrmBranchDialog(short code, IWin32Window owner = null)
            {
                View.Global.FrmBranch obj = null;
                // FrmBranch, FrmShowBranch and FrmSelectBranch all use ShowBranch, so one right
                // grants every branch screen.
                if (CheckPermission(Enums.PermissionType.ShowBranch))
                {
                    // code is a short here, unlike the int codes the other openers take.
                    obj = new View.Global.FrmBranch(code);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmShowBranch FrmShowBranchDialog(IWin32Window owner = null)
            {
                View.Global.FrmShowBranch obj = null;
                if (CheckPermission(Enums.PermissionType.ShowBranch))
                {
                    obj = new View.Global.FrmShowBranch();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmSelectBranch FrmSelectBranchDialog(int Formul, IWin32Window owner = null)
            {
                View.Global.FrmSelectBranch obj = null;
                if (CheckPermission(Enums.PermissionType.ShowBranch))
                {
                    // Formul is handed to the form. The select form is modeless, so any choice in
                    // it is made after this method has returned.
                    obj = new View.Global.FrmSelectBranch(Formul);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Global.FrmShowBranch FrmShowBranchDialog(DataTable dtInfosend, IWin32Window owner = null)
            {
                View.Global.FrmShowBranch obj = null;
                if (CheckPermission(Enums.PermissionType.ShowBranch))
                {
                    // dtInfosend is passed to the list form. Otherwise this overload matches the
                    // parameterless one.
                    obj = new View.Global.FrmShowBranch(dtInfosend);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// The login form is opened without a permission check, since no user is signed in yet.
            /// </summary>
            public static View.Global.FrmLoginNew FrmLoginDialog(IWin32Window owner = null)
            {
                View.Global.FrmLoginNew obj = null;

                // Built unconditionally, so the returned form is never null.
                obj = new View.Global.FrmLoginNew();
                if (!obj.IsDisposed)
                {
                    if (owner == null)
                        obj.Show();
                    else
                        obj.Show(owner);
                    obj.BringToFront();
                }

                return obj;
            }
            public static View.Global.FrmLogs FrmLogsDialog(IWin32Window owner = null)
            {
                View.Global.FrmLogs obj = null;
                if (CheckPermission(Enums.PermissionType.FormLogs))
                {
                    // Gated by FormLogs and shown modeless.
                    obj = new View.Global.FrmLogs();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmSetting FrmSettingDialog(IWin32Window owner = null)
            {
                View.Global.FrmSetting obj = null;
                if (CheckPermission(Enums.PermissionType.FormSetting))
                {
                    // An existing FrmSetting is found by form name. When one is already open, a
                    // new instance is still built but never shown, and that unshown instance is
                    // returned.
                    Form tmpPcPos = Application.OpenForms["FrmSetting"];

                    // The constructor runs before the open-form test takes effect, so a new
                    // instance is built even when one is already open.
                    obj = new View.Global.FrmSetting();
                    if (!obj.IsDisposed && tmpPcPos == null)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmSettingUser FrmUserSettingDialog(IWin32Window owner = null)
            {
                View.Global.FrmSettingUser obj = null;
                if (CheckPermission(Enums.PermissionType.UserSetting))
                {
                    // Gated by UserSetting, a right separate from FormSetting.
                    obj = new View.Global.FrmSettingUser();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmShowRole FrmRoleUserDialog(IWin32Window owner = null)
            {
                View.Global.FrmShowRole obj = null;
                if (CheckPermission(Enums.PermissionType.RoleUser))
                {
                    // Gated by RoleUser and shown modeless.
                    obj = new View.Global.FrmShowRole();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmShowUser FrmShowUserDialog(IWin32Window owner = null)
            {
                View.Global.FrmShowUser obj = null;
                if (CheckPermission(Enums.PermissionType.User))
                {
                    obj = new View.Global.FrmShowUser();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmUser FrmUserDialog(int UserCode, IWin32Window owner = null)
            {
                View.Global.FrmUser obj = null;
                if (CheckPermission(Enums.PermissionType.User))
                {
                    // UserCode is forwarded unchanged to the modal user form.
                    obj = new View.Global.FrmUser(UserCode);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Global.FrmValidateEvent FrmValidateEventDialog(int _type, IWin32Window owner = null)
            {
                View.Global.FrmValidateEvent obj = null;

                // _type goes to the constructor with no permission gate, and the form is always
                // built and returned.
                obj = new View.Global.FrmValidateEvent(_type);
                if (!obj.IsDisposed)
                {
                    if (owner == null)
                        obj.Show();
                    else
                        obj.Show(owner);
                    obj.BringToFront();
                }

                return obj;
            }
            /// <summary>
            /// Creates the wait form at once but defers showing it to the UI message loop, so the
            /// caller can return the form and start its long work; the form takes the cancellation
            /// source, so it may cancel the work, and callers must keep their own reference to
            /// close or cancel it later.
            /// </summary>
            public static View.Global.PleaseWait ShowPleaseWaitDialog(System.Threading.CancellationTokenSource cts, IWin32Window owner = null)
            {
                // Built on the calling thread before any queuing, so frm is never null and can be
                // returned even though the show is deferred.
                View.Global.PleaseWait frm = new View.Global.PleaseWait(cts);
                // The owner is cast to Form for BeginInvoke, so an owner that is some other
                // IWin32Window throws InvalidCastException here.
                if (owner != null)
                {
                    ((Form)owner).BeginInvoke(new MethodInvoker(delegate
                {
                    // The queued delegate may run after the form has been closed or disposed, so
                    // the state is checked again at run time rather than trusting the check made
                    // when it was queued.
                    if (!frm.IsDisposed)
                    {
                        // TopLevel and TopMost are set when the form is shown, so the wait form
                        // stays above other windows.
                        frm.TopLevel = true;
                        frm.TopMost = true;
                        // Show(owner) makes the wait form owned by that window, so it is minimized
                        // and closed along with its owner.
                        frm.Show(owner);
                    }
                }));
                }
                else
                {
                    // With no current context, for example on a worker thread, a plain
                    // SynchronizationContext is used; its Post queues the delegate to the thread
                    // pool instead of the UI thread, so the form would be shown from a pool
                    // thread.
                    var context = System.Threading.SynchronizationContext.Current ?? new System.Threading.SynchronizationContext();
                    // The context is never null at this point because of the fallback above; the
                    // null-conditional call has no effect.
                    context?.Post(state =>
                    {
                        if (!frm.IsDisposed)
                        {
                            frm.TopLevel = true;
                            frm.TopMost = true;
                            // Without an owner, the form is shown unowned.
                            frm.Show();
                        }
                    },
                    null);
                }
                // These calls run right away on the caller's thread, usually before the queued
                // Show has happened, so they act on a form that is not yet visible.
                if (!frm.IsDisposed)
                {
                    frm.BringToFront();
                    frm.Refresh();
                }
                // May be returned before the deferred show has run, so callers cannot assume
                // Visible is true yet.
                return frm;
            }
            /// <summary>
            /// Closing is queued the same way as showing, so when both are posted to the same UI
            /// thread the close runs after any pending show.
            /// </summary>
            public static void ClosePleaseWaitDialog(IWin32Window owner = null)
            {
                // As in ShowPleaseWaitDialog, the owner must be a Form or the cast throws.
                if (owner != null)
                {
                    ((Form)owner).BeginInvoke(new MethodInvoker(delegate
                    {
                        // Only the first open PleaseWait found is closed through CloseForm;
                        // another open instance whose Name is "PleaseWait" is then also closed.
                        // Further wait forms stay open.
                        if (Application.OpenForms.OfType<View.Global.PleaseWait>().Any())
                        {
                            // FirstOrDefault cannot return null here, because Any was just true on
                            // the same thread.
                            Application.OpenForms.OfType<View.Global.PleaseWait>().FirstOrDefault().CloseForm();
                            // The lookup by name returns null when no open form has that Name, and
                            // the null check covers that case.
                            View.Global.PleaseWait NewFrmPleaseWait = (View.Global.PleaseWait)Application.OpenForms["PleaseWait"];
                            if ((NewFrmPleaseWait != null) && !NewFrmPleaseWait.IsDisposed)
                                NewFrmPleaseWait.Close();
                        }
                    }));
                }
                else
                {
                    // With no current context, for example on a worker thread, the close is
                    // queued through an open form so it still runs on the UI thread.
                    var context = System.Threading.SynchronizationContext.Current;
                    // Both dispatch routes below use this one callback, so the close logic in this
                    // branch is written once.
                    System.Threading.SendOrPostCallback closeCallback = state =>
                    {
                        if (Application.OpenForms.OfType<View.Global.PleaseWait>().Any())
                        {
                            Application.OpenForms.OfType<View.Global.PleaseWait>().FirstOrDefault().CloseForm();
                            View.Global.PleaseWait NewFrmPleaseWait = (View.Global.PleaseWait)Application.OpenForms["PleaseWait"];
                            if ((NewFrmPleaseWait != null) && !NewFrmPleaseWait.IsDisposed)
                                NewFrmPleaseWait.Close();
                        }
                    };
                    // On a UI thread, Current is the Windows Forms context, so Post runs the close
                    // there on a later message.
                    if (context != null)
                        context.Post(closeCallback, null);
                    else
                    {
                        // BeginInvoke needs a created handle, so this picks the first open form
                        // that has one and is not disposed. When none qualifies, uiForm is null
                        // and no close is queued.
                        Form uiForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
                        // The single null element becomes the callback's state argument.
                        uiForm?.BeginInvoke(closeCallback, new object[] { null });
                    }
                }
                // This runs at once, before the queued close, so the owner is enabled while the
                // wait form may still be visible for a moment. It also assumes callers disabled
                // the owner while waiting.
                if (owner != null)
                    ((Form)owner).Enabled = true;
            }
        }
        #endregion
        #region MaliFolder
        /// <summary>
        /// Every Mali opener returns its form. The FrmMali overloads all use DaryaftPardakht, and
        /// only the parameterless one shows its form modal.
        /// </summary>
        public static class MaliFolder
        {
            public static View.Mali.FrmMali FrmMaliDialog(IWin32Window owner = null)
            {
                View.Mali.FrmMali obj = null;
                if (CheckPermission(Enums.PermissionType.DaryaftPardakht))
                {
                    obj = new View.Mali.FrmMali();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Mali.FrmMali FrmMaliDialog(int Type, int main, IWin32Window owner = null)
            {
                View.Mali.FrmMali obj = null;
                if (CheckPermission(Enums.PermissionType.DaryaftPardakht))
                {
                    // Type and main are followed by a fixed true and false.
                    obj = new View.Mali.FrmMali(Type, main, true, false);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// A call with a single int, such as FrmMaliDialog(5), picks this overload. Two ints
            /// pick the Type and main overload.
            /// </summary>
            public static View.Mali.FrmMali FrmMaliDialog(int _FacMaliCode, IWin32Window owner = null)
            {
                View.Mali.FrmMali obj = null;
                if (CheckPermission(Enums.PermissionType.DaryaftPardakht))
                {
                    obj = new View.Mali.FrmMali(_FacMaliCode);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Mali.FrmMali FrmMaliDialog(int _FacMaliCode, int Type, bool _CheckShow, bool isDel, IWin32Window owner = null)
            {
                View.Mali.FrmMali obj = null;
                if (CheckPermission(Enums.PermissionType.DaryaftPardakht))
                {
                    // The four caller values reach the constructor in parameter order, including
                    // isDel.
                    obj = new View.Mali.FrmMali(_FacMaliCode, Type, _CheckShow, isDel);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Mali.FrmDailyMaliUser FrmDailyMaliDialog(IWin32Window owner = null)
            {
                View.Mali.FrmDailyMaliUser obj = null;
                // The three daily report openers all use ReportRozane.
                if (CheckPermission(Enums.PermissionType.ReportRozane))
                {
                    obj = new View.Mali.FrmDailyMaliUser();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Mali.FrmDailyMaliUser_sanlist FrmDailyMali_sanlistDialog(IWin32Window owner = null)
            {
                View.Mali.FrmDailyMaliUser_sanlist obj = null;
                if (CheckPermission(Enums.PermissionType.ReportRozane))
                {
                    // The _sanlist form is shown modeless in the same way as FrmDailyMaliUser.
                    obj = new View.Mali.FrmDailyMaliUser_sanlist();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// This overload takes no owner and always shows the form modeless without one.
            /// </summary>
            public static View.Mali.FrmDailyMaliKol FrmDailyMaliDialog()
            {
                View.Mali.FrmDailyMaliKol obj = null;

                if (CheckPermission(Enums.PermissionType.ReportRozane))
                {
                    obj = new View.Mali.FrmDailyMaliKol();
                    if (!obj.IsDisposed)
                    {
                        obj.Show();
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Mali.FrmGardeshKol FrmGardeshKolDialog(bool Type, IWin32Window owner = null)
            {
                View.Mali.FrmGardeshKol obj = null;
                Enums.PermissionType permissionType = CheckPermissionGardeshKolType(Type);

                if (CheckPermission(permissionType))
                {
                    // Convert.ToBoolean on a bool returns it unchanged, so the form gets Type
                    // itself followed by two fixed false values.
                    obj = new View.Mali.FrmGardeshKol(Convert.ToBoolean(Type), false, false);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Mali.FrmGardeshKol FrmGardeshKolDialog(IWin32Window owner = null)
            {
                View.Mali.FrmGardeshKol obj = null;
                // The parameterless overload fixes Type to false, so it always needs ReportBedBes.
                Enums.PermissionType permissionType = CheckPermissionGardeshKolType(false);

                if (CheckPermission(permissionType))
                {
                    obj = new View.Mali.FrmGardeshKol();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            /// <summary>
            /// Maps false to ReportBedBes and true to CustomerNoAcc. The final else can never run,
            /// since a bool is always either false or true.
            /// </summary>
            public static Enums.PermissionType CheckPermissionGardeshKolType(bool Type)
            {
                // b is always true, so the second test is the same as testing Type == true.
                bool b = true;
                Enums.PermissionType permissionType = Enums.PermissionType.NoPermission;
                if (Type == false)
                    permissionType = Enums.PermissionType.ReportBedBes;
                else if (Type == b)
                    permissionType = Enums.PermissionType.CustomerNoAcc;
                else
                    permissionType = Enums.PermissionType.NoPermission;
                return permissionType;
            }
            public static View.Mali.FrmGardeshMoeen FrmGardeshMoeenDialog(IWin32Window owner = null)
            {
                View.Mali.FrmGardeshMoeen obj = null;
                if (CheckPermission(Enums.PermissionType.ReportMoeen))
                {
                    obj = new View.Mali.FrmGardeshMoeen();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            /// <summary>
            /// Opening by account code needs GardeshHesab, while the parameterless overload needs
            /// ReportMoeen.
            /// </summary>
            public static View.Mali.FrmGardeshMoeen FrmGardeshMoeenDialog(int Code, IWin32Window owner = null)
            {
                View.Mali.FrmGardeshMoeen obj = null;
                if (CheckPermission(Enums.PermissionType.GardeshHesab))
                {
                    obj = new View.Mali.FrmGardeshMoeen(Code);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
        }
        #endregion
        #region SanadFolder
        /// <summary>
        /// Each opener here uses its own permission, shows its form modeless, and returns it while
        /// it is still open.
        /// </summary>
        public static class SanadFolder
        {
            public static View.Sanad.FrmTarazKol FrmTarazKolDialog(IWin32Window owner = null)
            {
                View.Sanad.FrmTarazKol obj = null;
                if (CheckPermission(Enums.PermissionType.TarazKol))
                {
                    // Gated by TarazKol.
                    obj = new View.Sanad.FrmTarazKol();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Sanad.FrmSarfaslForosh FrmSarfaslForoshDialog(IWin32Window owner = null)
            {
                View.Sanad.FrmSarfaslForosh obj = null;
                if (CheckPermission(Enums.PermissionType.SarfaslForosh))
                {
                    obj = new View.Sanad.FrmSarfaslForosh();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Sanad.FrmDaftareRoozname FrmDaftareRooznameDialog(IWin32Window owner = null)
            {
                View.Sanad.FrmDaftareRoozname obj = null;
                if (CheckPermission(Enums.PermissionType.DaftareRozname))
                {
                    // Gated by DaftareRozname, separate from the other Sanad rights.
                    obj = new View.Sanad.FrmDaftareRoozname();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
        }
        #endregion

        #region PersonnelFolder
        /// <summary>
        /// The first two openers show their form without a disposal check and ignore owner. The
        /// third is asynchronous and returns only a Task.
        /// </summary>
        public static class PersonnelFolder
        {

            /// <summary>
            /// Shown without an IsDisposed check, and the owner argument is ignored.
            /// </summary>
            public static View.Personnel.FrmPermissionVisitor FrmLimitKalaVisitorDialog(IWin32Window owner = null)
            {
                View.Personnel.FrmPermissionVisitor obj = null;
                if (CheckPermission(Enums.PermissionType.LimitKalaVisitor))
                {
                    obj = new View.Personnel.FrmPermissionVisitor();
                    obj.Show();
                    obj.BringToFront();
                }
                return obj;
            }


            /// <summary>
            /// Like the visitor form, ShifteKari is shown without the disposal check, and owner is
            /// not used.
            /// </summary>
            public static View.Personnel.ShifteKari FrmShiftDialog(IWin32Window owner = null)
            {
                View.Personnel.ShifteKari obj = null;
                if (CheckPermission(Enums.PermissionType.ShiftKari))
                {
                    obj = new View.Personnel.ShifteKari();
                    obj.Show();
                    obj.BringToFront();
                }
                return obj;
            }
            /// <summary>
            /// The form is created and shown inside a Task.Factory.StartNew delegate. When called
            /// with a current context, such as the UI thread, the delegate runs on that context.
            /// </summary>
            public static async Task FrmShowPersonnelRequestAsyncDialog(IWin32Window owner = null)
            {
                // The lambda below captures and assigns this variable, but it is never returned,
                // so the caller gets only the Task.
                View.Personnel.FrmShowPersonnelOrders obj = null;
                if (CheckPermission(Enums.PermissionType.ShowPersonnelOrders))
                {
                    // On a UI thread this picks a scheduler for that context. Elsewhere it uses
                    // TaskScheduler.Current, which outside any task is the default thread-pool
                    // scheduler.
                    TaskScheduler scheduler = System.Threading.SynchronizationContext.Current != null
                        ? TaskScheduler.FromCurrentSynchronizationContext()
                        : TaskScheduler.Current;
                    // The awaited task completes once the form has been shown, not when it closes,
                    // because Show is modeless.
                    await Task.Factory.StartNew(() =>
                    {
                        obj = new View.Personnel.FrmShowPersonnelOrders();
                        if (!obj.IsDisposed)
                        {
                            if (owner == null)
                                obj.Show();
                            else
                                obj.Show(owner);
                            obj.BringToFront();
                        }
                    }, System.Threading.CancellationToken.None, TaskCreationOptions.None, scheduler);
                }
            }
        }
        #endregion
        #region PosFolder
        /// <summary>
        /// All POS openers use FrmPos except FrmTestPOS. FrmPOSType and FrmPOS are modal, and the
        /// rest are modeless.
        /// </summary>
        public static class PosFolder
        {
            public static View.POS.FrmPOSType FrmPOSTypeDialog(IWin32Window owner = null)
            {
                View.POS.FrmPOSType obj = null;
                if (CheckPermission(Enums.PermissionType.FrmPos))
                {
                    obj = new View.POS.FrmPOSType();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.POS.FrmShowPos FrmShowPosDialog(IWin32Window owner = null)
            {
                View.POS.FrmShowPos obj = null;
                if (CheckPermission(Enums.PermissionType.FrmPos))
                {
                    obj = new View.POS.FrmShowPos();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.POS.FrmPOS FrmPOSDialog(int code, int posSoftwareType, IWin32Window owner = null)
            {
                View.POS.FrmPOS obj = null;
                if (CheckPermission(Enums.PermissionType.FrmPos))
                {
                    // code and posSoftwareType go in unchanged. FrmPOS is modal, while FrmPOSPec
                    // below takes the same arguments and is modeless.
                    obj = new View.POS.FrmPOS(code, posSoftwareType);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.ShowDialog();
                        else
                            obj.ShowDialog(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.POS.FrmPOSPec FrmPOSPecDialog(int code, int posSoftwareType, IWin32Window owner = null)
            {
                View.POS.FrmPOSPec obj = null;
                if (CheckPermission(Enums.PermissionType.FrmPos))
                {
                    // The same two values reach FrmPOSPec, and the form stays open when it is
                    // returned.
                    obj = new View.POS.FrmPOSPec(code, posSoftwareType);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.POS.FrmTestPOS FrmTestPOSDialog(IWin32Window owner = null)
            {
                View.POS.FrmTestPOS obj = null;
                // Gated by NoPermission; whether that passes depends on Utility.CheckPermission.
                if (CheckPermission(Enums.PermissionType.NoPermission))
                {
                    obj = new View.POS.FrmTestPOS();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }



        }
        #endregion

        #region ContractFolder
        /// <summary>
        /// Every opener returns its form. All but FrmContractDialog check a permission and the
        /// disposal state first.
        /// </summary>
        public static class ContractFolder
        {
            /// <summary>
            /// No permission check is made here, and CCode and owner are not used.
            /// </summary>
            public static View.Contract.FrmShowContract FrmContractDialog(int? CCode = null, IWin32Window owner = null)
            {
                View.Contract.FrmShowContract obj = null;
                // Built and shown unconditionally, so the returned form is never null.
                obj = new View.Contract.FrmShowContract();
                obj.Show();
                return obj;
            }

            public static View.Contract.FrmShowOperationPersonnel FrmOperationDialog(IWin32Window owner = null)
            {
                View.Contract.FrmShowOperationPersonnel obj = null;
                if (CheckPermission(Enums.PermissionType.OprationPersonnel))
                {
                    obj = new View.Contract.FrmShowOperationPersonnel();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Contract.FrmShowParametr FrmParamtrDialog(IWin32Window owner = null)
            {
                View.Contract.FrmShowParametr obj = null;
                // The parameter screen is gated by SubAddPersonnel.
                if (CheckPermission(Enums.PermissionType.SubAddPersonnel))
                {
                    // false is the constructor's only argument.
                    obj = new View.Contract.FrmShowParametr(false);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Contract.FrmShowPayType FrmPayeTypeDialog(IWin32Window owner = null)
            {
                View.Contract.FrmShowPayType obj = null;
                // Gated by PayedType and shown modeless.
                if (CheckPermission(Enums.PermissionType.PayedType))
                {
                    obj = new View.Contract.FrmShowPayType();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Contract.FrmShowContractType FrmContractTypeDialog(IWin32Window owner = null)
            {
                View.Contract.FrmShowContractType obj = null;
                // Gated by ContractType.
                if (CheckPermission(Enums.PermissionType.ContractType))
                {
                    obj = new View.Contract.FrmShowContractType();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }


        }
        #endregion

        #region EshantionFolder
        /// <summary>
        /// Holds a single opener, gated by ProductFormul.
        /// </summary>
        public static class EshantionFolder
        {
            /// <summary>
            /// Gated by ProductFormul, the same permission as the product formula screen.
            /// </summary>
            public static View.Eshantion.FrmShowEshantionFormul FrmEshantionFormulDialog(int? CCode = null, IWin32Window owner = null)
            {
                View.Eshantion.FrmShowEshantionFormul obj = null;
                if (CheckPermission(Enums.PermissionType.ProductFormul))
                {
                    // Shown directly with Show, with no disposal check and no owner. CCode is not
                    // used.
                    obj = new View.Eshantion.FrmShowEshantionFormul();
                    obj.Show();
                }
                return obj;
            }
        }
        #endregion

        #region ProductFolder
        /// <summary>
        /// FrmProductFormulDialog shows its form without the disposal check. The other three check
        /// it and honour owner.
        /// </summary>
        public static class ProductFolder
        {
            public static View.Product.FrmShowProductFormul FrmProductFormulDialog(int? CCode = null, IWin32Window owner = null)
            {
                View.Product.FrmShowProductFormul obj = null;
                if (CheckPermission(Enums.PermissionType.ProductFormul))
                {
                    // As in the Eshantion opener, CCode and owner are accepted but not passed on.
                    obj = new View.Product.FrmShowProductFormul();
                    obj.Show();
                }
                return obj;
            }
            public static View.Product.FrmShowSubAddProduct FrmSubAddProductDialog(IWin32Window owner = null)
            {
                View.Product.FrmShowSubAddProduct obj = null;
                if (CheckPermission(Enums.PermissionType.SubAddKala))
                {
                    // Gated by SubAddKala.
                    obj = new View.Product.FrmShowSubAddProduct();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }
            public static View.Product.FrmProduction FrmShowProduceFormulDialog(IWin32Window owner = null)
            {
                View.Product.FrmProduction obj = null;
                if (CheckPermission(Enums.PermissionType.ShowProduce))
                {
                    // -1 and false are the only values passed to FrmProduction, which is gated by
                    // ShowProduce.
                    obj = new View.Product.FrmProduction(-1, false);
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

            public static View.Product.FrmShowProduction FrmReportProduceDialog(IWin32Window owner = null)
            {
                View.Product.FrmShowProduction obj = null;
                if (CheckPermission(Enums.PermissionType.ReportProduce))
                {
                    // The report list is gated by ReportProduce, a right separate from
                    // ShowProduce.
                    obj = new View.Product.FrmShowProduction();
                    if (!obj.IsDisposed)
                    {
                        if (owner == null)
                            obj.Show();
                        else
                            obj.Show(owner);
                        obj.BringToFront();
                    }
                }
                return obj;
            }

        }
        #endregion

        #region NetConfigFolger

        /// <summary>
        /// Holds a single opener, gated by NetSet.
        /// </summary>
        public static class NetFolder
        {
            public static View.NetConfig.FrmNetFolder FrmNetConfigDialog()
            {
                View.NetConfig.FrmNetFolder obj = null;
                if (CheckPermission(Enums.PermissionType.NetSet))
                {
                    obj = new View.NetConfig.FrmNetFolder();
                    if (!obj.IsDisposed)
                    {
                        // Shown modeless and without an owner, since this opener takes none.
                        obj.Show();
                        obj.BringToFront();
                    }
                }
                return obj;
            }

        }

        #endregion
    }
}
