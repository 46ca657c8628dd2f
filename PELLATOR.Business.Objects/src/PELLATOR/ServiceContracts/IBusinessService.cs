/*
 * Declares the contract a host application implements so callers can read and write back business
 * data: persons and contacts, articles and models with prices, stock and availability, categories,
 * texts, images, business transactions, pickups and external identifications. Many read methods
 * are scoped by a subscriber number, often paired with a segment number. Change feeds return
 * trigger ids, either through out parameters or as ProductTrigger lists, and AcknowledgeChanges
 * accepts a list of int ids. The version properties, the file date and IsAvailable report on the
 * host itself rather than on business data.
 */
using PELLATOR.Business.Helpers.Tax;
using PELLATOR.Business.Objects;
using PELLATOR.Business.Objects.Acknowledgment;
using PELLATOR.Business.Objects.BusinessTransactions;
using PELLATOR.Business.Objects.Categories;
using PELLATOR.Business.Objects.ClassOfGoods;
using PELLATOR.Business.Objects.Contacts;
using PELLATOR.Business.Objects.Delivery;
using PELLATOR.Business.Objects.Delivery.Packages;
using PELLATOR.Business.Objects.Orders;
using PELLATOR.Business.Objects.Payment;
using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Pickup;
using PELLATOR.Business.Objects.Pricing;
using PELLATOR.Business.Objects.Products;
using PELLATOR.Business.Objects.Products.Images;
using PELLATOR.Business.Objects.Properties;
using PELLATOR.Business.Objects.Roles;
using PELLATOR.Business.Objects.Sales;
using PELLATOR.Business.Objects.Stocking;
using PELLATOR.Business.Objects.Subscriptions;
using PELLATOR.Business.Objects.Text;
using PELLATOR.Business.Objects.Translations;
using PELLATOR.Config;
using PELLATOR.PaketNeutral;
using PELLATOR.PaketNeutral.Acknowledgments;
using PELLATOR.PaketNeutral.Collections;
using System;
using System.Collections.Generic;

namespace PELLATOR.ServiceContracts
{
    /// <summary>
    /// Interface for the host application.
    /// </summary>
    public interface IBusinessService
    {
        /// <summary>
        /// Business API versions.
        /// </summary>
        /// 
        cAssemblyVersionNr PrpHostVersion { get; }
        /// <summary>
        /// Together with PrpHostVersion these give three separate cAssemblyVersionNr values, so
        /// host, API and API file versions can be compared independently.
        /// </summary>
        cAssemblyVersionNr PrpBusinessAPIVersion { get; }
        cAssemblyVersionNr PrpBusinessAPIFileVersion { get; }

        DateTime PrpHostApplicationFileDate { get; }

        /// <summary>
        /// A parameterless probe returning only a bool; it carries no reason when the host is
        /// unavailable.
        /// </summary>
        bool IsAvailable();

        // persons
        bool SubscriberExists(int subscriberNumber, int segmentNumber);

        /// <summary>
        /// Hands back assembly contents as raw byte arrays keyed by string, not as loaded types.
        /// </summary>
        Dictionary<string, byte[]> GetServiceAssemblies();

        /// <summary>
        /// Because the list is passed by ref, an implementation may replace the caller's list
        /// variable, so the caller must pass an assignable variable and read it again afterwards.
        /// </summary>
        void SavePersons(ref List<cNaturalPerson> persons);

        /// <summary>
        /// Inserted persons come with a parallel list of int trigger ids through the out parameter;
        /// that list has the same type AcknowledgeChanges takes.
        /// </summary>
        List<IPerson> GetInsertedPersons(int subscriberNumber, out List<int> triggerIds);

        List<IPerson> GetUpdatedPersons(int subscriberNumber, out List<int> triggerIds);

        /// <summary>
        /// Deletions are reported as int ids only, and unlike the insert and update methods there
        /// is no separate trigger list.
        /// </summary>
        List<int> GetDeletedPersons(int subscriberNumber);

        List<IPerson> GetPersons(List<int> personIds);

