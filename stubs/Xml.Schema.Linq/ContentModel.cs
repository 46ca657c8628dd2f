// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq): content models, the validation state machine
// and wildcards of the generated classes. They give the order in which new child elements are placed.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Xml.Schema.Linq
{
    public class ContentModelEntity
    {
        /// <summary>No declared order: new children are appended.</summary>
        public static readonly ContentModelEntity Default = new ContentModelEntity();

        internal virtual void Namen(List<XName> liste) { }
    }

    public class NamedContentModelEntity : ContentModelEntity
    {
        readonly XName name;

        public NamedContentModelEntity(XName name) { this.name = name; }

        internal override void Namen(List<XName> liste) { if (!liste.Contains(name)) liste.Add(name); }
    }

    public class SequenceContentModelEntity : ContentModelEntity
    {
        protected readonly ContentModelEntity[] Teile;

        public SequenceContentModelEntity(params ContentModelEntity[] items) { Teile = items ?? new ContentModelEntity[0]; }

        internal override void Namen(List<XName> liste) { foreach (ContentModelEntity teil in Teile) teil.Namen(liste); }
    }

    /// <summary>A choice: its alternatives take their places one after another.</summary>
    public class ChoiceContentModelEntity : SequenceContentModelEntity
    {
        public ChoiceContentModelEntity(params ContentModelEntity[] items) : base(items) { }
    }

    /// <summary>Namespace constraint of xs:any (##any, ##other, ##local, ##targetNamespace or a list of URIs).</summary>
    public class WildCard
    {
        public static readonly WildCard DefaultWildCard = new WildCard("##any", "");

        readonly string Namespaces, TargetNamespace;

        public WildCard(string namespaces, string targetNamespace)
        {
            Namespaces = namespaces;
            TargetNamespace = targetNamespace ?? "";
        }

        internal bool Passt(XName name)
        {
            string ns = name.NamespaceName;
            if (Namespaces == "##any") return true;
            if (Namespaces == "##other") return ns != TargetNamespace && ns != "";
            return Namespaces.Split(new[] { ' ', '\t', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries).Any(n =>
                n == "##local" ? ns == "" : n == "##targetNamespace" ? ns == TargetNamespace : n == ns);
        }
    }

    public class Set<T> : HashSet<T>
    {
        public Set(params T[] items) : base(items ?? new T[0]) { }
    }

    public class SingleTransition
    {
        internal readonly XName Name;
        internal readonly int NextState;

        public SingleTransition(XName name, int nextState) { Name = name; NextState = nextState; }

        /// <summary>A wildcard step admits no named element, so it gives no place in the order.</summary>
        public SingleTransition(WildCard wildCard, int nextState) { NextState = nextState; }
    }

    public class Transitions
    {
        internal readonly List<SingleTransition> Liste;

        public Transitions(params SingleTransition[] transitions) { Liste = new List<SingleTransition>(transitions ?? new SingleTransition[0]); }
    }

    /// <summary>State machine over the child element names of a type; it gives the order of new children.</summary>
    public class FSM
    {
        readonly int Start;
        readonly Dictionary<int, Transitions> Trans;

        public FSM(int start, Set<int> accept, Dictionary<int, Transitions> transitions)
        {
            Start = start;
            Trans = transitions;
        }

        /// <summary>Element names in the order the machine first reaches them (breadth first from the start).</summary>
        internal void Namen(List<XName> liste)
        {
            HashSet<int> gesehen = new HashSet<int> { Start };
            Queue<int> offen = new Queue<int>();
            offen.Enqueue(Start);
            while (offen.Count > 0)
            {
                Transitions t;
                if (!Trans.TryGetValue(offen.Dequeue(), out t)) continue;
                foreach (SingleTransition s in t.Liste)
                {
                    if (s.Name != null && !liste.Contains(s.Name)) liste.Add(s.Name);
                    if (gesehen.Add(s.NextState)) offen.Enqueue(s.NextState);
                }
            }
        }
    }
}
