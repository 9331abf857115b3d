/*
 * Checks binding of configuration sections to an options class, picking the first present key from
 * a list, binding every child of a section into a dictionary, and testing for a key.
 */
using Microsoft.Extensions.Configuration;

namespace Melnoren.Tests;

public class ConfigurationTests
{
    /// <summary>
    /// Name defaults to "unset" so a test can tell a bound value from an untouched one.
    /// </summary>
    public class Options
    {
        public string Name { get; set; } = "unset";
        public int Port { get; set; }
    }

    /// <summary>
    /// The in-memory keys use ":" to nest; Servers has children A and B, each with only one
    /// property.
    /// </summary>
    private static readonly IConfiguration Configuration = new ConfigurationBuilder()
        .AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Primary:Name"] = "primary",
            ["Primary:Port"] = "80",
            ["Fallback:Name"] = "fallback",
            ["Servers:A:Port"] = "1",
            ["Servers:B:Name"] = "b",
        })
        .Build();

    [Fact]
    public void ReadsOptionsByKey()
    {
        Assert.True(Configuration.TryGetOptions("Primary", out Options primary));
        Assert.Equal(("primary", 80), (primary.Name, primary.Port));

        // Keys are tried in order; Missing is skipped and Fallback wins, and Port stays 0 because
        // Fallback has no Port entry.
        Assert.True(Configuration.TryGetOptions(["Missing", "Fallback", "Primary"], out Options first));
        Assert.Equal(("fallback", 0), (first.Name, first.Port));

        // When nothing matches the result is false, yet a fresh Options with its defaults is still
        // handed back.
        Assert.False(Configuration.TryGetOptions("Missing", out Options missing));
        Assert.Equal(("unset", 0), (missing.Name, missing.Port));
        Assert.False(Configuration.TryGetOptions(["Missing", "Other"], out Options none));
        Assert.NotNull(none);
    }

    [Fact]
    public void ReadsMapOfChildrenAndExistence()
    {
        // Each child of Servers becomes a key bound on its own; A has only Port, so its Name stays
        // "unset".
        Assert.True(Configuration.TryGetMapOptions("Servers", out Dictionary<string, Options> servers));
        Assert.Equal(["A", "B"], servers.Keys.Order());
        Assert.Equal(("unset", 1), (servers["A"].Name, servers["A"].Port));
        Assert.Equal("b", servers["B"].Name);
        // A missing section gives false and an empty, non-null dictionary.
        Assert.False(Configuration.TryGetMapOptions("Missing", out Dictionary<string, Options> empty));
        Assert.Empty(empty);

        // A leaf key holding a value counts as present.
        Assert.True(Configuration.HasOptions("Primary:Name"));
        Assert.False(Configuration.HasOptions("Missing"));
    }
}