        /// <summary>
        /// Takes any enumerable of strings, so the caller need not build a List.
        /// </summary>
        List<IPerson> GetPersonsByMail(IEnumerable<string> mailAddresses);

        // contacts
        List<IContact> GetUpdatedContacts(int subscriberNumber, int segmentNumber, out List<int> triggerIds);

        /// <summary>
        /// Unlike the person methods, the contact methods are scoped by segment as well as
        /// subscriber.
        /// </summary>
        List<int> GetDeletedContacts(int subscriberNumber, int segmentNumber);

        List<int> GetAllSubscriberTriggers(int subscriberNumber, int segmentNumber);

        // triggers
        void AcknowledgeChanges(List<int> triggerIds);

        // payment
        List<IPayMethod> GetPayMethods();
        /// <summary>
        /// Exposes the same IPayMethod type as the list above, keyed by int for direct lookup.
        /// </summary>
        Dictionary<int, IPayMethod> GetPayMethodDictionary();

        List<IDeliveryMethod> GetDeliveryMethods();
        /// <summary>
        /// Mirrors the pay-method pair: the same items either as a list or keyed by int.
        /// </summary>
        Dictionary<int, IDeliveryMethod> GetDeliveryMethodDictionary();

        // Orders
        List<int> ReceiveOrders(List<IOrder> orders, int subscriberNumber, int segmentNumber);

        // Assortment
        [Obsolete] List<IArticle> GetArticles(int subscriberNumber, out List<int> subscriberTriggerIds);

        /// <summary>
        /// Method to fetch articles that changed lately.
        /// </summary>
        /// 
        /// <param name="subscriberNumber"></param>
        /// <param name="startTriggerID"></param>
        /// <param name="maxReturnedItems">
        /// Max number of articles returned. If less than 1 all available articles are returned.  
        /// </param>
        /// 
        /// <returns></returns>
        /// 
        List<ProductTrigger> GetArticles(int subscriberNumber);
        /// <summary>
        /// The three ProductTrigger overloads narrow the feed step by step: all triggers, then from
        /// a starting trigger id, then additionally capped by a count.
        /// </summary>
        List<ProductTrigger> GetArticles(int subscriberNumber, int startTriggerID);
        List<ProductTrigger> GetArticles(int subscriberNumber, int startTriggerID, int maxReturnedItems);

        List<IArticle> GetArticlesByModels(List<IModel> models);
        /// <summary>
        /// Returns at most one article per string key.
        /// </summary>
        IDictionary<string, IArticle> GetArticlesByBarcode(IEnumerable<string> barcodes);
        List<IArticle> GetArticlesById(IEnumerable<int> articleIds);
        /// <summary>
        /// Maps each key to a list, so one article number can resolve to several articles.
        /// </summary>
        IDictionary<string, List<IArticle>> GetArticlesByArticleNumbers(IEnumerable<string> articleNumbers);

        /// <summary>
        /// Returns deleted article ids with their trigger ids through the out parameter; the
        /// ProductTrigger variant below returns trigger records instead.
        /// </summary>
        List<int> GetDeletedArticleIds(int subscriberNumber, out List<int> matchingTriggerIds);
        List<ProductTrigger> GetDeletedArticles(int subscriberNumber);

        List<IModel> GetModels(int subscriberNumber, out List<int> triggerIds);

        /// <summary>
        /// The out list named deleteTriggers plays the same role as triggerIds in GetModels.
        /// </summary>
        List<int> GetDeletedModelIds(int subscriberNumber, out List<int> deleteTriggers);

        List<IModel> GetModelsByArticleIds(List<int> articleIds);

        List<IModel> GetModelsById(IEnumerable<int> modelIds);

        /// <summary>
        /// Returns only model ids, not IModel objects as GetModelsByArticleIds does.
        /// </summary>
        List<int> GetModelIdsByArticles(List<int> articleIds);

        IDictionary<string, IModel> GetModelsByBarcode(IEnumerable<string> barcodes);
        /// <summary>
        /// Availability needs the subscriber number in addition to the ids, so the same ids can
        /// yield different results per subscriber.
        /// </summary>
        List<IProductAvailability> GetArticleAvailability(List<int> articleIds, int subscriberNumber);

