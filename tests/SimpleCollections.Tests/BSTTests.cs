/*
 * Checks that the tree stores values by integer key and returns null for absent keys.
 */
using SimpleCollections;
using Xunit;

public class BSTTests
{
    [Fact]
    public void PutAndGetByKey()
    {
        var tree = new SimpleBST();
        Assert.Null(tree.Get(5));
        Assert.True(tree.Put(5, "five"));
        Assert.True(tree.Put(3, "three"));
        Assert.True(tree.Put(8, "eight"));
        // A repeated key is refused with false, and its first value, three, stays.
        Assert.False(tree.Put(3, "again"));
        Assert.Equal("five", tree.Get(5));
        Assert.Equal("three", tree.Get(3));
        Assert.Equal("eight", tree.Get(8));
        Assert.Null(tree.Get(7));
        Assert.Null(tree.Get(1));
    }
}
