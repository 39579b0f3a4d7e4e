using System;
using System.Collections.Generic;
using System.Linq;

namespace SimpleCollections
{
    //Node class, used as nodes to connect to other nodes for the SimpleLinkedList
    public class Node
    {
        public object dataItem; //the object of the node
        public Node nextNode; //reference to the next node
    }

    /// <summary>
    /// Singly linked list reached only through head. There is no tail or stored count, so Size and
    /// appending both walk the whole chain.
    /// </summary>
    public class SimpleLinkedList : ISimpleList
    {
        Node head;//This is the head of the linked list

        /// <summary>
        /// Counts the nodes on every read, which costs O(n).
        /// </summary>
        public int Size
        {
            get 
            {
                int size =0;
                for(Node node = head; node!=null; node = node.nextNode)
                    size++;
                return size; 
            }
        }

        /// <summary>
        /// Constructor with no arguments, simply points head to null;
        /// </summary>
        public SimpleLinkedList()
        {
            head = null;
        }

        /// <summary>
        /// Checks if the linked list is empty
        /// </summary>
        /// <returns>true if the list has no nodes, false otherwise</returns>
        public Boolean IsEmpty()
        {
            return head == null;
        }

        /// <summary>
        /// The list has no bound, so it is never full.
        /// </summary>
        public Boolean IsFull()
        {
            return false;
        }

        /// <summary>
        /// Insert an object at the given position (index) in the list
        /// </summary>
        /// <param name="index"> the position in the list where the object will be inserted (if index is more than size of the list then the node will be inserted at the end (similar to the add method)).</param>
        /// <param name="o">the object to be added</param>
        public void Add(int index, object o)
        {
            Node newNode = new Node();
            newNode.dataItem = o;
            // The first node becomes head whatever index was passed.
            if(head == null)
            {
                newNode.nextNode = null;
                head = newNode;
            }
            else if(index == 0) //Add node before head
            {
                newNode.nextNode = head;
                head = newNode;
            }
            else
            {
                Node node = this.head;
                int pos = 0;
                // Stop on the node before the target position, or on the last node when index runs
                // past the end. Index 2 stops on node 1, so the new node becomes position 2.
                while (pos < (index - 1) && node.nextNode != null)
                {
                    node = node.nextNode;
                    pos++;
                }
                newNode.nextNode = node.nextNode; //add after node
                node.nextNode = newNode;
            }
        }

        /// <summary>
        /// Inserts an object at the end of the list
        /// </summary>
        /// <param name="o">the object to be added</param>
        public void Add(Object o)
        {
            // Size walks the list and Add walks it again, so each append costs two passes.
            this.Add(this.Size, o); //This calls add(index, o) to insert at end
        }

        /// <summary>
        /// Removes the first occurrence of an element from the list
        /// by changing the "next reference" of the node before it.
        /// </summary>
        /// <param name="o">the object to be removed</param>
        /// <returns>boolean: true if the object was removed, false otherwise</returns>
        public Boolean Remove(Object o)
        {
            Node node;
            Node previous;
            if (head == null) //no objects exist in the list
                return false;
            else if (head.dataItem.Equals(o)) //first object is the one we want to delete
            {
                head = head.nextNode; //set head to the second item, removing first item
                return true;
            }

            node = head; //node is the object we look at 
            previous = head; //previous is the previous node of node;

            // The loop ends on the first match or on the last node, and the check below tells
            // which.
            while (!node.dataItem.Equals(o) && node.nextNode != null)
            {//while the object we are looking at is not the one we want to delete and node has a next node, move forward 1

                previous = node;
                node = node.nextNode;
            }

            if (node.dataItem.Equals(o)) //node.dataItem == "The object we want to delete" //must be able to find o
            {
                previous.nextNode = node.nextNode; //set the previous node's next node to the node after the one we want to delete, removing it from the list
                node = null; //release the reference to the removed node
                return true;
            }
            return false;
        }

        /* Key: "contents" of node: NextNode and Data Item

         * Remove Methods:

         * In our LinkedList, we have two nodes that serve the purpose of being the head of list, the node 
         * before the one we want to delete, and the node we want to delete.

         * In order to remove a node, we must first identify the node that comes before the one we want to 
         * delete, and the node we want to delete.  After identifying both of these nodes, we change the previous 
         * node nextNode to whichever node was the nextNode of the one we want to delete. After changing this, 
         * the node we wanted to delete no longer has any parent nodes (no nodes refer to it)

         * The removed node is then left for the garbage collector.
         */
        

        /// <summary>
        /// Finds the position (index) of an element in the list.
        /// </summary>
        /// <param name="o">the object to be searched for</param>
        /// <returns>the position (index) of the found element, -1 if the object is not found</returns>
        public int IndexOf(object o)
        {
            Node node;
            int index = 0;
            if (head == null)
                return -1;

            node = head;
            // Ends on the first match or on the last node; index counts the steps taken from head.
            while (!node.dataItem.Equals(o) && node.nextNode != null)
            {
                node = node.nextNode;
                index++;
            }

            if (node.dataItem.Equals(o))
                return index;

            return -1;
        }

        /// <summary>
        /// Retrieves an element in a given position (index) in the list.
        /// </summary>
        /// <param name="index">the index of an element</param>
        /// <returns>the object found (null if there is not such an element)</returns>
        public Object Get(int index)
        {
            Node node;
            int pos;
            if(head == null)
                return null;
            else if (index == 0)
            {
                return head.dataItem;
            }
            else
            {
                node = head;
                pos = 0;

                // Walk to the node before index, then read its next node. Index 3 on a 2-node list
                // stops on node 1, which has no next node, so null is returned.
                while(pos < (index - 1) && node.nextNode != null)
                {
                    node = node.nextNode;
                    pos++;
                }

                if (node.nextNode != null)
                    return node.nextNode.dataItem;
            }
            //no item exists at given position

            return null;
        }

        /// <summary>
        /// Replaces the element in the position given by index with the element given in the input parameters
        /// </summary>
        /// <param name="index">the position in the list where the replacement will occur</param>
        /// <param name="o">the object to be inserted</param>
        /// <returns>the object to be replaced</returns>
        public object Set(int index, object o)
        {
            Node node;
            // Returns the replaced item, or null when no node sits at index. A replaced null item
            // also gives null.
            Node temp = new Node();
            int pos;

            if (head == null)
                return null;


            else if (index == 0)
            {
                temp.dataItem = head.dataItem;
                head.dataItem = o;
                return temp.dataItem;
            }
            else
            {
                node = head;
                pos = 0;

                while (pos < (index - 1) && node.nextNode != null)
                {
                    node = node.nextNode;
                    pos++;
                }

                if(node.nextNode != null)
                {
                    temp.dataItem = node.nextNode.dataItem;
                    node.nextNode.dataItem = o;
                    return temp.dataItem;
                }
            }
            //node does not exist
            return null;
        }
    }
}
