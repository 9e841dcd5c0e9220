/*
 * Calls the four static line converters directly, without a window, to fix which single lines each
 * one accepts and what it returns. A rejected line comes back as an empty string, so the tests
 * pair sample conversions with near-miss lines that must come back empty.
 */
using System;
using PARCode;
using Xunit;

namespace PARCode.Tests
{
    // The rules that the conversions rest on.
    public class RuleTests
    {
        [Fact]
        public void ParLine_IsTwoEightDigitHexFieldsAndAnythingElseGivesAnEmptyLine()
        {
            // Spaces and tabs around and between the fields are dropped; encrypting uppercases
            // this hex, while the PCSX2 encoder keeps its case.
            Assert.Equal("12345678 9ABCDEF0", ParCodeConverter.EncryptParCode(" \t12345678 \t 9abcdef0\t "));
            Assert.Equal("patch=1,EE,12345678,extended,9abcdef0", Pcsx2CodeConverter.EncodePCSX2Code(" 12345678\t9abcdef0 "));

            // Near misses: seven or nine digits, no separator, a non-hex digit, a third field and
            // a leading extra character.
            string[] lNotPar = { "", "   ", "1234567 9abcdef0", "12345678 9abcdef01", "123456789abcdef0", "1234567g 9abcdef0", "12345678 9abcdef0 00", "x12345678 9abcdef0" };
            foreach (string lLine in lNotPar)
            {
                Assert.Equal("", ParCodeConverter.EncryptParCode(lLine));
                Assert.Equal("", ParCodeConverter.DecryptParCode(lLine));
                Assert.Equal("", Pcsx2CodeConverter.EncodePCSX2Code(lLine));
            }
        }

        [Fact]
        public void CommentLine_PassesThroughWithLeadingWhitespaceOnlyInThePcsx2Encoder()
        {
            Func<string, string>[] lConverters = { ParCodeConverter.EncryptParCode, ParCodeConverter.DecryptParCode, Pcsx2CodeConverter.EncodePCSX2Code, Pcsx2CodeConverter.DecodePCSX2Code };
            foreach (Func<string, string> lConvert in lConverters)
            {
                Assert.Equal("// 無限HP", lConvert("// 無限HP"));
                // A bare // with nothing after it gives an empty line in every converter.
                Assert.Equal("", lConvert("//"));
            }

            // Only the PCSX2 encoder keeps a comment with leading whitespace, and it keeps that
            // whitespace too.
            Assert.Equal("  // 無限HP", Pcsx2CodeConverter.EncodePCSX2Code("  // 無限HP"));
            Assert.Equal("", ParCodeConverter.EncryptParCode("  // 無限HP"));
            Assert.Equal("", ParCodeConverter.DecryptParCode("  // 無限HP"));
            Assert.Equal("", Pcsx2CodeConverter.DecodePCSX2Code("  // 無限HP"));
        }

        [Fact]
        public void Pcsx2Line_IsTheExtendedEEFormWithUppercaseEE()
        {
            // Whitespace around the line and around the address, the keyword and the value is
            // allowed, and the hex keeps its case.
            Assert.Equal("12345678 9abcdef0", Pcsx2CodeConverter.DecodePCSX2Code(" patch=1,EE,12345678 , extended ,\t9abcdef0 "));

            // Rejected: lowercase ee, a space before EE, patch=0, a word type, a short address and
            // a plain PAR line.
            string[] lNotPcsx2 = { "patch=1,ee,12345678,extended,9abcdef0", "patch=1, EE,12345678,extended,9abcdef0", "patch=0,EE,12345678,extended,9abcdef0", "patch=1,EE,12345678,word,9abcdef0", "patch=1,EE,1234567,extended,9abcdef0", "12345678 9abcdef0" };
            foreach (string lLine in lNotPcsx2)
            {
                Assert.Equal("", Pcsx2CodeConverter.DecodePCSX2Code(lLine));
            }
        }
    }
}
