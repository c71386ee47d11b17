/*
 * Validates text typed into Windows Forms controls before the rest of the program uses it. The is*
 * and validate* methods only answer true or false. The GetClean* methods wrap one of them, return
 * the caller's own string unchanged when it passes, and otherwise show a MessageBox and return
 * null, so callers must check for null (or the out flag on the *2 variants). Most text checks
 * follow one pattern: trim a local copy, test its characters against a regex, then reject any
 * space-separated word equal to a listed SQL keyword, ignoring case. The class has no fields, so
 * calls share no state and need no order.
 */
namespace GarvaTix
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    internal class validator
    {
        public validator()
        {
        }

        /// <summary>
        /// Returns false on the first box whose text is empty or only whitespace, and true when
        /// every box has text; an empty array gives true.
        /// </summary>
        public static bool validateRequiredTextBoxes(TextBox[] textBoxes)
        {
            foreach (TextBox box in textBoxes)
            {
                if (box.Text.Trim() == "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule as the text box check, applied to each combo box's Text, which holds the typed
        /// or selected entry.
        /// </summary>
        public static bool validateRequiredComboBoxes(ComboBox[] comboBoxes)
        {
            foreach (ComboBox box in comboBoxes)
            {
                if (box.Text.Trim() == "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts anything double.Parse takes in the current culture, such as "-3.5" or "1e3". A
        /// null argument makes ToString throw, which the catch turns into false.
        /// </summary>
        public static bool isNumber(object ob)
        {
            try
            {
                double.Parse(ob.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only one or more ASCII digits, so "42" passes while "-42", "4.2" and "" do not.
        /// </summary>
        public static bool isInt(object ob)
        {
            if (ob == null)
            {
                return false;
            }
            string text = (string)ob;
            if (Regex.IsMatch(text, "^[0-9]+$"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null gives false, but empty or whitespace-only text gives true, as does a string of
        /// digits only; "  " returns true and "4a" returns false.
        /// </summary>
        public static bool isNumberAllowNull(object ob)
        {
            if (ob == null)
            {
                return false;
            }
            string text = (string)ob;
            if (Regex.IsMatch(text, "^[0-9]+$") || (text.Trim() == ""))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same parse test as isNumber, but the argument is cast to string first, so a non-string
        /// such as a boxed 5 makes the cast throw and yields false, where isNumber(5) would give
        /// true.
        /// </summary>
        public static bool isDecimal(object ob)
        {
            try
            {
                if (ob == null)
                {
                    return false;
                }
                string s = (string)ob;
                double.Parse(s);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same digits-only test as isInt.
        /// </summary>
        public static bool is_number(object ob)
        {
            if (ob == null)
            {
                return false;
            }
            string text = (string)ob;
            if (Regex.IsMatch(text, "^[0-9]+$"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The digits-only check runs first, so negative or fractional bounds can never be met by
        /// input. With min 1 and max 10, "5" is returned as is, while "11" or "x" shows the range
        /// message and returns null.
        /// </summary>
        public static string GetCleanNumberBetween(string number, double min, double max)
        {
            if (is_number(number) && (double.Parse(number) >= min) && (double.Parse(number) <= max))
            {
                return number;
            }
            MessageBox.Show("Enter a number between " + min.ToString() + " and " + max.ToString() + ".", "Invalid Operation");
            return null;
        }

        /// <summary>
        /// Expects day, month and year in that order: "25/12/2023" with '/' becomes "2023/12/25"
        /// before parsing. Fewer than three parts throw on the index and give false; parts after
        /// the third are ignored.
        /// </summary>
        public static bool isDate(string str, char delim)
        {
            try
            {
                string[] parts = str.Split(delim);
                string s = parts[2] + delim + parts[1] + delim + parts[0];
                DateTime.Parse(s);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool isCleanString(string text)
        {
            Regex regex;
            // The trimmed copy is used for the checks only; callers still hold the untrimmed
            // string.
            text = text.Trim();
            string[] keywords = new string[] { "alter", "select", "insert", "delete", "update", "truncate", "drop", "create", "grant", "revoke", "commit", "rollback", "explain" };
            if (text.Trim() == "")
            {
                return false;
            }
            // Rejects any non-word character followed by whitespace, so "a, b" fails on ", " while
            // "a,b" and "a b" pass.
            if (Regex.IsMatch(text, "\\W\\s"))
            {
                return false;
            }
            // Splitting on single spaces means a keyword only matches as a whole word: "Drop" is
            // rejected, "dropped" is not.
            foreach (string word in text.Split(' '))
            {
                foreach (string keyword in keywords)
                {
                    regex = new Regex("^" + keyword + "$", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(word))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public static bool isCleanAddress(string text)
        {
            text = text.Trim();
            string[] keywords = new string[] { "alter", "select", "insert", "delete", "update", "truncate", "drop", "create", "grant", "revoke", "commit", "rollback", "explain" };
            if (text.Trim() == "")
            {
                return false;
            }
            // Allows only ASCII letters, digits, spaces, commas, '#', '-' and '_'; "12 Main St,
            // #4" passes, "Flat 3/B" fails on the slash.
            if (!Regex.IsMatch(text, "^([a-z]|[A-Z]|[0-9]|( )|,|#|-|_)+$"))
            {
                return false;
            }
            foreach (string word in text.Split(' '))
            {
                foreach (string keyword in keywords)
                {
                    Regex regex = new Regex("^" + keyword + "$", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(word))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public static bool isCleanPassword(string text)
        {
            text = text.Trim();
            string[] keywords = new string[] { "alter", "select", "insert", "delete", "update", "truncate", "drop", "create", "grant", "revoke", "commit", "rollback", "explain" };
            if (text.Trim() == "")
            {
                return false;
            }
            // \w already covers digits, letters and underscore, so the extra characters allowed
            // are space, '@', '#', '!', '<', '>' and the two parentheses.
            if (!Regex.IsMatch(text, "^(\\d|\\w| |@|#|!|>|<|\\)|\\()+$"))
            {
                return false;
            }
            foreach (string word in text.Split(' '))
            {
                foreach (string keyword in keywords)
                {
                    Regex regex = new Regex("^" + keyword + "$", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(word))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike isCleanAddress there is no empty check and no character whitelist, only the
        /// non-word-then-whitespace test, so "" or "   " returns true.
        /// </summary>
        public static bool isCleanAddressAllowNull(string text)
        {
            text = text.Trim();
            string[] keywords = new string[] { "alter", "select", "insert", "delete", "update", "truncate", "drop", "create", "grant", "revoke", "commit", "rollback", "explain" };
            if (Regex.IsMatch(text, "\\W\\s"))
            {
                return false;
            }
            foreach (string word in text.Split(' '))
            {
                foreach (string keyword in keywords)
                {
                    Regex regex = new Regex("^" + keyword + "$", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(word))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Also skips trimming, so leading spaces stay in the words split below; a null argument
        /// makes Regex.IsMatch throw rather than return false.
        /// </summary>
        public static bool isCleanStringAllowNull(string text)
        {
            string[] keywords = new string[] { "alter", "select", "insert", "delete", "update", "truncate", "drop", "create", "grant", "revoke", "commit", "rollback", "explain" };
            if (Regex.IsMatch(text, "\\W\\s"))
            {
                return false;
            }
            foreach (string word in text.Split(' '))
            {
                foreach (string keyword in keywords)
                {
                    Regex regex = new Regex("^" + keyword + "$", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(word))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The throw inside the try only routes a failed check into the shared catch, which also
        /// catches exceptions from the check itself, such as a null argument, and reports both the
        /// same way.
        /// </summary>
        public static string GetCleanString(string text)
        {
            try
            {
                if (isCleanString(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input format", "Invalid Operation");
                return null;
            }
        }

        public static string GetCleanAddress(string text)
        {
            try
            {
                if (isCleanAddress(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input format", "Invalid Operation");
                return null;
            }
        }

        public static string GetCleanPassword(string text)
        {
            try
            {
                if (isCleanPassword(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid password format", "Invalid Operation");
                return null;
            }
        }

        public static string GetCleanStringAllowNull(string text)
        {
            try
            {
                // A null argument throws inside the check and ends here in the catch, so it gets
                // the message and null like any other failing input.
                if (isCleanStringAllowNull(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input format", "Invalid Operation");
                return null;
            }
        }

        public static string GetCleanAddressAllowNull(string text)
        {
            try
            {
                if (isCleanAddressAllowNull(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input format", "Invalid Operation");
                return null;
            }
        }

        /// <summary>
        /// sign is cleared before the try so it is assigned on every path and stays false unless
        /// the check passes, letting the caller tell failure apart without testing for null.
        /// </summary>
        public static string GetCleanString2(string text, out bool sign)
        {
            sign = false;
            try
            {
                if (isCleanString(text))
                {
                    sign = true;
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input format", "Invalid Operation");
                return null;
            }
        }

        public static string GetCleanEmail(string text)
        {
            Regex regex = new Regex(@"^((\b[(\w)#\-.]*\b)@(\b[(\w)#\-.]*\b)\.(\b[(\w)#-]*\b))$", RegexOptions.IgnoreCase);
            if (regex.IsMatch(text))
            {
                return text;
            }
            MessageBox.Show("Invalid email address format", "Invalid Operation");
            return null;
        }

        public static string GetCleanDecimal(string text)
        {
            try
            {
                // Any text double.Parse accepts is returned as typed, including signs, exponents
                // and culture-specific separators.
                if (isDecimal(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid number format.", "Invalid Operation");
                return null;
            }
        }

        public static string GetCleanNumber(string text)
        {
            try
            {
                if (is_number(text))
                {
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid number format.", "Invalid Operation");
                return null;
            }
        }

        /// <summary>
        /// Digits-only counterpart of GetCleanString2: sign is true only when the text is returned.
        /// </summary>
        public static string GetCleanNumber2(string text, out bool sign)
        {
            sign = false;
            try
            {
                if (is_number(text))
                {
                    sign = true;
                    return text;
                }
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid number format.", "Invalid Operation");
                return null;
            }
        }
    }
}
