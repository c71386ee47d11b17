/*
 * Pins the static validator rules with fixed inputs. The is... methods return a plain bool, while
 * the GetClean... methods return the accepted text or null and raise one message for each refusal,
 * which Support.Messages collects in call order.
 */
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class ValidatorTests
    {
        [Fact]
        public void RequiredFieldsRefuseBlankText()
        {
            Assert.True(validator.validateRequiredTextBoxes(new[] { new TextBox { Text = "a" } }));
            // One blank box fails the whole set, and whitespace-only text counts as blank.
            Assert.False(validator.validateRequiredTextBoxes(new[] { new TextBox { Text = "a" }, new TextBox { Text = "  " } }));
            Assert.True(validator.validateRequiredComboBoxes(new[] { new ComboBox { Text = "typed" } }));
            // A combo box counts as filled by its typed text; a new one with no text fails.
            Assert.False(validator.validateRequiredComboBoxes(new[] { new ComboBox() }));
        }

        [Fact]
        public void NumberRules()
        {
            Assert.True(validator.isNumber("12.5"));
            Assert.False(validator.isNumber(null));
            Assert.True(validator.isInt("120"));
            // isInt refuses a minus sign, and isNumberAllowNull accepts blank text but refuses
            // '1.5'.
            Assert.False(validator.isInt("-1"));
            Assert.True(validator.isNumberAllowNull(" "));
            Assert.False(validator.isNumberAllowNull("1.5"));
            Assert.True(validator.isDecimal("-2.5"));
            // isDecimal accepts the string '-2.5' but refuses the value 5 passed as an int.
            Assert.False(validator.isDecimal(5));
            Assert.False(validator.is_number(""));
            Assert.True(validator.isDate("31/12/2024", '/'));
            // A date with only two parts fails even though its separator matches.
            Assert.False(validator.isDate("12/2024", '/'));
        }

        [Fact]
        public void CleanTextRulesRefuseSqlWordsAndStrayCharacters()
        {
            // SQL words are refused only as whole words: 'selection' passes while 'Select' fails
            // whatever its case.
            Assert.True(validator.isCleanString("selection list"));
            Assert.False(validator.isCleanString("Select me"));
            // Clean strings refuse commas and blank text, while addresses allow a comma and '#'
            // but not a full stop.
            Assert.False(validator.isCleanString("a, b"));
            Assert.False(validator.isCleanString(" "));
            Assert.True(validator.isCleanAddress("12 Main St, #4"));
            Assert.False(validator.isCleanAddress("12 Main St."));
            Assert.True(validator.isCleanAddressAllowNull(""));
            // The AllowNull variants accept blank or padded text but still refuse SQL words.
            Assert.True(validator.isCleanStringAllowNull(" x "));
            Assert.False(validator.isCleanStringAllowNull("drop it"));
            // Passwords allow '@' and parentheses but refuse a quote, a semicolon and SQL words
            // such as 'drop'.
            Assert.False(validator.isCleanPassword("drop"));
            Assert.True(validator.isCleanPassword("p@ss(1)"));
            Assert.False(validator.isCleanPassword("p'ss;"));
        }

        [Fact]
        public void GetCleanMethodsReturnTheTextOrNullWithAMessage()
        {
            // result starts non-null and sign starts true, so the checks after the block prove
            // that the calls set them.
            string result = "";
            bool sign = true;
            var messages = Support.Messages(() =>
            {
                Assert.Equal("5", validator.GetCleanNumberBetween("5", 1, 10));
                // 2.5 lies within 1 to 10 but is not whole, yet it still gives null and the range
                // message.
                result = validator.GetCleanNumberBetween("2.5", 1, 10);
                Assert.Equal("abc", validator.GetCleanString("abc"));
                // GetCleanString2 reports a refusal through its out flag as well as by returning
                // null.
                Assert.Null(validator.GetCleanString2("delete", out sign));
                Assert.Equal("a@b.com", validator.GetCleanEmail("a@b.com"));
                Assert.Null(validator.GetCleanEmail("a.b"));
                Assert.Null(validator.GetCleanDecimal("x"));
                Assert.Equal("42", validator.GetCleanNumber("42"));
                Assert.Null(validator.GetCleanAddress("x."));
                Assert.Equal("p@ss", validator.GetCleanPassword("p@ss"));
                Assert.Null(validator.GetCleanStringAllowNull("update"));
                Assert.Null(validator.GetCleanAddressAllowNull("a, b"));
            });
            Assert.Null(result);
            Assert.False(sign);
            // Seven refusals give seven messages in call order, and the accepted calls add none,
            // so the list also proves that each accepted value raised no message.
            Assert.Equal(new[] { "Enter a number between 1 and 10.", "Invalid input format", "Invalid email address format",
                "Invalid number format.", "Invalid input format", "Invalid input format", "Invalid input format" }, messages);
        }
    }
}
