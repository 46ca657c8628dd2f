/*
 * Builds a tree of INode objects from a flat collection, linking each node under the node whose Id
 * equals its ParentId. Initialize sorts the input by Id, makes the lowest Id the Root, then passes
 * the rest to AddNode in ascending Id order. AddNode searches the tree built so far with
 * FindParent and attaches the node there, or under Root when no parent turns up. Because nodes
 * arrive in Id order, a parent is only found if its Id is lower than its child's.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.PaketNeutral.Collections
{
    [Serializable]
    public class cTree<T> where T : INode, new()
    {
        public cTree()
        {
            Root = (new T());
        }

        public cTree(T root)
        {
            if (root == null)
            {
                throw new ArgumentNullException("root");
            }
            else
            {
                Root = root;
            }
        }

        public cTree(IEnumerable<T> nodes)
        {
            Initialize(nodes);

            // Empty input leaves Root unset, so a fresh T becomes the root.
            if (Root == null)
            {
                Root = new T();
            }
        }

        public T Root { get; private set; }

        public void Initialize(IEnumerable<T> nodes)
        {
            // SortedList keeps the nodes ordered by Id, and Add throws ArgumentException on a
            // duplicate Id.
            SortedList<int, T> myNodeList = new SortedList<int, T>();

            foreach (T node in nodes)
            {
                myNodeList.Add(node.Id, node);
            }

            if (myNodeList.Count > 0)
            {
                // The node with the lowest Id becomes Root whatever its ParentId is.
                Root = myNodeList.Values[0];

                for (int i = 1; i < myNodeList.Count; i++)
                {
                    T node = myNodeList.Values[i];
                    AddNode(node);
                }
            }
        }

        public void AddNode(T node)
        {
            //must find right parent inside tree
            T myParent = FindParent(Root, node);
            // Example: with Root Id 1, a node with ParentId 99 that matches no node in the tree is
            // hung directly under Root, while a node carrying Root's own Id is not added at all.
            if (myParent != null)
            {
                node.Parent = (INode)myParent;
                myParent.AddNext((INode)node);
            }
            else
            {
                //if not already root node, add to root
                if (node.Id != Root.Id)
                {
                    node.Parent = (INode)Root;
                    Root.AddNext((INode)node);
                }
            }
        }

        public T FindNode(T startNode, int nodeId)
        {
            // Depth-first search from startNode that returns the first match, or default(T) when
            // nothing in that subtree has the Id. The foreach casts each INode child to T.
            if (startNode.Id == nodeId)
            {
                return startNode;
            }
            else
            {
                foreach (T childNode in startNode.Children)
                {
                    T nodeResult = FindNode(childNode, nodeId);
                    if (nodeResult != null)
                    {
                        return nodeResult;
                    }
                }

                return default(T);
            }
        }

        public T FindParent(T startNode, T node)
        {
            // Same depth-first walk as FindNode, but it compares each visited Id with
            // node.ParentId, so the first node whose Id equals that ParentId is the parent.
            if (startNode.Id == node.ParentId)
            {
                return startNode;
            }
            else
            {
                foreach (T childNode in startNode.Children)
                {
                    T nodeResult = FindParent(childNode, node);
                    if (nodeResult != null)
                    {
                        return nodeResult;
                    }
                }

                return default(T);
            }
        }
    }
}
