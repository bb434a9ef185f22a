using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using TelsaVo.CommonControls.HelperClasses;
using Xunit;

namespace TelsaVo.Tests;

public class JsonDeserializerTests
{
    public class Item
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public Item Next { get; set; }
    }

    [Fact]
    public async Task ReadsAnObjectFromAUrl()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        var serve = Task.Run(() =>
        {
            var context = listener.GetContext();
            byte[] body = Encoding.UTF8.GetBytes("{\"Name\":\"Stud\",\"Count\":3}");
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        });

        var item = JsonDeserializer<Item>.DeserializeJsonFromUrl($"http://127.0.0.1:{port}/item");

        await serve;
        Assert.Equal(("Stud", 3), (item.Name, item.Count));
    }

    [Fact]
    public void ReadsAListAndAnObjectFromFiles()
    {
        string listPath = Path.GetTempFileName(), objectPath = Path.GetTempFileName();
        File.WriteAllText(listPath, "[{\"Name\":\"a\"},{\"Name\":\"b\"}]");
        File.WriteAllText(objectPath, "{\"Count\":7}");

        Assert.Equal(["a", "b"], JsonDeserializer<Item>.DeserializeJsonFromPathList(listPath).ConvertAll(i => i.Name));
        Assert.Equal(7, JsonDeserializer<Item>.DeserializeJsonFromPath(objectPath).Count);
    }

    [Fact]
    public void ParsesAStringAndGivesDefaultForMalformedJson()
    {
        Assert.Equal("x", JsonDeserializer<Item>.DeserializeJson("{\"Name\":\"x\"}").Name);
        Assert.Null(JsonDeserializer<Item>.DeserializeJson("{\"Name\":"));
    }

    [Fact]
    public void SerialisesAnObjectAndGivesNullForASelfReference()
    {
        var item = new Item { Name = "a", Count = 1 };
        Assert.Equal("{\"Name\":\"a\",\"Count\":1,\"Next\":null}", JsonDeserializer<Item>.Serialize(item));

        item.Next = item;
        Assert.Null(JsonDeserializer<Item>.Serialize(item));
    }

    [Fact]
    public void MissingFileThrows()
    {
        Assert.Throws<FileNotFoundException>(() => JsonDeserializer<Item>.DeserializeJsonFromPath(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json")));
    }
}
