/*
 * Unit tests of Entry's rules, run without the site: paths are lower-cased with repeated and
 * trailing slashes removed, HostId locks once a Host is attached, and Exists rejects a null or
 * empty host name.
 */
using System;
using System.Data.Linq;
using Xunit;

public class EntryTests {
    [Theory]
    [InlineData("//Foo//Bar/", "/foo/bar")]
    [InlineData(null, "/")]
    [InlineData("", "/")]
    [InlineData("/", "/")]
    [InlineData("Docs", "/docs")]
    public void NormalizeLocalPath_FollowsItsExamples(string path, string expected) {
        Assert.Equal(expected, Entry.NormalizeLocalPath(path));
    }

    [Fact]
    public void LocalPath_IsStoredNormalised() {
        var entry = new Entry { LocalPath = "/A/" };
        Assert.Equal("/a", entry.LocalPath);
    }

    [Fact]
    public void HostId_CannotChangeOnceHostIsSet() {
        // Setting Host fills HostId from it; changing HostId afterwards throws, as LINQ to SQL
        // does for an association that is already loaded.
        var entry = new Entry { Host = new Host { HostId = 1 } };
        Assert.Equal(1, entry.HostId);
        Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => entry.HostId = 2);
    }

    [Fact]
    public void Exists_GuardsTheHostName() {
        Assert.Throws<ArgumentNullException>(() => Entry.Exists(null, "/"));
        Assert.Throws<ArgumentException>(() => Entry.Exists("", "/"));
    }
}
