using System;

using PELLATOR.PaketNeutral.Collections;

namespace PELLATOR.Business.Objects.Categories
{
    /// <summary>
    /// Extends cNode, so id, parent id and name are kept by the base node.
    /// </summary>
    [Serializable()]
    public class cCategory : cNode, INode
    {
        /// <summary>
        /// Stellt verschiedene Kategorie-Typen zur Verfügung, die für die Suche nach Katalogen und Artikeln relevant sind.
        /// </summary>
        /// <remarks>
        /// Durch diese typisierte Darstellung der Kategorien kann der Suchprozedur mitgegeben werden, welche Artikel ausgeschlossen
        /// sein sollen. So kann die alleinige Suche in und über Warengruppen definiert werden.
        /// </remarks>
        public enum eCategoryType
        {
            /// <summary>
            /// Unbekannter Katalog-Typ
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// Versteckte Kategorie, z.B. für Artikelfelder, Artikelquerverweisen
            /// </summary>
            Article = 1,
            /// <summary>
            /// für Erfassung eines Suchbaumes für Erfassung Artikelfeld 1
            /// </summary>
            ArticleProperty1 = 2,
            /// <summary>
            /// für Erfassung eines Suchbaumes für Herstellerkataloge
            /// </summary>
            ArticleProperty2 = 3,
            /// <summary>
            /// für Erfassung eines Suchbaumes für Katgeorienabhängige Suchfelder
            /// </summary>
            ArticleProperty3 = 4,
            /// <summary>
            /// für Erfassung eines Suchbaumes für Erfassung Artikelfeld 4
            /// </summary>
            ArticleProperty4 = 5,
            /// <summary>
            /// für Erfassung eines Suchbaumes für Erfassung Vendor
            /// </summary>
            Vendor = 6,
            /// <summary>
            /// für Erfassung eines Suchbaumes für Erfassung beliebiger Freifelder zur Categoriesierung
            /// </summary>
            FreeArticleProperty = 7,
            /// <summary>
            /// Erfassung Kategorie
            /// </summary>
            Category = 8,
            /// <summary>
            /// sichtbarer Warengruppenbaum zur offenen Bestellung, Bezeichnung im Warenkatalog: Einkaufsbereich
            /// </summary>
            ClassOfGoods = 9,
            /// <summary>
            /// für Warenkatalog, sichtbare Datenbankwurzel für die Artikel im Shop
            /// </summary>
            Shop = 10,
            /// <summary>
            /// für Warenkatalog, unsichtbare Datenbankwurzel für alle Artikel
            /// </summary>
            ArticleRoot = 11,
            /// <summary>
            /// reservierte Wurzel für alle Artikel, die nicht im Shop angezeigt werden sollen
            /// </summary>
            NonShopArticle = 12,
            /// <summary>
            /// reservierte Wurzel für alle Shop-Artikel, die nicht angezeigt werden sollen
            /// </summary>
            InvisibleShopArticle = 13,
            /// <summary>
            /// für Warenkatalog, sichtbare Datenbankwurzel für die Datenbankdaten der Produktkataloge
            /// </summary>
            ProductCatalog = 14,
            /// <summary>
            /// für Warenkatalog, sichtbarer Warengruppenbaum für Markierung von Freifeldinformtionen
            /// </summary>
            MarkedArticle = 15,
            /// <summary>
            /// für Warenkatalogkatgeorisierung
            /// </summary>
            GroupCategory = 16,
            /// <summary>
            /// für Warenkatalogkatgeorisierung
            /// </summary>
            GroupArticle = 17,
            /// <summary>
            /// für Content-Navigation im CMS
            /// </summary>
            CMSCategory = 18
        }

        #region constructors

        public cCategory() { }
        
        /// <summary>
        /// The id, parent id and name go to cNode; only the type code is held here.
        /// </summary>
        public cCategory(int id, int parentId, string name, int typeCode): 
            base( id, parentId, name)
        {
            TypeCode = typeCode;
        }

        #endregion


        #region properties

        /// <summary>
        /// Kept as a raw int so values outside eCategoryType can still be stored and read back.
        /// </summary>
        public int TypeCode { get; set; }

        /// <summary>
        /// A plain cast that never checks the range: a code such as 42 yields an eCategoryType
        /// value that matches no named member.
        /// </summary>
        public eCategoryType Type => (eCategoryType) TypeCode;

        #endregion

    }
}
