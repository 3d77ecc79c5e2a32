/*
 * Builds one fully filled recipe message in memory, writes it as XML text and prints that text,
 * then turns the same text back into a new object and prints some of its fields. The console then
 * shows both the written form and which values come back from reading. A single serializer
 * instance does both the writing and the reading.
 */
using System.Xml.Serialization;
using Recipe.Common.Messages;
using RecipeMessage = Recipe.Common.Messages.Recipe;

// Fills a RECIPE, writes it with XmlSerializer, reads the text back and prints what it read.
var recipe = new RecipeMessage
{
    RefId = "recipe-1",
    Signature = new[] { "c2lnbmF0dXJl" },
    Header = new Header { Type = OperationType.Release, Side = Side.AKUZ, Id = Guid.NewGuid() },
    Body = new RecipeMessage.RecipeBody
    {
        Serial = "77",
        Number = 1001,
        DocCode = "DOC-1",
        MKBCode = "J06.9",
        RecipeDate = new DateTime(2026, 12, 1),
        LastName = "Ivanov",
        FirstName = "Ivan",
        Birthday = new DateTime(1980, 5, 20),
        Sex = Sex.Male,
        Finance = Finance.Federal,
        Snils = "12345678901",
        Elements = new[] { new RecipeMessage.RecipeElement { Amount = 2, Price = 150.5m, LotNumber = 7, Series = "S-1" } }
    }
};

var serializer = new XmlSerializer(typeof(RecipeMessage));
var writer = new StringWriter();
serializer.Serialize(writer, recipe);
Console.WriteLine(writer);

// The cast assumes the text has the root this serializer writes, and the null-forgiving operator
// assumes reading gives an object; Deserialize throws if it cannot parse the text.
var read = (RecipeMessage)serializer.Deserialize(new StringReader(writer.ToString()))!;
Console.WriteLine();
// Elements[0] works only because exactly one element was set above; an empty array would throw
// here.
Console.WriteLine($"Read back: Id {read.RefId}, {read.Body.LastName} {read.Body.FirstName}, " +
                  $"SNILS {read.Body.Snils}, {read.Body.Elements.Length} element(s), first amount {read.Body.Elements[0].Amount}");
