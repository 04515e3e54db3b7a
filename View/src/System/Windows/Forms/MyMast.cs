/*
 * Two masked text boxes for entering a date as yyyy/mm/dd, checked against PersianDateRegex. Each
 * keeps Last, the latest text that passed the check. Once the mask is full, TextChanged caps a
 * month or day that is too large and reverts to Last if the result still fails. LostFocus runs the
 * same check even on an unfinished entry. After an arrow key, a deferred step moves a
 * one-character selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    public class MyMaskedTextBox : MaskedTextBox
    {
        /// <summary>
        /// Last is what every failed check writes back; it starts empty and takes the initial text
        /// in OnCreateControl.
        /// </summary>
        String Last = "";
        /// <summary>
        /// _isOtherKey records that a key other than Left or Right was released, so the next Left
        /// move keeps its start instead of stepping back.
        /// </summary>
        bool _isReset = false; bool _isOtherKey = false;
        /// <summary>
        /// Matches a year 1200–1599, a month 1–12 and a day 1–31 separated by slashes, with leading
        /// zeros optional on month and day; only the end is anchored, so 1402/7/15 and 1402/07/15
        /// both pass.
        /// </summary>
        public const string PersianDateRegex = @"(?:1[2-5]\d{2})\/(?:0?[1-9]|1[0-2])\/(?:0?[1-9]|[12][0-9]|3[01])$";
        public MyMaskedTextBox()
        {

            InsertKeyMode = InsertKeyMode.Insert;
            RightToLeft = System.Windows.Forms.RightToLeft.No;
            Enter += (s, e) => { ((MyMaskedTextBox)s).BackColor = Color.FromArgb(255, 255, 111); };
            Leave += (s, e) => { ((MyMaskedTextBox)s).BackColor = Color.White; };

            // BeginInvoke posts the selection change to run after this handler returns, once the
            // control has finished handling the key.
            KeyUp += (s, e) =>
            {
                if (e.KeyData == Keys.Right)
                {
                    BeginInvoke(new Action(() =>
                    {
                        SetMaskedTextBoxSelect((MaskedTextBox)s, 1);
                    }));
                }
                else if (e.KeyData == Keys.Left)
                {
                    BeginInvoke(new Action(() =>
                    {
                        SetMaskedTextBoxSelect((MaskedTextBox)s, -1);
                    }));
                }
                else
                    _isOtherKey = true;
            };

            Click += (s, e) =>
            {
            };

            TextChanged += (s, e) =>
            {
                MyMaskedTextBox mtxt = s as MyMaskedTextBox;
                // Only checks once the mask is filled (under Mono, Text shows the prompt
                // characters until then); _isReset stops the handler
                // re-entering when it writes Last back.
                if (mtxt.Text.Length >= 10 && mtxt.MaskCompleted && !_isReset)
                {
                    String ss = String.Empty;
                    // For 1402/07/15, characters 5–6 are the month pair 07 and characters 8–9 are
                    // the day pair 15.
                    ss = mtxt.Text.Substring(5, 2);
                    int month, day;
                    if (ss.Trim() != String.Empty)
                        if (int.TryParse(ss, out month) && month > 12)
                        {
                            // A month over 12, as in 1402/13/05, has the text /13/ replaced by 12;
                            // the pattern check below then judges the result.
                            mtxt.Text = mtxt.Text.Replace("/" + ss + "/", "12");
                        }
                    ss = String.Empty;
                    ss = mtxt.Text.Substring(8, 2);
                    // The month is read again from the current text, so a month just capped to 12
                    // is the one that sets the day limit.
                    if (ss.Trim() != String.Empty && int.TryParse(mtxt.Text.Substring(5, 2), out month) && int.TryParse(ss, out day))
                    {
                        // Months 1–6 allow up to 31 days and later months up to 30, so 1402/03/32
                        // takes the 31 cap and 1402/08/31 the 30 cap; each cap replaces the slash
                        // and day pair with the capped number.
                        if (month <= 6)
                        {
                            if (day > 31)
                            {
                                mtxt.Text = mtxt.Text.Replace("/" + ss, "31");
                            }
                        }
                        else if (day > 30)
                        {
                            mtxt.Text = mtxt.Text.Replace("/" + ss, "30");
                        }
                    }

                    // The parsing above runs outside this try; a non-digit pair there skips
                    // the caps and is rejected by the check here.
                    try
                    {
                        // Passing text becomes the new Last; for failing text, Last is written
                        // back with _isReset raised, so the TextChanged from that write skips the
                        // checks.
                        if (!Regex.IsMatch(mtxt.Text, PersianDateRegex))
                        {
                            _isReset = true;
                            mtxt.Text = Last;
                            _isReset = false;
                        }
                        else
                            Last = mtxt.Text;
                    }
                    catch (Exception)
                    {
                        _isReset = true;
                        mtxt.Text = Last;
                        _isReset = false;
                        return;
                    }
                }
            };

            // This check runs whether or not the mask is complete, so leaving the box with a
            // partial date brings back Last.
            LostFocus += (s, e) =>
            {
                MyMaskedTextBox mtxt = s as MyMaskedTextBox;
                try
                {
                    if (!Regex.IsMatch(mtxt.Text, PersianDateRegex))
                    {
                        _isReset = true;
                        mtxt.Text = Last;
                        _isReset = false;
                    }
                    else
                        Last = mtxt.Text;
                }
                catch (Exception)
                {
                    _isReset = true;
                    mtxt.Text = Last;
                    _isReset = false;
                }
            };
        }
        /// <summary>
        /// _TenCount counts Right moves that start at position 10; on the second such move the
        /// selection wraps to 0.
        /// </summary>
        int _TenCount = 0;
        protected override void OnCreateControl()
        {
            // The box starts with DateCls.Now converted by ConvertToPersianDateString, and Last
            // takes that text, so an early failed check restores today's date.
            Text = Controller.ExtentionFunctions.ConvertToPersianDateString(jalneTix.App_Data.DateCls.Now);
            Last = this.Text;
            this.RightToLeft = System.Windows.Forms.RightToLeft.No; 
            base.OnCreateControl();
        }
        private void SetMaskedTextBoxSelect(MaskedTextBox txt, int value)
        {
            if (value < 0)
            {
                // Left: a caret at 0 wraps to the end, so with 10 characters the start becomes 9;
                // otherwise it steps back one, except that after another key it keeps its start
                // and clears the flag.
                txt.SelectionStart = (txt.SelectionStart == 0 ? txt.TextLength : txt.SelectionStart) + (_isOtherKey ? 0 : value);
                _isOtherKey = false;
            }
            else
            {
                if (txt.SelectionStart == 10) _TenCount++;
                // Right also steps the start back one, never below 0, so 5 becomes 4; the second
                // time it is found at 10 it goes to 0 and the counter resets.
                txt.SelectionStart = (txt.SelectionStart - 1 < 0) ? 0 : (_TenCount == 2 ? 0 : (txt.SelectionStart - 1));
                if (_TenCount == 2) _TenCount = 0;
            }
            txt.SelectionLength = 1;
        }
    }
    /// <summary>
    /// Behaves like MyMaskedTextBox but uses the default insert mode and starts empty.
    /// </summary>
    public class MyMaskedTextBoxSimple : MaskedTextBox
    {
        String Last = "";
        bool _isReset = false; bool _isOtherKey = false;
        public const string PersianDateRegex = @"(?:1[2-5]\d{2})\/(?:0?[1-9]|1[0-2])\/(?:0?[1-9]|[12][0-9]|3[01])$";
        public MyMaskedTextBoxSimple()
        {
            InsertKeyMode = InsertKeyMode.Default;
            RightToLeft = System.Windows.Forms.RightToLeft.No;
            Enter += (s, e) => { ((MyMaskedTextBoxSimple)s).BackColor = Color.FromArgb(255, 255, 111); };
            Leave += (s, e) => { ((MyMaskedTextBoxSimple)s).BackColor = Color.White; };

            KeyUp += (s, e) =>
            {
                if (e.KeyData == Keys.Right)
                {
                    BeginInvoke(new Action(() =>
                    {
                        SetMaskedTextBoxSelect((MaskedTextBox)s, 1);
                    }));
                }
                else if (e.KeyData == Keys.Left)
                {
                    BeginInvoke(new Action(() =>
                    {
                        SetMaskedTextBoxSelect((MaskedTextBox)s, -1);
                    }));
                }
                else
                    _isOtherKey = true;
            };

            Click += (s, e) =>
            {
            };

            TextChanged += (s, e) =>
            {
                MyMaskedTextBoxSimple mtxt = s as MyMaskedTextBoxSimple;
                if (mtxt.Text.Length >= 10 && mtxt.MaskCompleted && !_isReset)
                {
                    String ss = String.Empty;
                    ss = mtxt.Text.Substring(5, 2);
                    int month, day;
                    if (ss.Trim() != String.Empty)
                        if (int.TryParse(ss, out month) && month > 12)
                        {
                            mtxt.Text = mtxt.Text.Replace("/" + ss + "/", "12");
                        }
                    ss = String.Empty;
                    ss = mtxt.Text.Substring(8, 2);
                    if (ss.Trim() != String.Empty && int.TryParse(mtxt.Text.Substring(5, 2), out month) && int.TryParse(ss, out day))
                    {
                        if (month <= 6)
                        {
                            if (day > 31)
                            {
                                mtxt.Text = mtxt.Text.Replace("/" + ss, "31");
                            }
                        }
                        else if (day > 30)
                        {
                            mtxt.Text = mtxt.Text.Replace("/" + ss, "30");
                        }
                    }

                    try
                    {
                        if (!Regex.IsMatch(mtxt.Text, PersianDateRegex))
                        {
                            _isReset = true;
                            mtxt.Text = Last;
                            _isReset = false;
                        }
                        else
                            Last = mtxt.Text;
                    }
                    catch (Exception)
                    {
                        _isReset = true;
                        mtxt.Text = Last;
                        _isReset = false;
                        return;
                    }
                }
            };

            LostFocus += (s, e) =>
            {
                MyMaskedTextBoxSimple mtxt = s as MyMaskedTextBoxSimple;
                try
                {
                    if (!Regex.IsMatch(mtxt.Text, PersianDateRegex))
                    {
                        _isReset = true;
                        mtxt.Text = Last;
                        _isReset = false;
                    }
                    else
                        Last = mtxt.Text;
                }
                catch (Exception)
                {
                    _isReset = true;
                    mtxt.Text = Last;
                    _isReset = false;
                }
            };
        }
        int _TenCount = 0;
        protected override void OnCreateControl()
        {
            // Starting empty leaves Last empty as well, so a failed check before any valid entry
            // clears the box.
            Text = "";
            Last = this.Text;
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            base.OnCreateControl();
        }
        private void SetMaskedTextBoxSelect(MaskedTextBox txt, int value)
        {
            if (value < 0)
            {
                txt.SelectionStart = (txt.SelectionStart == 0 ? txt.TextLength : txt.SelectionStart) + (_isOtherKey ? 0 : value);
                _isOtherKey = false;
            }
            else
            {
                if (txt.SelectionStart == 10) _TenCount++;
                txt.SelectionStart = (txt.SelectionStart - 1 < 0) ? 0 : (_TenCount == 2 ? 0 : (txt.SelectionStart - 1));
                if (_TenCount == 2) _TenCount = 0;
            }
            txt.SelectionLength = 1;
        }
    }
}
