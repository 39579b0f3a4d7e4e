using System;
using System.Collections.Generic;

namespace SimpleCollections
{
    /// <summary>
    /// Fixed table of 20 slots with open addressing. A key's home slot comes from its hash, and if
    /// that slot is taken the entry goes to the next free slot, wrapping to 0.
    /// </summary>
    public class SimpleDictionary
    {
        public const int CAPACITY = 20;

        /// <summary>
        /// Returns size of the Dictionary
        /// </summary>
        public int Size
        {
            get { 
                int size = 0;
                for(int i=0; i<CAPACITY; i++)
                {
                    if (status[i] == "occup")
                        size++;
                }
            return size;
            }
        }

        public object[] keys = new object[CAPACITY];
        public object[] values = new object[CAPACITY];
        /// <summary>
        /// Each status is "empty" or "occup". Size and IsEmpty count only the "occup" slots.
        /// </summary>
        public string[] status = new string[CAPACITY];

        /// <summary>
        /// Constructor with capacity of 20, for key, value, and status arrays
        /// </summary>
        public SimpleDictionary()
        {
            for (int i = 0; i < CAPACITY; i++)
            {
                status[i] = "empty";
                keys[i] = "empty";
                values[i] = null;
            }
        }

        /// <summary>
        /// Returns whether or not the dictionary is empty
        /// </summary>
        /// <returns>A boolean variable</returns>
        public Boolean IsEmpty()
        {
            int size = 0;
            for (int i = 0; i < CAPACITY; i++)
            {
                if (status[i] == "occup")
                    size++;
            }

            if (size == 0)
                return true;
            else
                return false;
        } 

        /// <summary>
        /// Inserts an object value with specified key into the dictionary
        /// </summary>
        /// <param name="key">The key of the object being added</param>
        /// <param name="value">The object that is being added to dictionary</param>
        public void Put(object key, object value)
        {
            // Masking off the sign bit keeps the remainder non-negative. For a hash of -7 this
            // gives 2147483641, and 2147483641 % 20 = 1.
            int hashcode = (key.GetHashCode() & 0x7fffffff) % CAPACITY;
            
            // Every slot is scanned first, so an existing key is updated in place wherever probing
            // put it.
            for (int i = 0; i < CAPACITY; i++)
            {
                if (status[i] == "occup" && keys[i].Equals(key))
                {
                    values[i] = value; // the key is already there: replace its value
                    return;
                }
            }

            // Probing starts after the home slot. If home slot 19 is taken, it tries 0, then 1,
            // and so on.
            if (status[hashcode] == "occup")
            {
                hashcode = Rehash(hashcode, 0);
                if (hashcode < 0)
                    return; // no free slot: the dictionary is full
            }

            keys[hashcode] = key;
            values[hashcode] = value;
            status[hashcode] = "occup";
        }
        /// <summary>
        /// Boolean returns based on if dictionary contains the given key
        /// </summary>
        /// <param name="key">The key of the object being inserted into the dictionary</param>
        /// <returns>Returns a boolean, true if dictionary contains key and false if it doesn't</returns>
        public Boolean ContainsKey(object key)
        {
            Boolean contains = false;
            for(int i=0; i<CAPACITY; i++)
            {
                if(keys[i] !=null)
                    if (keys[i].Equals(key))
                        contains = true;
            }

            return contains;
        }
        /// <summary>
        /// Get the value of an object at a specified location in the dictionary
        /// </summary>
        /// <param name="key">Locates the position in the dictionary</param>
        /// <returns>The value of object at key's position in the dictionary</returns>
        public object Get(object key)
        {
            int hashcode = (key.GetHashCode() & 0x7fffffff) % CAPACITY;
            int counter = 0;
            if (keys[hashcode].Equals(key))
                return values[hashcode];
            // Walk forward from the home slot, wrapping at the end, until the key is found or a
            // slot marked "empty" ends the probe chain.
            while
                (!(keys[hashcode].Equals(key)) && status[hashcode] != "empty" &&
            counter++ < CAPACITY)
            {
                hashcode = (hashcode + 1) % CAPACITY; // wrap around as Rehash does
                if (status[hashcode] == "occup")
                {
                    if (keys[hashcode].Equals(key))
                        return values[hashcode];
                }
                else
                    counter++;
            }
            return null;
        }
        /// <summary>
        /// Sets the value of an object with chosen key in the dictionary
        /// </summary>
        /// <param name="key">Chose key to search the dictionary</param>
        /// <param name="value">Replace previous value at key with this value</param>
        public void Set(object key, object value)
        {
            // Set never adds a key or changes a status. It only overwrites the values of matching
            // slots.
            int hashcode = (key.GetHashCode() & 0x7fffffff) % CAPACITY;
            int counter = 0;

            if (keys[hashcode].Equals(key))
                values[hashcode] = value;
            
            while (!(keys[hashcode].Equals(key)) && status[hashcode] != "empty" &&
                counter++ < CAPACITY)
            {
                hashcode = (hashcode + 1) % CAPACITY; // wrap around as Rehash does
                if (status[hashcode] == "occup")
                {
                    if (keys[hashcode].Equals(key))
                        values[hashcode] = value;
                }
                else
                    counter++;
            }
             
        }
        /// <summary>
        /// Finds the next free position after the given hashcode, wrapping around at the end of the arrays
        /// </summary>
        /// <param name="hashcode">Primary Hashcode of object to be set</param>
        /// <param name="attempts">Number of positions already tried; the search stops once it reaches the capacity</param>
        /// <returns>Either a free hashcode position or -1 if no position could be found</returns>
        private int Rehash(int hashcode, int attempts)
        {
            // Each recursive call moves one slot and counts one attempt. Once attempts reaches
            // CAPACITY every slot has been tried, and -1 passes back up through each call.
            if (!(hashcode >= CAPACITY || attempts >= CAPACITY))
            {

                hashcode = hashcode + 1;
                if (hashcode == CAPACITY)
                    hashcode = 0;
                if (status[hashcode] == "occup")
                {
                    hashcode = Rehash(hashcode, attempts + 1);
                }
                return hashcode;
            }
            return -1;
        }
    }
}
