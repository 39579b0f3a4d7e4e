/*
 * Runs one shared sequence of list operations against both ISimpleList implementations, then
 * checks how the array list behaves at its fixed capacity. The shared sequence covers insertion by
 * index, replacement, search and removal by value.
 */
using SimpleCollections;
using Xunit;

public class ListTests
{
    // The list job, the same for both ISimpleList implementations.
    private static void ListJob(ISimpleList list)
    {
        Assert.True(list.IsEmpty());
        list.Add("a");
        list.Add("c");
        list.Add(1, "b");
        list.Add(99, "d"); // an index past the end appends
        Assert.Equal(4, list.Size);
        Assert.Equal("b", list.Get(1));
        Assert.Equal("d", list.Get(3));
        // Set returns the value it replaced.
        Assert.Equal("c", list.Set(2, "C"));
        Assert.Equal(2, list.IndexOf("C"));
        Assert.Equal(-1, list.IndexOf("x"));
        Assert.True(list.Remove("b"));
        // Each removal shifts later items left, so C moves to index 0 and d to index 1.
        Assert.True(list.Remove("a"));
        Assert.False(list.Remove("x"));
        Assert.Equal("C", list.Get(0));
        Assert.Equal(1, list.IndexOf("d"));
        Assert.Equal(2, list.Size);
        Assert.False(list.IsEmpty());
    }

    [Fact]
    public void ArrayListJobAndFixedCapacity()
    {
        // Capacity 4: the job leaves two items, so e and f fill the list.
        ISimpleList list = new SimpleArrayList(4);
        ListJob(list);
        list.Add("e");
        list.Add("f");
        Assert.True(list.IsFull());
        // On a full list, both appending and inserting at 0 are dropped silently, so the size and
        // the first item stay unchanged.
        list.Add("g");
        list.Add(0, "h");
        Assert.Equal(4, list.Size);
        Assert.Equal("C", list.Get(0));
        Assert.Equal(-1, list.IndexOf("g"));

        // The no-argument constructor reports full after ten adds.
        ISimpleList byDefault = new SimpleArrayList();
        for (int i = 0; i < 10; i++)
            byDefault.Add(i);
        Assert.True(byDefault.IsFull());
    }

    [Fact]
    public void LinkedListJob()
    {
        ISimpleList list = new SimpleLinkedList();
        ListJob(list);
        Assert.False(list.IsFull());
    }
}
