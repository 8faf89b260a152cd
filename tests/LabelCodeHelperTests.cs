/*
 * Pins down how LabelCodeHelper finds and fills the quantity placeholder: ^PQ01 for ZPL, filled
 * with the quantity padded to two digits, and PF [99] for Direct Protocol, filled unpadded. Other
 * languages and the zero value report no placeholder and get the same string instance back. A null
 * code throws for the two languages that have a placeholder.
 */
using System;
using DallaRel.Custom.Labels.Rest.Contract.Helpers;
using DallaRel.Custom.Labels.Rest.Contract.Models;
using Xunit;

namespace DallaRel.Custom.Labels.Rest.Contract.Tests
{
    public class LabelCodeHelperTests
    {
        [Fact]
        public void ZplPlaceholderIsFoundAndTakesThePaddedQuantity()
        {
            var code = "^XA^FDBox^FS^PQ01^XZ";

            Assert.True(LabelCodeHelper.LabelContainsBaseCodeForQuantity(code, PrintLanguage.ZPL));
            Assert.Equal("^XA^FDBox^FS^PQ05^XZ", LabelCodeHelper.AddQuantityToLabel(code, 5, PrintLanguage.ZPL));
        }

        [Fact]
        public void ZplQuantityOfTenOrMoreIsNotPaddedAndEveryPlaceholderIsReplaced()
        {
            // Ten already has two digits, so no padding is added, and both ^PQ01 occurrences are
            // replaced, not only the first.
            Assert.Equal("^PQ10^XZ^PQ10", LabelCodeHelper.AddQuantityToLabel("^PQ01^XZ^PQ01", 10, PrintLanguage.ZPL));
        }

        [Fact]
        public void DirectProtocolPlaceholderTakesTheUnpaddedQuantity()
        {
            var code = "PP 30,200:PL 300,2\nPF [99]";

            Assert.True(LabelCodeHelper.LabelContainsBaseCodeForQuantity(code, PrintLanguage.DirectProtocol));
            Assert.Equal("PP 30,200:PL 300,2\nPF 3", LabelCodeHelper.AddQuantityToLabel(code, 3, PrintLanguage.DirectProtocol));
        }

        [Fact]
        public void EachLanguageLooksOnlyForItsOwnPlaceholder()
        {
            // Each language checks only for its own marker, so a ZPL placeholder checked as Direct
            // Protocol, or the reverse, is not found.
            Assert.False(LabelCodeHelper.LabelContainsBaseCodeForQuantity("PF [99]", PrintLanguage.ZPL));
            Assert.False(LabelCodeHelper.LabelContainsBaseCodeForQuantity("^PQ01", PrintLanguage.DirectProtocol));
        }

        [Theory]
        [InlineData(PrintLanguage.IPL)]
        [InlineData(PrintLanguage.Fingerprint)]
        [InlineData(PrintLanguage.CPCL)]
        [InlineData(PrintLanguage.DPL)]
        [InlineData((PrintLanguage)0)]
        public void LanguageWithoutPlaceholderGivesFalseAndTheCodeBack(PrintLanguage language)
        {
            // The code holds both placeholders, so a false result shows that the language alone
            // decides.
            var code = "^PQ01 PF [99]";

            Assert.False(LabelCodeHelper.LabelContainsBaseCodeForQuantity(code, language));
            // Assert.Same requires the very same string instance, not just equal text.
            Assert.Same(code, LabelCodeHelper.AddQuantityToLabel(code, 5, language));
        }

        [Theory]
        [InlineData(PrintLanguage.ZPL)]
        [InlineData(PrintLanguage.DirectProtocol)]
        public void NullCodeThrows(PrintLanguage language)
        {
            Assert.Throws<NullReferenceException>(() => LabelCodeHelper.LabelContainsBaseCodeForQuantity(null, language));
            Assert.Throws<NullReferenceException>(() => LabelCodeHelper.AddQuantityToLabel(null, 5, language));
        }
    }
}