        List<IProductAvailability> GetModelAvailability(List<int> modelIds, int subscriberNumber);

        // Pricing
        List<IProductPrice> GetArticlePrices(List<int> articleIds, int priceGroup, eVatState vatState);

        /// <summary>
        /// Prices depend on both the price group and the eVatState passed in, for models as for
        /// articles.
        /// </summary>
        List<IProductPrice> GetModelPrices(List<int> modelIds, int priceGroup, eVatState vatState);

        #region TaxRates

        /// <summary>
        /// Returns decimal rates keyed by int that apply at the given date, so callers pick the
        /// date relevant to the document they price.
        /// </summary>
        Dictionary<int, decimal> GetVatValues(DateTime vatDate);

        #endregion

        /// <summary>
        /// Declared void: the only result is the list of matching trigger ids in the out parameter.
        /// </summary>
        void GetUpdatedWebCategories(int subscriberNumber, int segmentNumber, out List<int> matchingTriggerIds);
        /// <summary>
        /// Like the update variant, this yields only trigger ids through the out parameter.
        /// </summary>
        void GetDeletedWebCategories(int subscriberNumber, int segmentNumber, out List<int> matchingTriggerIds);

        #region Attribute Mapping

        List<IArticleAttributeMapping> GetArticleAttributeMappings(List<int> articleIds);
        /// <summary>
        /// Returns names only, independent of any article.
        /// </summary>
        List<string> GetArticleAttributeNames();

        #endregion

        #region Product Properties 

        /// <summary>
        /// Liefert die Merkmalswerte zu Artikeln, die bei der Sortimentierung erstellt wurden.
        /// </summary>
        /// <param name="propertyType"></param>
        /// <param name="articleIds">Liste von Artikel-Ids (int)</param>
        /// <returns>Liste von cProductProperty-Objekten</returns>
        /// 
        List<cProductProperty> GetProductProperties(ePropertyType propertyType, List<int> articleIds);

        List<cPropertyConfiguration> GetPropertyConfigurations();

        List<cPropertyProposal> GetProdcutPropertyProposals();

        /// <summary>
        /// Looks up a text from a configuration id and a property value rather than from an object.
        /// </summary>
        string GetProposalDescription(int propConfigurationID, string propertyValue);

        #endregion

        #region Configuration/Paramter
        
        cCowisWebshopParameterContainer GetShopConfiguration();

        #endregion

        #region

        /// <summary>
        /// Subsidiaries are passed as one string, not a collection.
        /// </summary>
        List<cStock> GetNominalStock(List<IModel> models, string subsidiaries);

        List<cStock> GetMinimalStock(List<IModel> models, string subsidiaries);

        /// <summary>
        /// Takes article ids, unlike the stock methods, which take models.
        /// </summary>
        List<cPriceInfo> GetPriceInfos(List<int> articleIds);

        #endregion

        #region Order Texts

        List<cArticleText> GetArticleTexts(List<int> articleIds);

        /// <summary>
        /// The one-argument overload takes no eDefinition filter; this one restricts results to
        /// that definition.
        /// </summary>
        List<cArticleText> GetArticleTexts(List<int> articleIds, ArticleTextType.eDefinition definition);

        List<ArticleTextType> GetTextTypes();
        /// <summary>
        /// Same filter pattern as GetArticleTexts: with or without an eDefinition.
        /// </summary>
        List<ArticleTextType> GetTextTypes(ArticleTextType.eDefinition definition);
        #endregion

        #region Etwas andere Verfügbarkeits-Sicht
        /* Diese Art von Lagerinfo ist unbedingt nötig bei Shops mit mehreren Kategorien.
         * Die Verfügbarkeit ist aber nicht mehr an einen modell-basierenden
         * StockCount-Zähler gekoppelt. Es können auch Stockcount mit 0 belegt sein, wenn
         * sich einzelne Produkte der Kategorie im Bestand befinden. Daher ist hier eine eigene
         * Ermittlung wie in den Services erforderlich, also eine komplett eigene Prüfung gemäß
         * der sich im Artikel befindlichen Kategoriezuordnungen vorgenommen werden muss.
        */
        List<cStockInfo> GetStockInfoByModel(List<IModel> models, string subsidiaries);
        #endregion

