/*
 * Checks that Description is the prefix, then the localized text, then the postfix. Omitted
 * affixes add nothing, and an unknown key puts the default text between the affixes.
 */
using RenteVo.SplitExtentions.HelperClasses;
using Xunit;

namespace RenteVo.Tests
{
    public class Part008Tests
    {
        [Fact]
        public void DescriptionWrapsTheLocalizedTextInPrefixAndPostfix()
        {
            Assert.Equal("[Graphics]", new LocalizedAttributeSplitExtensions("labelGraphics", "d", "[", "]").Description);
            Assert.Equal("Other", new LocalizedAttributeSplitExtensions("labelOther", "d").Description);
        }

        [Fact]
        public void DescriptionOfAMissingKeyIsTheDefault()
        {
            Assert.Equal("<Default>", new LocalizedAttributeSplitExtensions("noSuchKey", "Default", "<", ">").Description);
        }
    }
}
