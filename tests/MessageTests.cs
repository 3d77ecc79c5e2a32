using System.Xml.Linq;
using System.Xml.Serialization;
using App.Enums;
using DBUtils;
using Recipe.Common.Messages;
using Xunit;
using RecipeMessage = Recipe.Common.Messages.Recipe;

namespace Tests
{
    public class MessageTests
    {
        private static readonly Header Header = new Header { Type = OperationType.Release, Side = Side.RDS, Id = Guid.NewGuid() };

        /// <summary>Writes the message as a caller does, returns its XML and what reading that XML gives.</summary>
        private static (XElement Xml, T Read) WriteAndRead<T>(T message)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, message);
            return (XElement.Parse(writer.ToString()), (T)serializer.Deserialize(new StringReader(writer.ToString()))!);
        }

        private static RecipeMessage NewRecipe(Action<RecipeMessage.RecipeBody> fill = null)
        {
            var body = new RecipeMessage.RecipeBody
            {
                Number = 5, DocCode = "DOC-1", RecipeDate = new DateTime(2026, 12, 1), LastName = "Ivanov",
                Sex = Sex.Female, Finance = Finance.Region
            };
            fill?.Invoke(body);
            return new RecipeMessage { RefId = "r1", Signature = new[] { "sig" }, Header = Header, Body = body };
        }

        [Fact]
        public void Recipe_IsWrittenAndReadBack()
        {
            var (xml, read) = WriteAndRead(NewRecipe(b =>
            {
                b.Snils = "12345678901";
                b.Elements = new[] { new RecipeMessage.RecipeElement { Amount = 3, Price = 9.5m, Series = "S" } };
            }));

            Assert.Equal("RECIPE", xml.Name.LocalName);
            Assert.Equal("r1", (string)xml.Attribute("Id"));
            Assert.Equal("sig", xml.Element("Security").Element("Signature").Value);
            Assert.Equal("3", xml.Element("body").Element("ELEMENTS").Element("ELEMENT").Element("Amount").Value);
            Assert.Equal("r1", read.RefId);
            Assert.Equal(Header.Id, read.Header.Id);
            Assert.Equal(new[] { "sig" }, read.Signature);
            Assert.Equal(new DateTime(2026, 12, 1), read.Body.RecipeDate);
            Assert.Equal("12345678901", read.Body.Snils);
            Assert.Equal(Finance.Region, read.Body.Finance);
            Assert.Equal(9.5m, read.Body.Elements.Single().Price);
        }

        [Fact]
        public void Accept_IsWrittenAndReadBack()
        {
            var (xml, read) = WriteAndRead(new Accept { RefId = "r1", Header = Header });

            Assert.Equal("RECIPE", xml.Name.LocalName);
            Assert.Equal("r1", (string)xml.Attribute("Id"));
            Assert.Equal("r1", read.RefId);
            Assert.Equal(Side.RDS, read.Header.Side);
            Assert.Equal(Header.Id, read.Header.Id);
        }

        [Fact]
        public void Info_IsWrittenAndReadBack()
        {
            var (xml, read) = WriteAndRead(new Info
            {
                RefId = "r1", Header = Header, Body = new Body { Serial = "77", Number = 12, StatusInfo = "Unknown drug" }
            });

            Assert.Equal("Unknown drug", xml.Element("body").Element("StatusInfo").Value);
            Assert.Equal("r1", read.RefId);
            Assert.Equal("77", read.Body.Serial);
            Assert.Equal(12, read.Body.Number);
            Assert.Equal("Unknown drug", read.Body.StatusInfo);
        }

        [Fact]
        public void OptionalParts_AreWrittenOnlyWhenSet()
        {
            // The Id attribute needs a RefId with visible characters.
            Assert.Null(WriteAndRead(new Accept { RefId = "  ", Header = Header }).Xml.Attribute("Id"));
            Assert.Null(WriteAndRead(new Info { RefId = "", Header = Header }).Xml.Attribute("Id"));

            // A null or empty Signature writes no Security element.
            var unsigned = NewRecipe();
            unsigned.Signature = Array.Empty<string>();
            Assert.Null(WriteAndRead(unsigned).Xml.Element("Security"));
            unsigned.Signature = null;
            Assert.Null(WriteAndRead(unsigned).Xml.Element("Security"));

            // Blank or unset optional members are left out; a nullable number set to 0 is written.
            var body = WriteAndRead(NewRecipe(b =>
            {
                b.Snils = "   ";
                b.StatusInfo = " ";
                b.UnitsCount = 0;
            })).Xml.Element("body");
            Assert.Null(body.Element("Snils"));
            Assert.Null(body.Element("StatusInfo"));
            Assert.Null(body.Element("Dose"));
            Assert.Equal("0", body.Element("UnitsCount").Value);
        }

        [Fact]
        public void AppAndDbTypes_DefaultToTheirFirstMember()
        {
            Assert.Equal(StringDBType.ANSI, default(StringDBType));
            Assert.Equal(ToggleState.Disabled, default(ToggleState));
        }
    }
}