        /// <summary>
        /// Stock transactions are read per subscriber; stock changes are written back through
        /// ReceiveStockChanges as a plain list, which returns nothing.
        /// </summary>
        IList<cStockTransaction> GetStockTransactions(int subscriberNumber);
        void ReceiveStockChanges(List<cStockChange> stockChanges);

        #region BusinessTransactions - Bestellung, Retoure, Lieferschein, Gutschrift etc.

        /// <summary>
        /// Methode zum Senden von Geschäftsvorfällen in das Backend.
        /// </summary>
        /// 
        /// <param name="businessTransactions">Von der Shop-Applikation erstellt</param>
        /// 
        /// <returns></returns>
        /// 
        IEnumerable<cTransactionAcknowledgement> ReceiveBusinessTransactions(IEnumerable<cBusinessTransaction> businessTransactions);
        /// <summary>
        /// Same as the overload above, but additionally scoped by subscriber and segment numbers.
        /// </summary>
        IEnumerable<cTransactionAcknowledgement> ReceiveBusinessTransactions(IEnumerable<cBusinessTransaction> businessTransactions, int subscriberNumber, int segmentNumber);

        /// <summary>
        /// Methode zum holen von Geschäftsvorfällen im angegeben Zeitraum.
        /// </summary>
        /// 
        /// <param name="from">Von wann</param>
        /// <param name="to">Bis wann</param>
        /// 
        /// <returns></returns>
        List<cBusinessTransaction> GetTransactions(DateTime from, DateTime to, eBusinessTransaction type, bool printed);

        #endregion BusinessTransactions

        #region Pickup

        /// <summary>
        /// Gets PickupTransactionInfos based on parameters.
        /// </summary>
        /// 
        /// <param name="type">Pickup type filter.</param>
        /// <param name="states">Transaction status filter.</param>
        /// <param name="creationPeriod">date period filter</param>
        /// <param name="subsidiaryNumber">Subsidiary filter.</param>
        /// 
        /// <returns></returns>
        /// 
        List<PickupTransaction> GetPickupTransactions(PickupTransaction.PickupType type, List<PickupTransaction.PickupState> states, Period creationPeriod, int subsidiaryNumber);

        /// <summary>
        /// Cancels pickup transaction.
        /// </summary>
        /// 
        /// <param name="pickup">The pickup transaction.</param>
        /// <param name="message">A message of further status information.</param>
        /// 
        /// <returns>The operation result.</returns>
        /// 
        TransactionOperationResult CancelPickup(PickupTransaction pickup, string message);

        /// <summary>
        /// Completes the pickup transaction.
        /// </summary>
        /// 
        /// <param name="pickup">The pickup transaction.</param>
        /// <param name="message">A message of further status information.</param>
        /// 
        /// <returns>The completion result.</returns>
        /// 
        PickupCompletionResult CompletePickup(PickupTransaction pickup, string message);

        /// <summary>
        /// Queries the state of a single pickup; ChangePickupState sets it together with a message.
        /// </summary>
        PickupTransaction.PickupState GetPickupState(PickupTransaction pickup);
        /// <summary>
        /// Filters by a list of states and a subsidiary, but takes no creation period.
        /// </summary>
        bool HasNotValidPickupTransactions(List<PickupTransaction.PickupState> states, int subsidiaryNumber);
        /// <summary>
        /// Checks a single state within a creation period; onlyValid adds a further restriction.
        /// </summary>
        bool HasPickupTransactions(PickupTransaction.PickupState state, Period creationPeriod, bool onlyValid, int subsidiaryNumber);
        void ChangePickupState(PickupTransaction pickup, PickupTransaction.PickupState newState, string message);

        #endregion Pickup

