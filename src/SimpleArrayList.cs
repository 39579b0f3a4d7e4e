using System;
using System.Linq;

namespace SimpleCollections
{
    /// <summary>
    /// Fixed-capacity list backed by an array. Elements sit in order in entries[0] to entries[size
    /// - 1], and the array is never replaced or grown.
    /// </summary>
    public class SimpleArrayList : ISimpleList
    {
        private object[] entries; //the internal array that stores the elements
        /// <summary>
        /// IsFull checks entries.Length, not this field.
        /// </summary>
        private int capacity; //capacity of the list (initial size of the array)
        private int size; //the size of the list

        /// <summary>
        /// This property returns the value of the size
        /// </summary>
        public int Size
        {
            get { return size; }
        }

        /// <summary>
        /// Constructor with no arguments
        /// Initializes an empty list with the capacity specificed internally.
        /// </summary>
        public SimpleArrayList()
        {
            entries = new object[10];
            capacity = 10;
            size = 0;
        }

        /// <summary>
        /// Constructor with capacity (that is, initial size of the array) 
        /// Initializes an empty list with input capacity. 
        /// </summary>
        /// <param name="capacity">the desired capacity of the list</param>
        public SimpleArrayList(int capacity)
        {
            // A negative capacity throws here. With capacity 0 the list is always full, so every
            // Add does nothing.
            entries = new object[capacity];
            this.capacity = capacity;
            size = 0;
        }

        /// <summary>
        /// Sets the size to zero.
        /// </summary>
        private void MakeEmpty()
        {
            size = 0;
        }

        /// <summary>
        /// Returns true if the list is full, false otherwise
        /// </summary>
        public bool IsFull()
        {
            return size == entries.Length;
        }

        /// <summary>
        /// Returns true if the list is empty, false otherwise
        /// </summary>
        public bool IsEmpty()
        {
            return size == 0;
        }

        /// <summary>
        /// Inserts an object at the given position (index) in the list
        /// </summary>
        /// <param name="index">the position in the list where the object will be inserted</param>
        /// <param name="o">the object to be added</param>
        public void Add(int index, object o)
        {
            // An index past the end is clamped, so Add(99, o) on a list of 3 items stores o at
            // position 3.
            if (index > size)
                index = size;
            // When the list is full the call returns without storing o.
            if (!IsFull())
            {
                // Shift from the back so each element moves into the slot just freed. For size 3
                // and index 1, slot 2 is copied into 3, then slot 1 into 2.
                for(int i=size; i>index; i--)               
                {
                    entries[i] = entries[i - 1];
                }
                entries[index] = o;
                size++;
            }           
        }

        /// <summary>
        /// Inserts an object at the end of the list
        /// </summary>
        /// <param name="o">the object to be added</param>
        public void Add(object o)
        {
            if (!IsFull())
            {
                entries[this.size] = o;
                size++;
            }
        }      

        /// <summary>
        /// Removes the first occurrence of an element from the list and shifts the tail of the array.
        /// </summary>
        /// <param name="o">the object to be removed</param>
        /// <returns>boolean: true if the object was removed, false otherwise</returns>
        public Boolean Remove(object o)
        {
            if (IsEmpty())
                return false;
            
            int foundIndex = -1;
            // The loop stops at the first match, so later duplicates stay in the list.
            for(int i=0; i<size && foundIndex < 0; i++)
            {
                if (entries[i].Equals(o))
                    foundIndex = i;
            }

            if (foundIndex < 0)
                return false;

            // Close the gap by moving each later element one slot to the left.
            for(int i = foundIndex; i<size-1; i++)
            {
                entries[i] = entries[i + 1];
            }

            size--;
            return true;
        }

        /// <summary>
        /// Finds the position (index) of an element in the list.
        /// </summary>
        /// <param name="o">the object to be searched for</param>
        /// <returns>the position (index) of the found element, -1 if the object is not found</returns>
        public int IndexOf(object o)
        {
            if (IsEmpty())
                return -1;
            int foundIndex = -1;
            for( int i = 0; i < size && foundIndex < 0; i++)
            {
                if (entries[i].Equals(o))
                    foundIndex = i;
            }
            return foundIndex;
        }

        /// <summary>
        /// Retrieves the element in a given position (index) in the list.
        /// </summary>
        /// <param name="index">the index of an element</param>
        /// <returns>the object found (null if the list is empty)</returns>
        public object Get(int index)
        {
            // An empty list gives null for any index; otherwise the index goes straight to the
            // array.
            if (IsEmpty())
                return null;
            return entries[index];
        }

        /// <summary>
        /// Replaces the element in the position given by index with the element given in the input parameters
        /// </summary>
        /// <param name="index">the position in the list where the replacement will occur</param>
        /// <param name="o">the object to be inserted</param>
        /// <returns>the object to be replaced</returns>
        public object Set(int index, object o)
        {
            if (IsEmpty())
                return null;
            object temp = entries[index];
            entries[index] = o;
            return temp;
        } 
    }
}
