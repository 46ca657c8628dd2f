using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using www.opentrans.org.XMLSchema.Item1.Item0;

namespace GalmeVio.Framework.General.Parsers.OpenTRANS.v1
{
    /// <summary>
    /// Diese Klasse dient dem Einlesen von Bestelldateien vom Format openTRANS Version 1.0.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5AF447FF-5C07-4B90-8701-41FE1D33FD14")]
    public class NcBestellungenV1_0
    {

        /// <summary>
        /// Liest aus einer openTRANS V1.0-Bestelldatei alle enthaltenen Bestellungen ein.
        /// </summary>
        /// <param name="pXMLDatei">openTRANS Bestell-Datei</param>
        /// <returns>List von ORDER-Objekten</returns>
        public static List<www.opentrans.org.XMLSchema.Item1.Item0.ORDER> BestellungenAbrufen(XDocument pXMLDatei)
        {
            // Filled with every order that loaded; nothing is returned on failure.
            List<www.opentrans.org.XMLSchema.Item1.Item0.ORDER> mORDERListe;
            // Holds the order nodes in document order; may be empty when the root is neither
            // ORDER_LIST nor ORDER.
            List<XNode> mBestellteileErgaenzenListe;

            // Any exception is logged and turned into null, so callers must tell null (failure)
            // from an empty list (no orders).
            try
            {
                mORDERListe = new List<ORDER>();

                // Bei ORDER_LIST müssen die Order-Knoten eingelesen werden,
                // bei ORDER selbst der gesamte Knoten
                mBestellteileErgaenzenListe = OrderKnotenErhalten(pXMLDatei);

                // Bestellteile einlesen
                foreach (var tBestellungItem in mBestellteileErgaenzenListe)
                {                  

                    // Each node is reparsed as its own document so ORDER.Load sees the order as
                    // the root.
                    XDocument tItemDocument = XDocument.Parse(tBestellungItem.ToString());

                    //und das XML in das Objekt einlesen
                    www.opentrans.org.XMLSchema.Item1.Item0.ORDER tORDER = www.opentrans.org.XMLSchema.Item1.Item0.ORDER.Load(tItemDocument);                    

                    // Nodes that do not load as an ORDER are skipped rather than stopping the run.
                    if (tORDER != null)
                    {
                        mORDERListe.Add(tORDER);
                    }
                }

                // Empty when the root is neither ORDER_LIST nor ORDER.
                return mORDERListe;
            }
            catch (Exception ex)
            {
                // Only the message is logged; the stack and inner exception are dropped.
                NcEnvironment.Log.Error(false, ex.Message);
                // Partial results are thrown away; one bad order makes the whole call return null.
                return null;
            }
        }

        /// <summary>
        /// Returns the order nodes of either layout: the children of ORDER_LIST, or the single
        /// ORDER root.
        /// </summary>
        private static List<XNode> OrderKnotenErhalten(XDocument pXMLDatei)
        {
            // Set only in the ORDER_LIST case.
            XElement tOrderList;
            // Starts empty so an unknown root yields an empty list, not null.
            List<XNode> oOrderKnoten;

            oOrderKnoten = new List<XNode>();

            // Compares the local name, so the openTRANS namespace of the root does not matter.
            switch (pXMLDatei.Root.Name.LocalName)
            {
                // Only the child elements are taken, so text or comments are left out.
                case "ORDER_LIST":
                    tOrderList = pXMLDatei.Root;

                    // ORDER_LIST gefunden
                    if (tOrderList != null)
                    {
                        // Snapshot of the children so the list does not change if the document
                        // does.
                        oOrderKnoten = tOrderList.Elements().ToList<XNode>();
                    }
                    // An empty ORDER_LIST gives an empty list.
                    break;

                // A single order document yields one node.
                case "ORDER":
                    // ORDER ist der Root-Knoten
                    oOrderKnoten.Add(pXMLDatei.Root);
                    break;
            }

            // Never null; the caller may rely on iterating it.
            return oOrderKnoten;
        }
    }
}