        #region services
        /// <summary>
        /// The transaction is identified by a string rather than an int id.
        /// </summary>
        Acknowledgement SetShippingNoteInvoiced(string transactionID);
        #endregion services

        IEnumerable<cSubsidiaryInfo> GetAllSubsidiaries();

        IList<cClassOfGoods> GetClassOfGoods();

        #region ProductImages
        
        /// <summary>
        /// Six overloads: the article is given by int id or by string number, each either alone,
        /// with a platform number or with a bool flag for platform images.
        /// </summary>
        IList<cProductImageInfo> GetProductImageInfos(IEnumerable<int> articleIds);
        IList<cProductImageInfo> GetProductImageInfos(IEnumerable<int> articleIds, int platformNumber);
        IList<cProductImageInfo> GetProductImageInfos(IEnumerable<int> articleIds, bool getPlatformImages);
        IList<cProductImageInfo> GetProductImageInfos(IEnumerable<string> articleNumbers);
        IList<cProductImageInfo> GetProductImageInfos(IEnumerable<string> articleNumbers, int platformNumber);
        IList<cProductImageInfo> GetProductImageInfos(IEnumerable<string> articleNumbers, bool getPlatformImages);
     
        #endregion

        #region vendors
        /// <summary>
        /// Vendors are returned as IPerson, the same type used for persons.
        /// </summary>
        List<IPerson> GetVendors();
        #endregion vendors

        #region Turnover
        /// <summary>
        /// Turnover takes two separate person ids plus a period.
        /// </summary>
        Turnover GetPersonTurnover(Period inPeriod, int orgPersonId, int randomPersonId);

        #endregion Turnover

        #region categories
        /// <summary>
        /// Returns the categories as a tree; GetCategories below returns them as a flat list for
        /// the same subscriber and segment.
        /// </summary>
        cTree<cCategory> GetCategoryTree(int subscriberNr, int segmentNr);
        IList<cCategory> GetCategories(int subscriberNr, int segmentNr);
        IList<cArticleCategory> GetArticleCategories(int subscriberNr, int segmentNr);

        #endregion categories

        #region ProductIdentification

        /// <summary>
        /// Returns a bool and passes text back through errorMessage; C# requires an implementation
        /// to assign that out value on every normal return.
        /// </summary>
        bool SaveProductIdentification(int modelId, string externalNumber, ProductIdentification.eExternalSystem system, out string errorMessage);

        /// <summary>
        /// The three overloads differ only in the wrapper type of the query, so that type decides
        /// whether external, model or article ids are matched.
        /// </summary>
        IList<ProductIdentification> GetProductIdentifications(GetByExternalIds getBy, ProductIdentification.eExternalSystem system);
        IList<ProductIdentification> GetProductIdentifications(GetByModelIds getBy, ProductIdentification.eExternalSystem system);
        IList<ProductIdentification> GetProductIdentifications(GetByArticleIds getBy, ProductIdentification.eExternalSystem system);

        #endregion ProductIdentification

        #region SubscriptionIdentification

        IEnumerable<Subscription> GetSubscriptions();

        #endregion SubscriptionIdentification

        #region PersonIdentification

        /// <summary>
        /// Follows the same pattern as SaveProductIdentification, without an external-system
        /// argument.
        /// </summary>
        bool SavePersonIdentification(int personId, string externalNumber, out string errorMessage);

        IEnumerable<PersonIdentification> GetPersonIdentifications(GetByExternalPersonIds getBy);

        /// <summary>
        /// Chosen over the previous overload by the GetByPersonIds wrapper type.
        /// </summary>
        IEnumerable<PersonIdentification> GetPersonIdentifications(GetByPersonIds getBy);

        #endregion PersonIdentification

        #region CustomerGroups

        List<CustomerGroup> GetCustomerGroups();

        #endregion CustomerGroups

        void CreatePackage(Package package);

        #region Translations

        /// <summary>
        /// Translations are returned keyed by string.
        /// </summary>
        Dictionary<string, TranslationContainer> GetTranslations();
        #endregion
    }
}
