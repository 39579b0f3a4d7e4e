using System;

namespace SimpleCollections
{
    /// <summary>
    /// Contract shared by SimpleArrayList and SimpleLinkedList. Positions run from 0 to Size - 1,
    /// and IndexOf uses -1 for not found.
    /// </summary>
    public interface ISimpleList
    {
        int Size { get; } //Returns the size of the list, 0 if empty
        Boolean IsFull(); 
        Boolean IsEmpty();
        void Add(int index, Object o); // Puts an object into the list
        void Add(Object o); // Puts an object in the "end" of the list
        Boolean Remove(Object o); //removes the first occurence of o in the list and returns true, false otherwise.
        int IndexOf(Object o); // Returns the first position index of the object o, -1 if not found
        Object Get(int index); // Returns the object at the index
        Object Set(int index, Object o); //Replaces the object at "index" by the object "o", returns the "previous" object.
    }
}
