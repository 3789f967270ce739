using System;
using FormsFunctions;
using Xunit;

namespace Tests.Part029
{
    // The rules the e-filing XML writer (029 GenerateXML) applies to every value and name it writes.
    public class GenerateXmlRuleTests
    {
        readonly GenerateXML gen = new GenerateXML("F001", "2024-2025");

        [Fact]
        public void DatesAreWrittenAsIsoAndThePlaceholderDateAsNothing()
        {
            Assert.Equal("2024-03-31", gen.ParseDate(new DateTime(2024, 3, 31)));
            Assert.Equal("", gen.ParseDate(new DateTime(1900, 1, 1)));
            Assert.Equal("", gen.ParseDate(DBNull.Value));
            Assert.Equal("", gen.ParseDate(null));
        }

        [Fact]
        public void CharactersNotAllowedInXmlAreDroppedFromValues()
        {
            Assert.Equal("ACME EXPORTS", gen.RemoveInvalidXMLChars("ACME\u0001 EXPORTS\u0008"));
            Assert.Equal("", gen.RemoveInvalidXMLChars(null));
        }

        [Fact]
        public void NamesWithCharactersNotAllowedInXmlNamesGetMarkers()
        {
            Assert.Equal("aBQ_BQEQ____EQbEQ____EQAQ__AQ", gen.SetElementName("a['b']"));
            Assert.Equal("NameCQ___CQOfDQ____DQPerson", gen.SetElementName("Name Of^Person"));
        }
    }
}
