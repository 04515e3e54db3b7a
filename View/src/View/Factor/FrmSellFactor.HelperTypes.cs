/*
 * Helper types for the sell-factor form. They provide character tests for screening typed text,
 * and a matcher that compares a data row's prefix columns with the start of an entered code. A
 * state holder shows a progress dialog during a scale transfer and then re-enables the form.
 * RowCalculate and RowComment carry per-row totals and comment tallies. Every static delegate
 * field in Lambdas and DynamicSites starts null, and nothing here assigns them.
 */
using Kiccc.Ing.PcPos;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrabeRix;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.Properties;
using jalneTix.View.Part.BaseTarazoo;
using Microsoft.CSharp.RuntimeBinder;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {
        /// <summary>
        /// Sets Enabled directly, so it must be called on the form's UI thread, unlike
        /// ShowReceiveProgress, which marshals the same change through BeginInvoke.
        /// </summary>
        void EnableForm()
        {
            Enabled = true;
        }

        [Serializable]
        private sealed class Lambdas
        {
            /// <summary>
            /// The predicate methods below keep no state, so one shared instance can serve every
            /// caller.
            /// </summary>
            public static readonly Lambdas Instance = new Lambdas();
            /// <summary>
            /// These fields start null and nothing in this class assigns them, so invoking one
            /// before it is set throws NullReferenceException.
            /// </summary>
            public static Func<DataRow, bool> RowFilter1;
            public static Func<DataGridViewCell, bool> CellFilter1;
            public static Func<DataGridViewCell, bool> CellFilter2;
            public static Func<DataRow, bool> RowFilter2;
            public static Func<DataRow, bool> RowFilter3;
            public static Func<char, bool> CharFilter1;
            public static Func<FactorItemModel, bool> ItemFilter1;
            public static Func<FactorItemModel, bool> ItemFilter2;
            public static Action<FactorItemModel> ItemAction;
            public static Func<DataRow, bool> RowFilter4;
            public static Func<FactorItemModel, float> ItemFloatSelector;
            public static Func<FactorItemModel, long> ItemLongSelector;
            public static Func<DataRow, bool> RowFilter5;
            public static Func<DataRow, bool> RowFilter6;
            public static Func<DataGridViewCell, bool> CellFilter3;
            public static Func<DataGridViewCell, bool> CellFilter4;
            public static Func<DataGridViewCell, bool> CellFilter5;
            public static Func<char, bool> CharFilter2;
            public static Func<char, bool> CharFilter3;
            public static Func<char, bool> CharFilter4;
            public static Func<DataRow, bool> RowFilter7;
            public static Func<DataRow, bool> RowFilter8;
            public static Func<DataRow, bool> RowFilter9;
            public static Func<DataRow, bool> RowFilter10;
            public static Func<DataRow, bool> RowFilter11;
            public static Func<DataGridViewCell, bool> CellFilter6;
            public static Func<DataGridViewCell, bool> CellFilter7;
            public static Action<RowCalculate> RowCalculateAction;
            public static Func<RowCalculate, long> RowCalculateSelector;
            public static Func<DataRow, long> RowLongSelector;
            public static Func<DataRow, object> RowObjectSelector;
            public static Func<DataRow, float> RowFloatSelector;
            public static Action<DataRow> RowAction;
            public static Func<ResultList, bool> ResultFilter1;
            public static Func<ResultList, bool> ResultFilter2;
            public static Func<char, bool> CharFilter5;
            public static Func<char, bool> CharFilter6;
            public static Func<DataGridViewCell, bool> CellFilter8;
            public static Func<RowComment, long> CommentKeySelector1;
            public static Func<IGrouping<long, RowComment>, RowComment> CommentGroupSelector;
            public static Func<RowComment, long> CommentKeySelector2;
            public static Action<RowComment> CommentAction1;
            public static Func<RowComment, long> CommentKeySelector3;
            public static Func<RowComment, long> CommentKeySelector4;
            public static Func<object, object> ObjectSelector;
            public static Action<RowComment> CommentAction2;

            internal bool IsLetter(char c)
                =>
                    char.IsLetter(c);

            internal bool IsLetterNotDot(char p)
                =>
                    p != '.' && char.IsLetter(p);

            internal bool IsDot(char p)
                => p == '.';

            /// <summary>
            /// By De Morgan this is true when p is '.', a letter, a digit, a Unicode number or a
            /// space; for example 'a', '5', '.' and ' ' pass, while '-' and '/' fail.
            /// </summary>
            internal bool IsAllowedChar(char p)
                => !(p != '.' && !char.IsLetterOrDigit(p) && !char.IsNumber(p)) || p == ' ';

            /// <summary>
            /// True for any character that cannot appear in a signed decimal such as "-12.5";
            /// digits, other numeric characters, '.', '+' and '-' all return false.
            /// </summary>
            internal bool IsNotNumericChar(char p)
                =>
                    !char.IsDigit(p) && p != '.' && p != '+' && p != '-' && !char.IsNumber(p);

            internal bool IsSign(char p) => p == '+' || p == '-';
        }

        private sealed class CodeMatcher
        {
            public string EnterdCode;
            public FrmSellFactor Form;

            /// <summary>
            /// EnterdCode must be set and at least two characters long, or Substring throws; for
            /// example "2101234" matches a row whose PriFix is "21".
            /// </summary>
            internal bool MatchesPriFix(DataRow p)
                => p["PriFix"].ToString() == EnterdCode.Substring(0, 2);

            /// <summary>
            /// Needs at least three characters; "2101234" matches a row whose PishShomare is "210".
            /// </summary>
            internal bool MatchesPishShomare(DataRow p)
                => p["PishShomare"].ToString() == EnterdCode.Substring(0, 3);
        }

        private sealed class ScaleReceiveState
        {
            public FrmShowProgressSimple fsp;
            public KarinScale Ks;
            public CodeMatcher Matcher;

            /// <summary>
            /// The argument is ignored; Ks and Matcher with its Form must be assigned before the
            /// call.
            /// </summary>
            internal void ShowReceiveProgress(object obj)
            {
                fsp = new FrmShowProgressSimple("در حال دریافت فاکتور", Ks);

                // ShowDialog blocks this thread until the progress dialog closes, so the form is
                // re-enabled only after the transfer dialog ends.
                fsp.ShowDialog();
                try
                {
                    // BeginInvoke queues the change onto the form's UI thread because this method
                    // may run elsewhere; it throws if the form has no window handle, and the catch
                    // reports that.
                    Matcher.Form.BeginInvoke((Action)(() =>
                    {
                        Matcher.Form.Enabled = true;
                    }));
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowError("خطا ", ex, true, "ShowPartWithCode");
                }
            }
        }

        private static class DynamicSites
        {
            /// <summary>
            /// Caches a dynamic-binder call site that takes one object and returns an object; it
            /// starts null.
            /// </summary>
            public static System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, object>> ConvertSite;
        }
    }


    /// <summary>
    /// Accumulator for a row's price totals and part count; the constructor sets the same zeros the
    /// properties would already hold.
    /// </summary>
    public class RowCalculate
    {
        public RowCalculate()
        {
            TotalPrice = 0;
            TotalCustomerPrice = 0;
            MaxParts = 0;
            RowIndex = 0;
        }
        public long TotalPrice { get; set; }
        public long TotalCustomerPrice { get; set; }
        public long MaxParts { get; set; }
        public int RowIndex { get; set; }
    }

    public class RowComment
    {
        public RowComment()
        {
            // Starting Click at 1 makes each newly created comment count as one click before any
            // tallying.
            Click = 1;
        }

        public long PCode { get; set; }
        public string CommentName { get; set; }
        public long Click { get; set; }
        public long CommentShefCode { get; set; }
        public long CodeErtebat { get; set; }
    }
}
