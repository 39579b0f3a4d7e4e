using System;
using System.Linq;

namespace SimpleCollections
{
    /// <summary>
    /// Each node is itself a SimpleBST, and an unused node has a null key. Smaller keys go left,
    /// larger keys go right, and no two nodes share a key.
    /// </summary>
    public class SimpleBST
    {
        private SimpleBST leftSubTree;
        private SimpleBST rightSubTree;

        private object dataItem;
        private IComparable key;

        /// <summary>
        /// The default constructor of the BST
        /// </summary>
        public SimpleBST()
        {
            dataItem = null;
            key = null;
        }

        /// <summary>
        /// method to store an object into the BST
        /// </summary>
        /// <param name="newKey"> an IComparable object used to put the object into the tree </param>
        /// <param name="o">the object to be stored</param>
        public Boolean Put(IComparable newKey, object o)
        {
            // A null key marks the unused root or a child that was just created below.
            if(key == null)
            {
                key = newKey;
                dataItem = o;
                return true;
            }

            if(newKey.CompareTo(key) > 0)
            {
                if(rightSubTree == null)
                    rightSubTree = new SimpleBST();
                return rightSubTree.Put(newKey, o);// newKey is larger than key, so it goes into the right subtree (created if missing)
            }

            // An equal key falls through to return false and leaves the stored item unchanged.
            if(newKey.CompareTo(key) < 0)
            {
                if(leftSubTree == null)
                    leftSubTree = new SimpleBST();
                return leftSubTree.Put(newKey, o);
            }
            else // if the key matches 
                return false;
        }

        /// <summary>
        /// method to retrieve an object from the BST
        /// </summary>
        /// <param name="target">the object to be searched for</param>
        /// <returns>null if the objet is not found of the object if found</returns>
        public object Get(IComparable target)
        {
            // Stays null when the target is not found, so a stored null item looks the same as a
            // missing key.
            object toReturn = null;
            if(target.CompareTo(key) == 0) //check if key is the same as the target
                toReturn = dataItem; else
            if(target.CompareTo(key) > 0 ) //target is larger than key, recursively call Get on right subtree til we reach target
            {
                if (rightSubTree != null)
                    toReturn = rightSubTree.Get(target);
            }   
            else
            if(target.CompareTo(key) < 0) //target is smaller than key, recursively call Get on left subtree til we reach target
            {
                if (leftSubTree != null)
                    toReturn = leftSubTree.Get(target);
            } 
            return toReturn;
        }
    }
}
