/*
 * Checks DictionarySort orders by UTF-16 code unit (digits, capitals, lower case) and puts a
 * prefix before longer strings.
 */
using RenneVik.Wechat.Cryptography;

namespace RenneVik.Wechat.Tests;

public class DictionarySortTests
{
    [Fact]
    public void OrdersByCodeUnitsWithPrefixFirst()
    {
        var items = new[] { "b", "abc", "B", "1", "ab", "A" };
        Array.Sort(items, new DictionarySort());
        Assert.Equal(new[] { "1", "A", "B", "ab", "abc", "b" }, items);
    }
}
