/*
 * Checks the dictionary both through its public methods and through its keys and values arrays.
 * Put and Set both overwrite an existing key. Colliding keys wrap around past the last slot, and a
 * full table drops a new key without error.
 */
using SimpleCollections;
using Xunit;

public class DictionaryTests
{
    [Fact]
    public void PutGetSetAndContainsKey()
    {
        var d = new SimpleDictionary();
        Assert.True(d.IsEmpty());
        d.Put("one", 1);
        d.Put("two", 2);
        // Set replaces the value of a key already present, so two now maps to 22.
        d.Set("two", 22);
        Assert.Equal(1, d.Get("one"));
        Assert.Equal(22, d.Get("two"));
        d.Put("one", 11); // Put of a key already there replaces its value
        Assert.Equal(11, d.Get("one"));
        Assert.Null(d.Get("three"));
        Assert.True(d.ContainsKey("one"));
        Assert.False(d.ContainsKey("three"));
        Assert.Equal(2, d.Size);
        Assert.False(d.IsEmpty());
    }

    [Fact]
    public void CollidingKeysWrapAroundAfterTheLastSlot()
    {
        var d = new SimpleDictionary();
        d.Put(18, "a");
        d.Put(38, "b");
        // 38 takes the slot after 18, and 58, finding that slot also taken, wraps to index 0.
        d.Put(58, "c"); // 18, 38 and 58 all hash to slot 18
        Assert.Equal(58, d.keys[0]);
        Assert.Equal("b", d.Get(38));
        Assert.Equal("c", d.Get(58));
        d.Set(58, "C");
        Assert.Equal("C", d.Get(58));
    }

    [Fact]
    public void FullDictionaryLeavesAMissingKeyOut()
    {
        var d = new SimpleDictionary();
        // Puts CAPACITY distinct keys, so every slot is taken.
        for (int i = 0; i < SimpleDictionary.CAPACITY; i++)
            d.Put(i, i);
        Assert.Null(d.Get(20));
        // Once the table is full, neither Set nor Put of a missing key takes a slot, so x never
        // reaches values and Size stays at CAPACITY.
        d.Set(20, "x");
        d.Put(20, "x");
        Assert.DoesNotContain("x", d.values);
        Assert.Equal(SimpleDictionary.CAPACITY, d.Size);
    }
}
