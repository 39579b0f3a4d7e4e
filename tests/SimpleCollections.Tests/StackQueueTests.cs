/*
 * Checks that the bounded stack returns items last in first out and the queue first in first out.
 * Both return null when empty.
 */
using SimpleCollections;
using Xunit;

public class StackQueueTests
{
    [Fact]
    public void StackIsBoundedAndLastInFirstOut()
    {
        var stack = new SimpleStack(2);
        Assert.True(stack.IsEmpty());
        Assert.True(stack.Push("a"));
        Assert.True(stack.Push("b"));
        Assert.True(stack.IsFull());
        // Push on a full stack returns false, and the size stays at the bound.
        Assert.False(stack.Push("c"));
        Assert.Equal(2, stack.Size);
        Assert.Equal("b", stack.Pop());
        Assert.Equal("a", stack.Pop());
        Assert.Null(stack.Pop());
        Assert.True(stack.IsEmpty());
    }

    [Fact]
    public void QueueIsFirstInFirstOutAndReusableAfterDestroy()
    {
        var queue = new SimpleQueue();
        queue.Enqueue(1);
        queue.Enqueue(2);
        queue.Enqueue(3);
        Assert.Equal(3, queue.Size);
        Assert.False(queue.IsFull());
        Assert.Equal(1, queue.Dequeue());
        // Destroy drops the remaining 2 and 3, and the queue accepts new items afterward.
        queue.Destroy();
        Assert.True(queue.IsEmpty());
        Assert.Null(queue.Dequeue());
        queue.Enqueue(4);
        Assert.Equal(4, queue.Dequeue());
        Assert.Null(queue.Dequeue());
    }
}
