using System;
using System.Linq;

namespace SimpleCollections
{
    /// <summary>
    /// FIFO queue of Nodes. Enqueue links at tail and Dequeue unlinks at head, and these methods
    /// keep head and tail either both null or both set.
    /// </summary>
    public class SimpleQueue
    {
        public Node head; //the head of the queue
        public Node tail; //the tail of the queue

        /// <summary>
        /// Returns size of your queue
        /// </summary>
        public int Size
        {
            get
            {
                int size = 0;
                for (Node node = head; node != null; node = node.nextNode)
                    size++;
                return size;
            }
        }

        /// <summary>
        /// Contructor to initialize SimpleQueue object with no arguments
        /// Sets head and tail to point to null.
        /// </summary>
        public SimpleQueue()
        {
            head = null; 
            tail = null;
        }

        /// <summary>
        /// A method to remove all the nodes from queue.
        /// Note you should not call Contructor above, instead you should modify the head and tail
        /// </summary>
        public void Destroy()
        {
            Node temp;
            Node node = head;
            // Walking the nodes does not unlink them. Clearing head and tail is what empties the
            // queue.
            while(node != null)
            {
                temp = node;
                node = node.nextNode;
                temp = null;
            }
            head = null;
            tail = null;
        }

        /// <summary>
        /// Checks if the queue is empty
        /// </summary>
        public Boolean IsEmpty()
        {
            return head == null; //if head points to null, return true/false based on if head == null
        }

        /// <summary>
        /// Checks is the queue is full
        /// </summary>
        public Boolean IsFull()
        {
            return false; //queues can never be full, they can always be modified to expand
        }

        /// <summary>
        /// Inserts into the queue a new object node. The node is put at the end of the queue.
        /// </summary>
        /// <param name="o">the object to be inserted</param>
        public void Enqueue(Object o)
        {
            Node newNode = new Node();
            newNode.dataItem = o;
            // A null tail means the queue is empty, so the new node becomes both head and tail.
            if(tail == null)
            {
                head = newNode;
                tail = newNode;
                
            }
            else //if tail is already something else
            {
                tail.nextNode = newNode;
                tail = newNode;
            }
        }

        /// <summary>
        /// Returns the data item of the node in the front of the queue, and removes that node from the queue.
        /// </summary>
        /// <returns>the dataItem of the node in front of the queue</returns>
        public Object Dequeue()
        {
            // Gives null on an empty queue, so a null item looks the same as an empty queue.
            if (head == null)
                return null; //if nothing else is there queue is empty

            Node returnMe = head;
            head = head.nextNode; //will always point to null on final dequeue

            // Clear tail when the last node leaves; otherwise Enqueue would link onto a node that
            // is no longer in the queue.
            if (head == null)
                tail = null;

            return returnMe.dataItem; //returns data item of the front node
        }
    }
}
