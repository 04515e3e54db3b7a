/*
 * Turns one character, ch2, into an integer output code, using its neighbours ch1 and ch3 and
 * three set bytes p1, p2, p3 that are compared only for equality. Three guards first look for code
 * unit 220 or a space beside certain ch2 values, and may skip the table lookup. Otherwise exactly
 * one of five switch tables runs, chosen by which neighbours share ch2's set and whether ch3 is a
 * space or colon. A fallback chain then replaces a default 32, or an unset -1, with ch2's own code
 * unit for a fixed list of values. The method reads only its arguments and touches no fields.
 */
using System;
using System.IO.Ports;
using System.Timers;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Returns the code for ch2. Convert.ToChar(string) throws ArgumentNullException on null
        /// and FormatException unless the string holds exactly one character. ch2 goes through it
        /// on every call. ch3 goes through it when ch2's code unit is 216, 219, 211 or 210, or when
        /// the p1 == p2 branch runs. ch1 goes through it when ch2's code unit is 217, 218, 212 or
        /// 210, and in one entry of the fourth table. Those strings must be single characters in
        /// those cases. Every other test on ch1 and ch3 is a plain string comparison and does not
        /// throw.
        /// </summary>
        private int FindCode2(Byte r, Byte p1, Byte p2, Byte p3,
                    string ch1, string ch2, string ch3)
            {
                // -1 marks that no table ran. It survives the lookup only when a guard cleared
                // cont. The fallback chain at the end then always overwrites it, because each of
                // the seven code units the guards test has its own arm there.
                int c=-1;
                // Any of the three guards can clear this flag, and nothing sets it back to true.
                // One hit is enough to skip all five tables.
                bool cont = true;
                //nimeh caract gablish ya "خ"
                if (Convert.ToChar(ch2) == 216 || Convert.ToChar(ch2) == 219 || Convert.ToChar(ch2) == 211)
                    if (Convert.ToChar(ch3) == ' ' || Convert.ToChar(ch3) == 220)
                    {
                        // With ch2 at code unit 216, 219 or 211, a following space or 220 in ch3
                        // skips the lookup. Example: ch2 with code unit 219 and ch3 " " leaves c
                        // at -1. The fallback then returns 219 itself rather than any table entry
                        // for that character.
                        cont = false;
                    }
                //sadeh lam
                if (Convert.ToChar(ch2) == 217 || Convert.ToChar(ch2) == 218 ||
                    Convert.ToChar(ch2) == 212)
                {
                    // This group tests the preceding character instead of the following one. With
                    // ch2 at 217, 218 or 212, a space or 220 in ch1 skips the lookup, and the
                    // fallback returns ch2's own code unit. ch1 is converted here only when ch2
                    // belongs to this group.
                    if (Convert.ToChar(ch1) == ' ' || Convert.ToChar(ch1) == 220) //'Ü'
                    {
                        cont = false;
                    }
                }
                //"?" = " "+"?"+" "
                if (Convert.ToChar(ch2) == 210)
                {
                    // For code unit 210 either side counts: a space or 220 in ch1 or in ch3 skips
                    // the lookup. Both tests always run, so ch3 must convert cleanly even when ch1
                    // has already matched. Clearing cont a second time changes nothing.
                    if (Convert.ToChar(ch1) == ' ' || Convert.ToChar(ch1) == 220) //'Ü'
                    {
                        cont = false;
                    }
                    if (Convert.ToChar(ch3) == ' ' || Convert.ToChar(ch3) == 220) //'Ü'
                    {
                        cont = false;
                    }
                }
                // The four tests below form an else-if chain that covers every remaining case: p1
                // == p2; else p2 == p3; else ch3 is neither a space nor a colon; else ch3 is one
                // of them. So whenever cont is still true, one switch assigns c, and a ch2 with no
                // entry gets the default 32.
                if (cont == true)
                {
                    // Inside this branch only a space in ch3 selects the first table. A colon in
                    // ch3 goes to the second table here, unlike the last two branches below, which
                    // group a colon with a space.
                    if (p1 == p2)
                        // 1st, 2nd character belong to same Base Set
                    {
                        // Comparing with Accented Characters list.
                        if (Convert.ToChar(ch3) == ' ')
                        {
                            // Used when ch2 shares ch1's set and ch3 is a space. Each entry reads
                            // as a base code plus an offset, and here most offsets are 0. For
                            // example, ch1 "a", ch2 "È", ch3 " " with p1 == p2 gives 146 + 0 =
                            // 146.
                            switch (ch2)
                            {
                                case "Ç": c = 144+0; break;
                                // Some entries read the same in all five tables: "Â" 141, "Ï" 162,
                                // "Ð" 163, "Ñ" 164, "Ò" 165, "Ž" 166, "Ø" 175, "Ù" 176 and "æ"
                                // 200. Changing one of them means editing every table to keep them
                                // in step.
                                case "Â": c = 141+0; break;
                                case "È": c = 146+0; break;
                                case "\u0081": c = 148+0; break;
                                case "Ê": c = 150+0; break;
                                case "Ë": c = 152+0; break;
                                case "Ì": c = 154+0; break;
                                case "\u008D": c = 156+0; break;
                                case "Í": c = 158+0; break;
                                case "Î": c = 160+0; break;
                                case "Ï": c = 161+1; break;
                                case "Ð": c = 163+0; break;
                                case "Ñ": c = 164+0; break;
                                case "Ò": c = 165+0; break;
                                case "Ž": c = 166+0; break;
                                case "Ó": c = 167+0; break;
                                case "Ô": c = 169+0; break;
                                case "Õ": c = 171+0; break;
                                case "Ö": c = 173+0; break;
                                case "Ø": c = 174+1; break;
                                case "Ù": c = 176+0; break;
                                // "Ú" and "Û" vary most across the tables. "Ú" spans 177 to 180
                                // and "Û" spans 181 to 184, depending on the branch and, in the
                                // last two tables, on ch1.
                                case "Ú": c = 177+0; break;
                                case "Û": c = 180+1; break;
                                case "Ý": c = 185+0; break;
                                case "Þ": c = 187+0; break;
                                case "˜": c = 189+0; break;
                                case "\u0090": c = 190+1; break;
                                case "á": c = 193+0; break;
                                case "ã": c = 196+0; break;
                                case "ä": c = 198+0; break;
                                case "æ": c = 199+1; break;
                                case "å": c = 201+0; break;
                                case "í": c = 205+0; break;
                                case "áÇ": c = 194+0; break;
                                // Digits are not sent as their ASCII codes. Each maps to 128 plus
                                // its value, so "1" gives 129 and "0" gives 128, and this holds in
                                // all five tables.
                                case "1": c = 129+0; break;
                                case "2": c = 130+0; break;
                                case "3": c = 131+0; break;
                                case "4": c = 132+0; break;
                                case "5": c = 133+0; break;
                                case "6": c = 134+0; break;
                                case "7": c = 135+0; break;
                                case "8": c = 136+0; break;
                                case "9": c = 137+0; break;
                                case "0": c = 128+0; break;
                                // '/', '.', ':', '-', '+' and '%' keep their ASCII codes in every
                                // table, while '?' becomes 140.
                                case "/": c = 47+0; break;
                                case ".": c = 46+0; break;
                                case "?": c = 140+0; break;
                                case ":": c = 58+0; break;
                                case "-": c = 45+0; break;
                                case "+": c = 43+0; break;
                                // Latin letters, upper and lower case, map to their own ASCII
                                // codes in every table, so "A" gives 65 and "z" gives 122.
                                case "A": c = 65+0; break;
                                case "B": c = 66+0; break;
                                case "C": c = 67+0; break;
                                case "D": c = 68+0; break;
                                case "E": c = 69+0; break;
                                case "F": c = 70+0; break;
                                case "G": c = 71+0; break;
                                case "H": c = 72+0; break;
                                case "I": c = 73+0; break;
                                case "J": c = 74+0; break;
                                case "K": c = 75+0; break;
                                case "L": c = 76+0; break;
                                case "M": c = 77+0; break;
                                case "N": c = 78+0; break;
                                case "O": c = 79+0; break;
                                case "P": c = 80+0; break;
                                case "Q": c = 81+0; break;
                                case "R": c = 82+0; break;
                                case "S": c = 83+0; break;
                                case "T": c = 84+0; break;
                                case "U": c = 85+0; break;
                                case "V": c = 86+0; break;
                                case "W": c = 87+0; break;
                                case "X": c = 88+0; break;
                                case "Y": c = 89+0; break;
                                case "Z": c = 90+0; break;
                                case "a": c = 97+0; break;
                                case "b": c = 98+0; break;
                                case "c": c = 99+0; break;
                                case "d": c = 100; break;
                                case "e": c = 101; break;
                                case "f": c = 102; break;
                                case "g": c = 103; break;
                                case "h": c = 104; break;
                                case "i": c = 105; break;
                                case "j": c = 106; break;
                                case "k": c = 107; break;
                                case "l": c = 108; break;
                                case "m": c = 109; break;
                                case "n": c = 110; break;
                                case "o": c = 111; break;
                                case "p": c = 112; break;
                                case "q": c = 113; break;
                                case "r": c = 114; break;
                                case "s": c = 115; break;
                                case "t": c = 116; break;
                                case "u": c = 117; break;
                                case "v": c = 118; break;
                                case "w": c = 119; break;
                                case "x": c = 120; break;
                                case "y": c = 121; break;
                                case "z": c = 122; break;
                                case "%": c = 37; break;
                                // A ch2 with no entry here, including a space, lands on 32. The
                                // fallback chain after the tables may still replace that with
                                // ch2's own code unit.
                                default: c = 32; break;
                            }
                        }
                        else
                        {
                            // Used when ch2 shares ch1's set and ch3 is anything but a space, a
                            // colon included. Many accented entries sit above their first-table
                            // values. With the same ch1 and ch2 as before but ch3 "b", "È" gives
                            // 147 instead of 146. Likewise "á" gives 193 + 2 = 195, "å" gives 201
                            // + 2 = 203 and "í" gives 206.
                            switch (ch2)
                            {
                                case "Ç": c = 144 + 0; break;
                                case "Â": c = 141 + 0; break;
                                case "È": c = 146 + 1; break;
                                case "\u0081": c = 148 + 1; break;
                                case "Ê": c = 150 + 1; break;
                                case "Ë": c = 152 + 1; break;
                                case "Ì": c = 154 + 1; break;
                                case "\u008D": c = 156 + 1; break;
                                case "Í": c = 158 + 1; break;
                                case "Î": c = 160 + 1; break;
                                case "Ï": c = 161 + 1; break;
                                case "Ð": c = 163 + 0; break;
                                case "Ñ": c = 164 + 0; break;
                                case "Ò": c = 165 + 0; break;
                                case "Ž": c = 166 + 0; break;
                                case "Ó": c = 167 + 1; break;
                                case "Ô": c = 169 + 1; break;
                                case "Õ": c = 171 + 1; break;
                                case "Ö": c = 173 + 1; break;
                                case "Ø": c = 174 + 1; break;
                                case "Ù": c = 176 + 0; break;
                                // Here "Ú" and "Û" take their highest values, 180 and 184. These
                                // are the same values the fourth table gives after one of the
                                // listed ch1 strings.
                                case "Ú": c = 177 + 3; break;
                                case "Û": c = 180 + 4; break;
                                case "Ý": c = 185 + 1; break;
                                case "Þ": c = 187 + 1; break;
                                case "˜": c = 189 + 1; break;
                                case "\u0090": c = 190 + 2; break;
                                case "á": c = 193 + 2; break;
                                case "ã": c = 196 + 1; break;
                                case "ä": c = 198 + 1; break;
                                case "æ": c = 199 + 1; break;
                                case "å": c = 201 + 2; break;
                                case "í": c = 205 + 1; break;
                                case "áÇ": c = 194 + 0; break;
                                case "1": c = 129 + 0; break;
                                case "2": c = 130 + 0; break;
                                case "3": c = 131 + 0; break;
                                case "4": c = 132 + 0; break;
                                case "5": c = 133 + 0; break;
                                case "6": c = 134 + 0; break;
                                case "7": c = 135 + 0; break;
                                case "8": c = 136 + 0; break;
                                case "9": c = 137 + 0; break;
                                case "0": c = 128 + 0; break;
                                case "/": c = 47 + 0; break;
                                case ".": c = 46 + 0; break;
                                case "?": c = 140 + 0; break;
                                case ":": c = 58 + 0; break;
                                case "-": c = 45 + 0; break;
                                case "+": c = 43 + 0; break;
                                case "A": c = 65 + 0; break;
                                case "B": c = 66 + 0; break;
                                case "C": c = 67 + 0; break;
                                case "D": c = 68 + 0; break;
                                case "E": c = 69 + 0; break;
                                case "F": c = 70 + 0; break;
                                case "G": c = 71 + 0; break;
                                case "H": c = 72 + 0; break;
                                case "I": c = 73 + 0; break;
                                case "J": c = 74 + 0; break;
                                case "K": c = 75 + 0; break;
                                case "L": c = 76 + 0; break;
                                case "M": c = 77 + 0; break;
                                case "N": c = 78 + 0; break;
                                case "O": c = 79 + 0; break;
                                case "P": c = 80 + 0; break;
                                case "Q": c = 81 + 0; break;
                                case "R": c = 82 + 0; break;
                                case "S": c = 83 + 0; break;
                                case "T": c = 84 + 0; break;
                                case "U": c = 85 + 0; break;
                                case "V": c = 86 + 0; break;
                                case "W": c = 87 + 0; break;
                                case "X": c = 88 + 0; break;
                                case "Y": c = 89 + 0; break;
                                case "Z": c = 90 + 0; break;
                                case "a": c = 97 + 0; break;
                                case "b": c = 98 + 0; break;
                                case "c": c = 99 + 0; break;
                                case "d": c = 100; break;
                                case "e": c = 101; break;
                                case "f": c = 102; break;
                                case "g": c = 103; break;
                                case "h": c = 104; break;
                                case "i": c = 105; break;
                                case "j": c = 106; break;
                                case "k": c = 107; break;
                                case "l": c = 108; break;
                                case "m": c = 109; break;
                                case "n": c = 110; break;
                                case "o": c = 111; break;
                                case "p": c = 112; break;
                                case "q": c = 113; break;
                                case "r": c = 114; break;
                                case "s": c = 115; break;
                                case "t": c = 116; break;
                                case "u": c = 117; break;
                                case "v": c = 118; break;
                                case "w": c = 119; break;
                                case "x": c = 120; break;
                                case "y": c = 121; break;
                                case "z": c = 122; break;
                                case "%": c = 37; break;
                                default: c = 32; break;
                            }
                        }
                    }
                    else if (p2 == p3)
                    {
                        //last 2 share same Set.
                        switch (ch2)
                        {
                            // Reached when p1 != p2 but p2 == p3. This table matches the first
                            // table except in two places: "Ç" gives 145 instead of 144, and "í"
                            // depends on ch1. Example: p1 = 1, p2 = 2, p3 = 2 with ch2 "È" gives
                            // 146, the same as the first table.
                            case "Ç": c = 144 + 1; break;
                            case "Â": c = 141 + 0; break;
                            case "È": c = 146 + 0; break;
                            case "\u0081": c = 148 + 0; break;
                            case "Ê": c = 150 + 0; break;
                            case "Ë": c = 152 + 0; break;
                            case "Ì": c = 154 + 0; break;
                            case "\u008D": c = 156 + 0; break;
                            case "Í": c = 158 + 0; break;
                            case "Î": c = 160 + 0; break;
                            case "Ï": c = 161 + 1; break;
                            case "Ð": c = 163 + 0; break;
                            case "Ñ": c = 164 + 0; break;
                            case "Ò": c = 165 + 0; break;
                            case "Ž": c = 166 + 0; break;
                            case "Ó": c = 167 + 0; break;
                            case "Ô": c = 169 + 0; break;
                            case "Õ": c = 171 + 0; break;
                            case "Ö": c = 173 + 0; break;
                            case "Ø": c = 174 + 1; break;
                            case "Ù": c = 176 + 0; break;
                            case "Ú": c = 177 + 0; break;
                            case "Û": c = 180 + 1; break;
                            case "Ý": c = 185 + 0; break;
                            case "Þ": c = 187 + 0; break;
                            case "˜": c = 189 + 0; break;
                            case "\u0090": c = 190 + 1; break;
                            case "á": c = 193 + 0; break;
                            case "ã": c = 196 + 0; break;
                            case "ä": c = 198 + 0; break;
                            case "æ": c = 199 + 1; break;
                            case "å": c = 201 + 0; break;
                            // After a space or one of the ten strings in this list, ch1 leaves "í"
                            // at 205; any other ch1 gives 204. The same ch1 list recurs in the
                            // fourth table for "Ç", "Ú" and "Û", and in the fifth table for those
                            // three and "í". These are string comparisons, so ch1 of any length
                            // passes through them without error.
                            case "í":
                                if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 205 + 0;
                                else c = 204 + 0; break;

                            case "áÇ": c = 194 + 0; break;
                            case "1": c = 129 + 0; break;
                            case "2": c = 130 + 0; break;
                            case "3": c = 131 + 0; break;
                            case "4": c = 132 + 0; break;
                            case "5": c = 133 + 0; break;
                            case "6": c = 134 + 0; break;
                            case "7": c = 135 + 0; break;
                            case "8": c = 136 + 0; break;
                            case "9": c = 137 + 0; break;
                            case "0": c = 128 + 0; break;
                            case "/": c = 47 + 0; break;
                            case ".": c = 46 + 0; break;
                            case "?": c = 140 + 0; break;
                            case ":": c = 58 + 0; break;
                            case "-": c = 45 + 0; break;
                            case "+": c = 43 + 0; break;
                            case "A": c = 65 + 0; break;
                            case "B": c = 66 + 0; break;
                            case "C": c = 67 + 0; break;
                            case "D": c = 68 + 0; break;
                            case "E": c = 69 + 0; break;
                            case "F": c = 70 + 0; break;
                            case "G": c = 71 + 0; break;
                            case "H": c = 72 + 0; break;
                            case "I": c = 73 + 0; break;
                            case "J": c = 74 + 0; break;
                            case "K": c = 75 + 0; break;
                            case "L": c = 76 + 0; break;
                            case "M": c = 77 + 0; break;
                            case "N": c = 78 + 0; break;
                            case "O": c = 79 + 0; break;
                            case "P": c = 80 + 0; break;
                            case "Q": c = 81 + 0; break;
                            case "R": c = 82 + 0; break;
                            case "S": c = 83 + 0; break;
                            case "T": c = 84 + 0; break;
                            case "U": c = 85 + 0; break;
                            case "V": c = 86 + 0; break;
                            case "W": c = 87 + 0; break;
                            case "X": c = 88 + 0; break;
                            case "Y": c = 89 + 0; break;
                            case "Z": c = 90 + 0; break;
                            case "a": c = 97 + 0; break;
                            case "b": c = 98 + 0; break;
                            case "c": c = 99 + 0; break;
                            case "d": c = 100; break;
                            case "e": c = 101; break;
                            case "f": c = 102; break;
                            case "g": c = 103; break;
                            case "h": c = 104; break;
                            case "i": c = 105; break;
                            case "j": c = 106; break;
                            case "k": c = 107; break;
                            case "l": c = 108; break;
                            case "m": c = 109; break;
                            case "n": c = 110; break;
                            case "o": c = 111; break;
                            case "p": c = 112; break;
                            case "q": c = 113; break;
                            case "r": c = 114; break;
                            case "s": c = 115; break;
                            case "t": c = 116; break;
                            case "u": c = 117; break;
                            case "v": c = 118; break;
                            case "w": c = 119; break;
                            case "x": c = 120; break;
                            case "y": c = 121; break;
                            case "z": c = 122; break;
                            case "%": c = 37; break;
                            default: c = 32; break;
                        }
                    }
                    else if (p1 != p2 && p2!=p3 && ch3!=" " && ch3!=":")
                    {
                        // Comparing with Accented Characters list.
                        switch (ch2)
                        {
                            // Fourth table: all three sets differ and ch3 is neither a space nor a
                            // colon. Its plain entries match the second table, so "È" gives 147.
                            // "Ç" gives 144 after a listed ch1 and 145 otherwise. Only this copy
                            // of the list also accepts a ch1 whose code unit is 248. That test
                            // goes through Convert.ToChar, so a ch1 that reaches it must be a
                            // single character.
                            case "Ç": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || Convert.ToChar(ch1)==248 || ch1 == "áÇ")
                                    c = 144 + 0;
                                else c = 145 + 0; break;
                            case "Â": c = 141 + 0; break;
                            case "È": c = 146 + 1; break;
                            case "\u0081": c = 148 + 1; break;
                            case "Ê": c = 150 + 1; break;
                            case "Ë": c = 152 + 1; break;
                            case "Ì": c = 154 + 1; break;
                            case "\u008D": c = 156 + 1; break;
                            case "Í": c = 158 + 1; break;
                            case "Î": c = 160 + 1; break;
                            case "Ï": c = 161 + 1; break;
                            case "Ð": c = 163 + 0; break;
                            case "Ñ": c = 164 + 0; break;
                            case "Ò": c = 165 + 0; break;
                            case "Ž": c = 166 + 0; break;
                            case "Ó": c = 167 + 1; break;
                            case "Ô": c = 169 + 1; break;
                            case "Õ": c = 171 + 1; break;
                            case "Ö": c = 173 + 1; break;
                            case "Ø": c = 174 + 1; break;
                            case "Ù": c = 176 + 0; break;
                            // After a listed ch1, "Ú" gives 180, as in the second table. Any other
                            // ch1 gives 179, whichever way the inner ch3 test goes.
                            case "Ú": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 177 + 3;
                                else if (ch3 == " ") c = 177 + 2;
                                else c = 177 + 2; break;
                            // "Û" gives 184 after a listed ch1. Any other ch1 ends at 183, because
                            // this branch runs only when ch3 is not a space.
                            case "Û": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 180 + 4;
                                else if (ch3 == " ") c = 180 + 2;
                                else c =180 + 3; break;
                            case "Ý": c = 185 + 1; break;
                            case "Þ": c = 187 + 1; break;
                            case "˜": c = 189 + 1; break;
                            case "\u0090": c = 190 + 2; break;
                            case "á": c = 193 + 2; break;
                            case "ã": c = 196 + 1; break;
                            case "ä": c = 198 + 1; break;
                            case "æ": c = 199 + 1; break;
                            case "å": c = 201 + 2; break;
                            // In this table "í" is fixed at 206 whatever ch1 is. The third and
                            // fifth tables instead choose between 205 and 204 by ch1.
                            case "í": c = 205 + 1; break;
                            case "áÇ": c = 194 + 0; break;
                            case "1": c = 129 + 0; break;
                            case "2": c = 130 + 0; break;
                            case "3": c = 131 + 0; break;
                            case "4": c = 132 + 0; break;
                            case "5": c = 133 + 0; break;
                            case "6": c = 134 + 0; break;
                            case "7": c = 135 + 0; break;
                            case "8": c = 136 + 0; break;
                            case "9": c = 137 + 0; break;
                            case "0": c = 128 + 0; break;
                            case "/": c = 47 + 0; break;
                            case ".": c = 46 + 0; break;
                            case "?": c = 140 + 0; break;
                            case ":": c = 58 + 0; break;
                            case "-": c = 45 + 0; break;
                            case "+": c = 43 + 0; break;
                            case "A": c = 65 + 0; break;
                            case "B": c = 66 + 0; break;
                            case "C": c = 67 + 0; break;
                            case "D": c = 68 + 0; break;
                            case "E": c = 69 + 0; break;
                            case "F": c = 70 + 0; break;
                            case "G": c = 71 + 0; break;
                            case "H": c = 72 + 0; break;
                            case "I": c = 73 + 0; break;
                            case "J": c = 74 + 0; break;
                            case "K": c = 75 + 0; break;
                            case "L": c = 76 + 0; break;
                            case "M": c = 77 + 0; break;
                            case "N": c = 78 + 0; break;
                            case "O": c = 79 + 0; break;
                            case "P": c = 80 + 0; break;
                            case "Q": c = 81 + 0; break;
                            case "R": c = 82 + 0; break;
                            case "S": c = 83 + 0; break;
                            case "T": c = 84 + 0; break;
                            case "U": c = 85 + 0; break;
                            case "V": c = 86 + 0; break;
                            case "W": c = 87 + 0; break;
                            case "X": c = 88 + 0; break;
                            case "Y": c = 89 + 0; break;
                            case "Z": c = 90 + 0; break;
                            case "a": c = 97 + 0; break;
                            case "b": c = 98 + 0; break;
                            case "c": c = 99 + 0; break;
                            case "d": c = 100; break;
                            case "e": c = 101; break;
                            case "f": c = 102; break;
                            case "g": c = 103; break;
                            case "h": c = 104; break;
                            case "i": c = 105; break;
                            case "j": c = 106; break;
                            case "k": c = 107; break;
                            case "l": c = 108; break;
                            case "m": c = 109; break;
                            case "n": c = 110; break;
                            case "o": c = 111; break;
                            case "p": c = 112; break;
                            case "q": c = 113; break;
                            case "r": c = 114; break;
                            case "s": c = 115; break;
                            case "t": c = 116; break;
                            case "u": c = 117; break;
                            case "v": c = 118; break;
                            case "w": c = 119; break;
                            case "x": c = 120; break;
                            case "y": c = 121; break;
                            case "z": c = 122; break;
                            case "%": c = 37; break;
                            default: c = 32; break;
                        }
                    }
                    else if (p2 != p3 && (ch3 == " "|| ch3==":"))
                    {
                        // Comparing with Accented Characters list.
                        switch (ch2)
                        {
                            // Fifth table: all three sets differ and ch3 is a space or a colon.
                            // Its plain entries match the first table. "Ç" gives 144 after a
                            // listed ch1 and 145 otherwise, with no code-unit-248 test. Example:
                            // p1 = 1, p2 = 2, p3 = 3, ch1 "b", ch2 "Ç", ch3 " " gives 145.
                            case "Ç": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 144 + 0;
                                else c = 145 + 0; break;
                            case "Â": c = 141 + 0; break;
                            case "È": c = 146 + 0; break;
                            case "\u0081": c = 148 + 0; break;
                            case "Ê": c = 150 + 0; break;
                            case "Ë": c = 152 + 0; break;
                            case "Ì": c = 154 + 0; break;
                            case "\u008D": c = 156 + 0; break;
                            case "Í": c = 158 + 0; break;
                            case "Î": c = 160 + 0; break;
                            case "Ï": c = 161 + 1; break;
                            case "Ð": c = 163 + 0; break;
                            case "Ñ": c = 164 + 0; break;
                            case "Ò": c = 165 + 0; break;
                            case "Ž": c = 166 + 0; break;
                            case "Ó": c = 167 + 0; break;
                            case "Ô": c = 169 + 0; break;
                            case "Õ": c = 171 + 0; break;
                            case "Ö": c = 173 + 0; break;
                            case "Ø": c = 174 + 1; break;
                            case "Ù": c = 176 + 0; break;
                            // "Ú" gives 177 after a listed ch1, else 178. For the same ch1, the
                            // fourth table gives 180 or 179 when ch3 is not a space or colon.
                            case "Ú": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 177 + 0;
                                else c = 177 + 1; break;
                            // "Û" gives 181 after a listed ch1, else 182. That is one step below
                            // each of the fourth table's values, 184 and 183.
                            case "Û": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 180 + 1;
                                else c = 180 + 2; break;
                            case "Ý": c = 185 + 0; break;
                            case "Þ": c = 187 + 0; break;
                            case "˜": c = 189 + 0; break;
                            case "\u0090": c = 190 + 1; break;
                            case "á": c = 193 + 0; break;
                            case "ã": c = 196 + 0; break;
                            case "ä": c = 198 + 0; break;
                            case "æ": c = 199 + 1; break;
                            case "å": c = 201 + 0; break;
                            // Same rule as in the third table: 205 after a listed ch1, otherwise
                            // 204.
                            case "í": if (ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" ||
                                    ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ" || ch1 == "áÇ")
                                    c = 205 + 0;
                                else c = 204 + 0; break;
                            case "áÇ": c = 194 + 0; break;
                            case "1": c = 129 + 0; break;
                            case "2": c = 130 + 0; break;
                            case "3": c = 131 + 0; break;
                            case "4": c = 132 + 0; break;
                            case "5": c = 133 + 0; break;
                            case "6": c = 134 + 0; break;
                            case "7": c = 135 + 0; break;
                            case "8": c = 136 + 0; break;
                            case "9": c = 137 + 0; break;
                            case "0": c = 128 + 0; break;
                            case "/": c = 47 + 0; break;
                            case ".": c = 46 + 0; break;
                            case "?": c = 140 + 0; break;
                            case ":": c = 58 + 0; break;
                            case "-": c = 45 + 0; break;
                            case "+": c = 43 + 0; break;
                            // Only this table lists "=". In the other four, "=" reaches the
                            // default 32. Since '=' has no arm in the fallback chain, the method
                            // returns 32 for it there.
                            case "=": c = 61 + 0; break;
                            case "A": c = 65 + 0; break;
                            case "B": c = 66 + 0; break;
                            case "C": c = 67 + 0; break;
                            case "D": c = 68 + 0; break;
                            case "E": c = 69 + 0; break;
                            case "F": c = 70 + 0; break;
                            case "G": c = 71 + 0; break;
                            case "H": c = 72 + 0; break;
                            case "I": c = 73 + 0; break;
                            case "J": c = 74 + 0; break;
                            case "K": c = 75 + 0; break;
                            case "L": c = 76 + 0; break;
                            case "M": c = 77 + 0; break;
                            case "N": c = 78 + 0; break;
                            case "O": c = 79 + 0; break;
                            case "P": c = 80 + 0; break;
                            case "Q": c = 81 + 0; break;
                            case "R": c = 82 + 0; break;
                            case "S": c = 83 + 0; break;
                            case "T": c = 84 + 0; break;
                            case "U": c = 85 + 0; break;
                            case "V": c = 86 + 0; break;
                            case "W": c = 87 + 0; break;
                            case "X": c = 88 + 0; break;
                            case "Y": c = 89 + 0; break;
                            case "Z": c = 90 + 0; break;
                            case "a": c = 97 + 0; break;
                            case "b": c = 98 + 0; break;
                            case "c": c = 99 + 0; break;
                            case "d": c = 100; break;
                            case "e": c = 101; break;
                            case "f": c = 102; break;
                            case "g": c = 103; break;
                            case "h": c = 104; break;
                            case "i": c = 105; break;
                            case "j": c = 106; break;
                            case "k": c = 107; break;
                            case "l": c = 108; break;
                            case "m": c = 109; break;
                            case "n": c = 110; break;
                            case "o": c = 111; break;
                            case "p": c = 112; break;
                            case "q": c = 113; break;
                            case "r": c = 114; break;
                            case "s": c = 115; break;
                            case "t": c = 116; break;
                            case "u": c = 117; break;
                            case "v": c = 118; break;
                            case "w": c = 119; break;
                            case "x": c = 120; break;
                            case "y": c = 121; break;
                            case "z": c = 122; break;
                            case "%": c = 37; break;
                            default: c = 32; break;
                        }
                    }
                }
                // Fallback: runs when no table ran (c is -1) or a table gave the default 32.
                // Example: ch2 "*" with p1 == p2 and ch3 " " gets 32 from the first table, then 42
                // here. A ch2 whose code unit is not in this chain keeps 32.
                if (ch2 != "" && (c == -1 || c == 32))
                {
                    // Each arm compares ch2's UTF-16 code unit and sets c to that same value,
                    // written either as a cast number or as the literal '*', '[' or ']'. The arm
                    // for 221 leaves c unchanged. All seven code units tested by the guards at the
                    // top appear in this chain, which is what turns a skipped lookup into a
                    // result.
                    if (Convert.ToChar(ch2) == (char)251) { c = 251; }
                    else if (Convert.ToChar(ch2) == (char)248) { c = 248; }
                    else if (Convert.ToChar(ch2) == (char)249) { c = 249; }
                    else if (Convert.ToChar(ch2) == (char)245) { c = 245; }
                    else if (Convert.ToChar(ch2) == (char)244) { c = 244; }
                    else if (Convert.ToChar(ch2) == (char)243) { c = 243; }
                    else if (Convert.ToChar(ch2) == (char)242) { c = 242; }
                    else if (Convert.ToChar(ch2) == (char)241) { c = 241; }
                    else if (Convert.ToChar(ch2) == (char)138) { c = 138; }
                    else if (Convert.ToChar(ch2) == '*') { c =42; }
                    else if (Convert.ToChar(ch2) == (char)229) { c = 229; }
                    else if (Convert.ToChar(ch2) == (char)224) { c = 224; }
                    else if (Convert.ToChar(ch2) == (char)228) { c = 228; }
                    else if (Convert.ToChar(ch2) == '[') { c = 91; }
                    else if (Convert.ToChar(ch2) == ']') { c = 93; }
                    else if (Convert.ToChar(ch2) == (char)221) { }
                    else if (Convert.ToChar(ch2) == (char)210) { c = 210; }
                    else if (Convert.ToChar(ch2) == (char)220) { c = 220; }
                    else if (Convert.ToChar(ch2) == (char)217) { c = 217; }
                    else if (Convert.ToChar(ch2) == (char)216) { c = 216; }
                    else if (Convert.ToChar(ch2) == (char)218) { c = 218; }
                    else if (Convert.ToChar(ch2) == (char)219) { c = 219; }
                    else if (Convert.ToChar(ch2) == (char)211) { c = 211; }
                    else if (Convert.ToChar(ch2) == (char)212) { c = 212; }
                }
                // For inputs that pass the conversions, c ends between 32 and 251. No table entry
                // or fallback arm lies outside that range, and -1 is always replaced, so the value
                // fits in one byte.
                return c;
            }
    }
}
