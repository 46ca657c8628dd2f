using System.Collections.Generic;

namespace PELLATOR.PaketNeutral.Collections
{
    /// <summary>
    /// Knoten eines cTree: hängt unter dem Knoten, dessen Id gleich seiner ParentId ist.
    /// </summary>
    public interface INode
    {
        INode Parent { get; set; }
        IList<INode> Children { get; set; }
        int Id { get; set; }
        int ParentId { get; set; }
        void AddNext(INode node);
    }
}
