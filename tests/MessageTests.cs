/*
 * xUnit tests that write each message type with XmlSerializer and then check two things: the
 * element and attribute layout of the output, seen through LINQ to XML, and the values that
 * deserializing that output gives back. A shared helper does the write-and-read for every test,
 * and a second helper builds a small valid recipe that each test can change through a callback.
 * One static header is shared by all tests. Further tests check that blank or unset optional parts
 * are left out, and that two enums have the expected default member.
 */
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
        /// <summary>
        /// The Guid is created once for the whole test class, so each test can compare the Id it
        /// reads back with Header.Id.
        /// </summary>
        private static readonly Header Header = new Header { Type = OperationType.Release, Side = Side.RDS, Id = Guid.NewGuid() };

        /// <summary>Writes the message as a caller does, returns its XML and what reading that XML gives.</summary>
        private static (XElement Xml, T Read) WriteAndRead<T>(T message)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, message);
            // The text is used twice: XElement.Parse exposes the raw names and nesting without the
            // serializer, and Deserialize gives the typed copy; a mismatch in either shows up
            // separately.
            return (XElement.Parse(writer.ToString()), (T)serializer.Deserialize(new StringReader(writer.ToString()))!);
        }

        /// <summary>
        /// Sets only the body members that every recipe test needs. The callback runs after these
        /// defaults, so it can override them or add optional members; a null callback keeps just
        /// the defaults.
        /// </summary>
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

            // The assertions pin the layout: RefId is the Id attribute on the RECIPE root, each
            // signature sits in Security/Signature, and each item is nested under
            // ELEMENTS/ELEMENT.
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
            // Single also proves that exactly one element came back.
            Assert.Equal(9.5m, read.Body.Elements.Single().Price);
        }

        [Fact]
        public void Accept_IsWrittenAndReadBack()
        {
            var (xml, read) = WriteAndRead(new Accept { RefId = "r1", Header = Header });

            // An Accept is written with the same RECIPE root name as a full recipe, so the root
            // name alone does not tell the two apart.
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
        public void CommercialRecipe_WritesEverySetPartAndReadsItBack()
        {
            // Each optional member here is set together with its Specified flag. The
            // ELEMENTS/ELEMENT items are CommercialRecipe.RealiseElement objects, and the
            // REALISE_ELEMENTS/REALISE_ELEMENT items are CommercialRecipe.RecipeElement objects,
            // as the XML checks below expect.
            var recipe = new CommercialRecipe
            {
                RefId = "c1", RefIdSpecified = true, Signature = new[] { "sig" }, SignatureSpecified = true, Header = Header,
                Body = new CommercialRecipe.CommercialRecipeBody
                {
                    RecipeDate = new DateTime(2026, 12, 1), Sex = Sex.Male, LastName = "Petrov",
                    FatherName = "Petrovich", FatherNameSpecified = true,
                    Snils = "12345678901", SnilsSpecified = true,
                    RecipeDateEnd = new DateTime(2027, 1, 1), RecipeDateEndSpecified = true,
                    Elements = new[] { new CommercialRecipe.RealiseElement { Dose = "5 mg", DoseSpecified = true, Amount = 2 } },
                    ElementsSpecified = true,
                    RealiseElements = new[] { new CommercialRecipe.RecipeElement { IssueDate = new DateTime(2026, 12, 5), Amount = 1, AmountSpecified = true } }
                }
            };

            var (xml, read) = WriteAndRead(recipe);

            var body = xml.Element("body");
            Assert.Equal("COMMERCIAL_RECIPE", xml.Name.LocalName);
            Assert.Equal("c1", (string)xml.Attribute("Id"));
            Assert.Equal("sig", xml.Element("Security").Element("Signature").Value);
            Assert.Equal("Petrovich", body.Element("FatherName").Value);
            // The 11-digit value is written grouped: 12345678901 becomes 123-456-789 01, three
            // groups of three joined by hyphens, then a space and the last two digits.
            Assert.Equal("123-456-789 01", body.Element("Snils").Value);
            // DateTime members are written as date only, in yyyy-MM-dd form, with no time part.
            Assert.Equal("2027-01-01", body.Element("RecipeDateEnd").Value);
            Assert.Equal("5 mg", body.Element("ELEMENTS").Element("ELEMENT").Element("Dose").Value);
            Assert.Equal("2026-12-05", body.Element("REALISE_ELEMENTS").Element("REALISE_ELEMENT").Element("IssueDate").Value);

            Assert.Equal("c1", read.RefId);
            Assert.Equal(new[] { "sig" }, read.Signature);
            Assert.Equal("Petrovich", read.Body.FatherName);
            Assert.Equal(recipe.Body.Snils, read.Body.Snils);
            Assert.Equal(new DateTime(2027, 1, 1), read.Body.RecipeDateEnd);
            Assert.Equal("5 mg", read.Body.Elements.Single().Dose);
            Assert.Equal(1, read.Body.RealiseElements.Single().Amount);
            // Both Specified flags are true after reading, so reading sets them for the parts it
            // finds.
            Assert.True(read.Body.ElementsSpecified && read.Body.RealiseElements.Single().AmountSpecified);

            // A SNILS that is not 11 characters long, such as an empty one read from XML, is written as given.
            recipe.Body.Snils = "";
            Assert.Equal("", WriteAndRead(recipe).Xml.Element("body").Element("Snils").Value);
        }

        [Fact]
        public void WriteOff_IsWrittenAndReadBack()
        {
            // This header has no Id, so the test checks Type instead of comparing Ids.
            var (xml, read) = WriteAndRead(new BaseTrash
            {
                RefId = "t1", RefIdSpecified = true, Header = new Header { Type = OperationType.Trash, Side = Side.APS },
                Body = new BaseTrash.TrashBody { Serial = "77", Number = 3, Reason = "Expired" }
            });

            Assert.Equal("t1", (string)xml.Attribute("Id"));
            Assert.Equal("Expired", xml.Element("body").Element("Reason").Value);
            Assert.Equal("t1", read.RefId);
            Assert.Equal(OperationType.Trash, read.Header.Type);
            Assert.Equal("Expired", read.Body.Reason);
            Assert.Equal(3, read.Body.Number);
        }

        [Fact]
        public void OptionalParts_AreWrittenOnlyWhenSet()
        {
            // The Id attribute needs a RefId with visible characters.
            Assert.Null(WriteAndRead(new Accept { RefId = "  ", Header = Header }).Xml.Attribute("Id"));
            // The same rule applies to Info, whose RefId here is an empty string rather than
            // whitespace.
            Assert.Null(WriteAndRead(new Info { RefId = "", Header = Header }).Xml.Attribute("Id"));

            // A null or empty Signature writes no Security element.
            var unsigned = NewRecipe();
            unsigned.Signature = Array.Empty<string>();
            Assert.Null(WriteAndRead(unsigned).Xml.Element("Security"));
            // The same message is reused, so the empty-array case and the null case are checked
            // one after the other on one object.
            unsigned.Signature = null;
            Assert.Null(WriteAndRead(unsigned).Xml.Element("Security"));

            // Blank or unset optional members are left out; a nullable number set to 0 is written.
            var body = WriteAndRead(NewRecipe(b =>
            {
                b.Snils = "   ";
                b.Branch = " ";
                b.StatusInfo = " ";
                // Strings of only spaces count as unset. UnitsCount is nullable, so 0 is a real
                // value and is written; only null leaves it out.
                b.UnitsCount = 0;
            })).Xml.Element("body");
            Assert.Null(body.Element("Snils"));
            Assert.Null(body.Element("Branch"));
            Assert.Null(body.Element("StatusInfo"));
            // NewRecipe never sets Dose, so this checks that a member left at its default is not
            // written at all.
            Assert.Null(body.Element("Dose"));
            Assert.Equal("0", body.Element("UnitsCount").Value);
        }

        [Fact]
        public void AppAndDbTypes_DefaultToTheirFirstMember()
        {
            // An enum's default is the value 0, so these asserts fix ANSI and Disabled as the
            // members at 0; renumbering either enum breaks them.
            Assert.Equal(StringDBType.ANSI, default(StringDBType));
            Assert.Equal(ToggleState.Disabled, default(ToggleState));
        }
    }
}
