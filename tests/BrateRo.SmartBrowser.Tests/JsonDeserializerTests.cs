using System;
using System.Collections.Generic;
using System.IO;
using BrateRo.CommonControls.HelperClasses;
using Xunit;

public class JsonDeserializerTests : IDisposable
{
    public class Library
    {
        public string Name { get; set; }
        public int Families { get; set; }
    }

    private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public JsonDeserializerTests() => Directory.CreateDirectory(_folder);

    public void Dispose() => Directory.Delete(_folder, true);

    private string Write(string name, string text)
    {
        string path = Path.Combine(_folder, name);
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void ReadsObjectsFromFilesAndText()
    {
        Library fromFile = JsonDeserializer<Library>.DeserializeJsonFromPath(Write("one.json", "{\"Name\":\"Doors\",\"Families\":3}"));
        List<Library> fromList = JsonDeserializer<Library>.DeserializeJsonFromPathList(Write("list.json", "[{\"Name\":\"A\"},{\"Name\":\"B\",\"Families\":2}]"));
        Library fromText = JsonDeserializer<Library>.DeserializeJson("{\"Name\":\"Windows\",\"Families\":5}");

        Assert.Equal(("Doors", 3), (fromFile.Name, fromFile.Families));
        Assert.Equal(new[] { "A", "B" }, fromList.ConvertAll(l => l.Name));
        Assert.Equal(("Windows", 5), (fromText.Name, fromText.Families));
    }

    [Fact]
    public void InvalidTextGivesDefaultButAnInvalidFileThrows()
    {
        Assert.Null(JsonDeserializer<Library>.DeserializeJson("{ not json"));
        Assert.Equal(0, JsonDeserializer<int>.DeserializeJson("[1,"));
        Assert.ThrowsAny<Exception>(() => JsonDeserializer<Library>.DeserializeJsonFromPath(Write("bad.json", "{ not json")));
    }

    [Fact]
    public void SerializeWritesTheObjectAsJson()
    {
        string json = JsonDeserializer<Library>.Serialize(new Library { Name = "Doors", Families = 3 });

        Assert.Equal("{\"Name\":\"Doors\",\"Families\":3}", json);
    }

    [Fact]
    public void ReadsFromAnAddressAndGivesDefaultForInvalidContent()
    {
        Uri good = new Uri(Write("url.json", "{\"Name\":\"Remote\",\"Families\":1}"));
        Uri bad = new Uri(Write("bad.json", "<html/>"));

        Assert.Equal("Remote", JsonDeserializer<Library>.DeserializeJsonFromUrl(good.AbsoluteUri).Name);
        Assert.Null(JsonDeserializer<Library>.DeserializeJsonFromUrl(bad.AbsoluteUri));
    }
}
