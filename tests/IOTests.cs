/*
 * Checks stream round trips of text and large buffers, file name normalizing and random naming,
 * and creating nested directories.
 */
using System.Text.RegularExpressions;

namespace Melnoren.Tests;

public class IOTests
{
    [Fact]
    public async Task StreamsRoundTrip()
    {
        const string text = "héllo 世界";
        // Non-ASCII text must come back unchanged after a trip through a stream.
        Assert.Equal(text, text.GetStream().GetString());

        // 100,000 bytes, cycling 0..255, is far beyond BufferedStream's default 4096-byte buffer,
        // so reading must loop.
        var bytes = Enumerable.Range(0, 100_000).Select(i => (byte)i).ToArray();
        Assert.Equal(bytes, new BufferedStream(bytes.GetStream()).GetBuffer());
        Assert.Equal(bytes, await new BufferedStream(bytes.GetStream()).GetBufferAsync());

        // Typed as Stream so the extension GetBuffer is called, not MemoryStream's own method.
        Stream memory = bytes.GetStream();
        Assert.Equal(bytes, memory.GetBuffer());
        Assert.True(memory.CanRead);
        // A second full read still returns every byte and leaves the stream readable.
        Assert.Equal(bytes, await memory.GetBufferAsync());
        Assert.True(memory.CanRead);
    }

    [Fact]
    public void NamesFiles()
    {
        // Spaces become hyphens, punctuation is dropped, the name is lowercased and the extension
        // keeps its case.
        Assert.Equal("my-photo-1.JPG", IOUtils.FileNormalize("My Photo (1)!.JPG"));

        var pattern = new Regex(@"^\d{14}[a-z0-9]{8}\.jpg$");
        var first = IOUtils.RandomFile("jpg");
        Assert.Matches(pattern, first);
        // A leading dot in the extension is accepted and not doubled.
        Assert.Matches(pattern, IOUtils.RandomFile(".jpg"));
        Assert.NotEqual(first, IOUtils.RandomFile("jpg"));
        Assert.Matches(@"^\d{14}[a-z0-9]{8}$", IOUtils.RandomFile(string.Empty));
        // An empty or dots-only extension gives a name with no extension.
        Assert.Matches(@"^\d{14}[a-z0-9]{8}$", IOUtils.RandomFile(".."));
    }

    [Fact]
    public void CreatesDirectoryWithParents()
    {
        var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        var leaf = Path.Combine(root, "a", "b");
        try
        {
            IOUtils.CreateDirectory(leaf);
            Assert.True(Directory.Exists(leaf));
        }
        finally
        {
            // Deleting the random root recursively removes both created levels.
            Directory.Delete(root, true);
        }
    }
}
