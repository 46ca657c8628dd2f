/*
 * Holds one tree node: an integer Id, the ParentId that links it to its parent by number, a Name,
 * the resolved Parent reference and a list of children. Both constructors start with an empty
 * child list.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.PaketNeutral.Collections
{
    [Serializable]
    public class cNode : INode
    {
        public cNode()
        {
            Children = new List<INode>();
        }

        public cNode(int id, int parentId, string name)
        {
            Id = id;
            ParentId = parentId;
            Name = name;
            Children = new List<INode>();
        }

        public INode Parent { get; set; }

        public IList<INode> Children { get; set; }

        public int Id { get; set; }

        public int ParentId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Appends with no duplicate check and does not set the child's Parent; cTree.AddNode sets
        /// Parent itself before calling this.
        /// </summary>
        public void AddNext(INode node)
        {
            Children.Add(node);
        }
    }
}
