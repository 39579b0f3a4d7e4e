/*
 * A fixed-size array stack: Push stores at index size then increments it, Pop reads index size-1
 * then decrements, so slots 0 to size-1 always hold the items, with the newest on top. The array
 * never grows.
 */
using System;

namespace SimpleCollections
{
    public class SimpleStack
    {
        private object[] stack;

        private int size;
        public int Size
        {
            get { return size; }
        }

        /// <summary>
        /// A capacity of 0 makes IsFull true at once, so every Push returns false.
        /// </summary>
        public SimpleStack(int capacity)
        {
            stack = new object[capacity];
            size = 0;
        }

        public Boolean Push(object obj)
        {
            if(!IsFull())
            {
                stack[size] = obj;
                size++;
                return true;
            }
            else
            {
                return false;
            }
        }

        public object Pop()
        {
            if (!IsEmpty())
            {
                object temp = stack[size - 1];
                // Clearing the slot drops the array's reference to the popped object.
                stack[size - 1] = null;
                size--;
                return temp;
            }
            else
            {
                // A pushed null also pops as null, so callers cannot tell it apart from an empty
                // stack.
                return null;
            }
        }

        public Boolean IsEmpty()
        {
            if (size == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public Boolean IsFull()
        {
            if (size == stack.Length)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
