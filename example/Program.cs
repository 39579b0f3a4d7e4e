/*
 * Builds each SimpleCollections type with a few sample values and prints it to the console. Both
 * lists get the same adds through ISimpleList, so inserting banana at index 1 makes each print
 * apple, banana, cherry. The stack and queue loops stop on IsEmpty, printing 3 2 1 and first
 * second third, and Set replaces blue's value before the dictionary prints.
 */
using System;
using SimpleCollections;

ISimpleList arrayList = new SimpleArrayList();
ISimpleList linkedList = new SimpleLinkedList();
foreach (ISimpleList list in new[] { arrayList, linkedList })
{
    list.Add("apple");
    list.Add("cherry");
    list.Add(1, "banana");
}
PrintList("SimpleArrayList", arrayList);
PrintList("SimpleLinkedList", linkedList);

var stack = new SimpleStack(5);
stack.Push(1);
stack.Push(2);
stack.Push(3);
Console.Write("SimpleStack (top first):");
while (!stack.IsEmpty())
    Console.Write(" " + stack.Pop());
Console.WriteLine();

var queue = new SimpleQueue();
queue.Enqueue("first");
queue.Enqueue("second");
queue.Enqueue("third");
Console.Write("SimpleQueue (front first):");
while (!queue.IsEmpty())
    Console.Write(" " + queue.Dequeue());
Console.WriteLine();

var tree = new SimpleBST();
tree.Put(20, "twenty");
tree.Put(10, "ten");
tree.Put(30, "thirty");
Console.WriteLine("SimpleBST: 10=" + tree.Get(10) + " 20=" + tree.Get(20) + " 30=" + tree.Get(30));

var dictionary = new SimpleDictionary();
dictionary.Put("red", "#f00");
dictionary.Put("green", "#0f0");
dictionary.Put("blue", "#00f");
dictionary.Set("blue", "#0000ff");
Console.WriteLine("SimpleDictionary (" + dictionary.Size + " entries): red=" + dictionary.Get("red")
    + " green=" + dictionary.Get("green") + " blue=" + dictionary.Get("blue"));

// Walks the list by index through Size and Get, so it serves either implementation.
static void PrintList(string name, ISimpleList list)
{
    Console.Write(name + ":");
    for (int i = 0; i < list.Size; i++)
        Console.Write(" " + list.Get(i));
    Console.WriteLine();
}
