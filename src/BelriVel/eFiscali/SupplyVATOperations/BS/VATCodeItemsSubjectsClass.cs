/*
 * Builds per-subject VAT balance aggregates. It reads balance rows joined to their customer or
 * supplier, merges consecutive rows that share a grouping code into one subject object, and yields
 * each subject lazily when the group changes. CalculateVATCodeItemsSubject drives a
 * CooperativeQuery over business objects and yields instances of T. CalculateVATCodeItemsSubjectSP
 * builds a SQL select over the C3 balance tables, customers and nations, and yields
 * SPCodeItemsSubject objects filled by AddVatSubject, AddVatCodeBalance and UpdateVatCodeBalance.
 * Both methods are iterators: no query runs until the first MoveNext, and Year and
 * ElectronicSupplyType are read only then, so set them before enumerating. The entity descriptors
 * built in the constructor supply the column names and aliases that the SP query and its helpers
 * share.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Gestisce il calcolo di una lista di SupplyVatOperations di tipo <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeItemsSubject"/>.
    /// </summary>
    public class VATCodeItemsSubjects<T> where T : VATCodeItemsSubject
    {
        /// <summary>
        /// Sentinel that AddVatCodeBalance compares each row's GroupingCode against before
        /// assigning it again. It is public, so callers can test balances against the same value.
        /// </summary>
        public const string NoneGroupingCode = "<alrilix>";
        #region Variabili private

        /// <summary>
        /// Connection passed to every factory call and to the SP command. It is set by both
        /// constructors and never replaced afterwards.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Stays null unless the three-argument constructor is used. It is passed only to the SP
        /// path (the VATAttachmentItemBS factory call and SetStatement); the cooperative-query
        /// method never uses it.
        /// </summary>
        private GenericTransaction transaction;
        /// <summary>
        /// Entity descriptor of CustomerSupplier, taken from a business object's Definition. Its
        /// DBName values name the SQL columns, and its Alias values build the "CustomerSupplier_"
        /// reader keys, so the select list and the readers must use the same descriptor.
        /// </summary>
        private CustomerSupplierED edCustomerSupplier;
        private AlrilixInt year;
        private string companyCode;
        /// <summary>
        /// Descriptor for both C3BalanceCustSuppl and C3BalanceCustSupplRows. The SP query projects
        /// every primary field of both tables under "C3BalanceCustSuppl_" and
        /// "C3BalanceCustSupplRows_" prefixed aliases, and the helpers read them back by those
        /// exact keys.
        /// </summary>
        private C3BalanceCustSupplED edC3BalanceCustSupp;
        /// <summary>
        /// Nation descriptor used for the nation subquery join keys and for the CountryArea,
        /// NationCode and NationName columns projected under each nation alias.
        /// </summary>
        private NationED edNation;
        /// <summary>
        /// Backing field of ElectronicSupplyType. It selects which IVATBalanceCustSuppl
        /// implementation the factory returns and which attachment items are loaded.
        /// </summary>
        private ElectronicSupplyType electronicSupplyType;
        /// <summary>
        /// Used only for the length of SPFileRowsSE_VATCode, to which AddVatSubject fits the
        /// VATCode of subjects flagged with RSMOperation.
        /// </summary>
        private SPFileCommunicationED edSPFileCommunication;
        #endregion

        #region Costruttori
        /// <summary>
        /// Costruttore della classe <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeItemsSubjects"/> da utilizzare quando il listato
        /// non ha la necessità di operare su una transazione.
        /// </summary>
        /// <param name="connection">La connessione al database: da <see cref="BelriVel.eFiscali.ObjectsLibrary.Applications.AlrilixBusinessApplication"/></param>
        /// <param name="infoSystem">Il sistema informativo: da <see cref="BelriVel.eFiscali.ObjectsLibrary.Applications.AlrilixBusinessApplication"/></param>
        public VATCodeItemsSubjects(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // Each business object is created only to obtain its Definition. These four
            // descriptors are the only objects the constructor builds, and they are reused for
            // every enumeration of either method.
            edCustomerSupplier = Factory.CreateInstance<CustomerSupplierBS>(connection, null, connection, infoSystem).Definition;
            edC3BalanceCustSupp = Factory.CreateInstance<C3BalanceCustSupplBS>(connection, null, connection, infoSystem).Definition;
            edNation = Factory.CreateInstance<BelriVel.eFiscali.SharedObjects.BS.NationBS>(connection, null, connection, infoSystem).Definition;
            edSPFileCommunication = Factory.CreateInstance<SPFileCommunicationBS>(connection, null, connection, infoSystem).Definition;
        }

        /// <summary>
        /// Costruttore della classe <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeItemsSubjects"/> da utilizzare quando il listato
        /// ha la necessità di gestire i salvataggi e altre operazioni di scrittura su transazione.
        /// </summary>
        /// <param name="connection">La connessione al database: da <see cref="BelriVel.eFiscali.ObjectsLibrary.Applications.AlrilixBusinessApplication"/></param>
        /// <param name="infoSystem">Il sistema informativo: da <see cref="BelriVel.eFiscali.ObjectsLibrary.Applications.AlrilixBusinessApplication"/></param>
        /// <param name="transaction">La transazione corrente</param>
        public VATCodeItemsSubjects(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
            : this(connection, infoSystem)
        {
            // Chains to the base constructor first, so the descriptors exist before the
            // transaction is stored.
            this.transaction = transaction;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Passed to GetAllVATAttachmentItem by both methods. It is read only when enumeration
        /// begins, not when the method is called.
        /// </summary>
        public AlrilixInt Year
        {
            get { return year; }
            set { year = value; }
        }

        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        /// <summary>
        /// Chooses the balance implementation through VATBalanceCustSupplFactory and filters the
        /// attachment items. AddVatCodeBalance ignores it and stamps its own constant on each
        /// balance.
        /// </summary>
        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return electronicSupplyType; }
            set { electronicSupplyType = value; }
        }
        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// Il metodo calcola una lista di oggetti <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeItemsSubject"/> partendo da una struttura per aggregazione
        /// data da <paramref name="clauseParameters"/>.
        /// Fornisce un metodo veloce per il calcolo di questa struttura dati.
        /// </summary>
        /// <param name="clauseParameters">Il parametro che identifica l'aggregazione</param>
        /// <returns>Il complesso di oggetti <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeItemsSubject"/></returns>
        public IEnumerable<T> CalculateVATCodeItemsSubject(IIteratorClauseParameters clauseParameters)
        {
            // Cooperative query that fills the primary balance object and the joined
            // customerSupplier object in place on each NextResult, instead of returning row
            // values.
            CooperativeQuery coop = new CooperativeQuery(connection, infoSystem);

            // The factory picks the balance implementation from ElectronicSupplyType. The same
            // instance serves as the query's primary business and as the source of IsCustomer,
            // NotGroupingCustSuppl and the VAT code enumeration for the current row.
            IVATBalanceCustSuppl balanceCustSuppl = VATBalanceCustSupplFactory.Create(connection, infoSystem, ElectronicSupplyType);
            IBusinessObject balanceCustSupplBO = balanceCustSuppl as IBusinessObject;
            // First join target. It is replaced after every row, so each subject keeps its own
            // customer object.
            CustomerSupplierBS customerSupplier = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem);

            coop.AddPrimaryBusiness(balanceCustSupplBO);
            coop.AddBusinessToJoin(customerSupplier);
            coop.AddClauseWhere(clauseParameters.ClauseList());
            // Rows are ordered only by CustomerSupplier GroupingCode ascending. The grouping loop
            // below depends on rows with equal codes arriving next to each other.
            OrderByElement orderByCustomerSupplier = new OrderByElement(customerSupplier.Definition.CustomerSupplier.DBName, customerSupplier.Definition.CustomerSupplier_GroupingCode.DBName, OrderTypes.Ascending);

            coop.AddOrderByElem(orderByCustomerSupplier);

            // Counts the rows merged into the current subject. It is stored on the subject just
            // before each yield and reset for the next subject; for example, three consecutive
            // rows with code A give CustSupplBalanceNumber 3.
            int custSupplBalanceNumber = 0;

            // If the query fails to open, nothing is yielded and Close is not called.
            if (coop.Open())
            {
                // firstRow keeps the first row from being compared with the empty
                // previousGroupingCode. It also decides at the end whether a pending subject must
                // still be yielded.
                bool firstRow = true;
                bool isCustomer = false;
                string previousGroupingCode = string.Empty;

                // The attachment items are loaded once per enumeration and shared by every
                // subject's Initialize call, so each new subject does not reload them.
                VATAttachmentItemBS vatAttachmentItem = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, connection, infoSystem);
                List<VATAttachmentItemBS> vatAttachmentItems = vatAttachmentItem.GetAllVATAttachmentItem(this.Year, this.ElectronicSupplyType);
                T supplyVATSubject = CreateInstance();

                // Caching is switched on before Initialize, and each replacement subject gets the
                // same order of calls below.
                supplyVATSubject.CachingVATCodeBalance = true;
                // When the first subject cannot be initialized, the loop is skipped, no subject is
                // yielded, and the query is still closed.
                if (supplyVATSubject.Initialize(vatAttachmentItems))
                {
                    while (coop.NextResult())
                    {
                        // For the first row there is no previous group, so only the customer or
                        // supplier side of that group is recorded.
                        if (firstRow)
                        {
                            // per determinare se il gruppo è fatto da cliente o da fornitore
                            isCustomer = balanceCustSuppl.IsCustomer;
                        }
                        else
                        {
                            // A row stays in the current group when its grouping code equals the
                            // previous one, is not null, and, if NotGroupingCustSuppl is set, is
                            // on the same customer or supplier side. For codes A, A, null, null, B
                            // this gives subjects {A,A}, {null}, {null} and {B}, because null
                            // never continues a group.
                            if (customerSupplier.GroupingCode == previousGroupingCode
                                && (customerSupplier.GroupingCode != null
                                && (!balanceCustSuppl.NotGroupingCustSuppl || balanceCustSuppl.IsCustomer == isCustomer)))
                            {
                                // sono ancora sullo stesso codice di aggregazione
                            }
                            else
                            {
                                // è cambiato il codice di aggregazione
                                isCustomer = balanceCustSuppl.IsCustomer;
                                // The count is written only now because later rows of the same
                                // group increase it. The yielded object is never touched again,
                                // since a new instance replaces it.
                                supplyVATSubject.CustSupplBalanceNumber = custSupplBalanceNumber;
                                yield return supplyVATSubject;

                                // The replacement gets caching enabled and Initialize called in
                                // the same order as the first subject. If Initialize fails, the
                                // loop stops early and the pending object is handled after the
                                // loop.
                                supplyVATSubject = CreateInstance();
                                supplyVATSubject.CachingVATCodeBalance = true;
                                custSupplBalanceNumber = 0;
                                if (!supplyVATSubject.Initialize(vatAttachmentItems))
                                    break;
                            }
                        }

                        // Subject is reassigned on every row, so a yielded subject holds the
                        // customer of the last row in its group.
                        supplyVATSubject.Subject = customerSupplier;
                        // Enumerating the balance object gives the VATCodeBalance entries loaded
                        // for the current row. Each one is added to the subject, so a group's
                        // balances accumulate across all its rows.
                        foreach (VATCodeBalance vatCode in balanceCustSuppl)
                        {
                            supplyVATSubject.AddVATCodeBalance(vatCode);
                        }
                        // Stored before the join object is swapped, because the comparison on the
                        // next row reads customerSupplier.GroupingCode from the new object.
                        previousGroupingCode = customerSupplier.GroupingCode;
                        // A fresh CustomerSupplierBS becomes the join target, so the next
                        // NextResult fills a new object and leaves the one just assigned to
                        // Subject unchanged.
                        customerSupplier = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem);
                        coop.ChangeJoinedBusiness(customerSupplier);
                        custSupplBalanceNumber++;
                        firstRow = false;
                    }
                    // The last group has no following row to trigger its yield, so it is yielded
                    // here. When no row was read, firstRow is still true and nothing is returned.
                    if (!firstRow)
                    {
                        supplyVATSubject.CustSupplBalanceNumber = custSupplBalanceNumber;
                        yield return supplyVATSubject;
                    }
                }
                // Runs only after the loop completes, which for an iterator means the caller has
                // enumerated to the end.
                coop.Close();
            }
        }

        /// <summary>
        /// Il metodo calcola una lista di oggetti <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.SPCodeItemsSubject"/> partendo da una struttura per aggregazione
        /// data da <paramref name="clauseParameters"/>.
        /// Fornisce un metodo veloce per il calcolo di questa struttura dati.
        /// </summary>
        /// <param name="clauseParameters">Il parametro che identifica l'aggregazione</param>
        /// <returns>Il complesso di oggetti <see cref="BelriVel.eFiscali.SupplyVATOperations.BS.SPCodeItemsSubject"/></returns>
        public IEnumerable<SPCodeItemsSubject> CalculateVATCodeItemsSubjectSP(IIteratorClauseParameters clauseParameters, bool isAggregate)
        {
            // necessario per l'utilizzo della proprietà NotGroupingCustSuppl
            IVATBalanceCustSuppl balanceCustSuppl = VATBalanceCustSupplFactory.Create(connection, infoSystem, ElectronicSupplyType);
            // Holds the full select (fields, joins, where, order by) that AlrilixCommand turns
            // into SQL text before the placeholder substitution below.
            BelriVel.Framework.SqlDom.SelectStatement selectStatement = new SelectStatement();

            // creazione dei parametri
            string aliasMaxCustomerSupplier = "MaxCustomerSupplier";
            // Alias of the CustomerSupplier row matched directly by the balance's own customer
            // code. It is used only to find the group representative.
            string aliasCustomerSupplierOrig = "CustomerSupplierOrig";
            // Derived table that gives, for each company, VAT year, source application, subject
            // type and grouping code, the highest CustSupplCode. For example, codes C01 and C07
            // sharing grouping code G resolve to C07.
            string selectMaxCustomerSupplier = "(select MAX(CustSupplCode) as CustSupplCode, CompanyCode, VATYear, SourceApplType, CustSupplType, GroupingCode from CustomerSupplier CustomerSupplierMax group by GroupingCode, CompanyCode, VATYear, SourceApplType, CustSupplType)";
            // One row per ISOCode, keeping the smallest InternalCode, so the later join back to
            // Nation by InternalCode returns at most one nation per ISO code even when several
            // rows share it.
            string selectNation = "(SELECT MIN(InternalCode) AS InternalCode, ISOCode FROM Nation GROUP BY ISOCode)";
            // Each of the five nation aliases below is joined twice: first to the ISO subquery
            // ("...Orig"), then to Nation by InternalCode. The projected columns come from the
            // second join.
            string aliasBirthISOCodeNation = "BirthISOCodeNation";
            string aliasFiscalAddressISOCodeNation = "FiscalAddressISOCodeNation";
            string aliasISOCodeNation = "ISOCodeNation";
            string aliasResidenceISOCodeNation = "ResidenceISOCodeNation";
            string aliasDeputyISOCodeNation = "DeputyISOCodeNation";
            string aliasBirthISOCodeNationOrig = "BirthISOCodeNationOrig";
            string aliasFiscalAddressISOCodeNationOrig = "FiscalAddressISOCodeNationOrig";
            string aliasISOCodeNationOrig = "ISOCodeNationOrig";
            string aliasResidenceISOCodeNationOrig = "ResidenceISOCodeNationOrig";
            string aliasDeputyISOCodeNationOrig = "DeputyISOCodeNationOrig";

            // creazione della select da eseguire
            foreach (GenericFieldDescriptor fieldDescriptor in edC3BalanceCustSupp.C3BalanceCustSuppl.PrimaryFieldList)
            {
                // Every primary field of each table is projected under a "Table_" prefixed alias.
                // Reader lookups in the loop and helpers depend on these exact prefixes.
                selectStatement.SelectsList.AddField("C3BalanceCustSuppl", fieldDescriptor.DBName, (string)("C3BalanceCustSuppl_" + fieldDescriptor.Alias));
            }
            foreach (GenericFieldDescriptor fieldDescriptor in edC3BalanceCustSupp.C3BalanceCustSupplRows.PrimaryFieldList)
            {
                selectStatement.SelectsList.AddField("C3BalanceCustSupplRows", fieldDescriptor.DBName, (string)("C3BalanceCustSupplRows_" + fieldDescriptor.Alias));
            }
            foreach (GenericFieldDescriptor fieldDescriptor in edCustomerSupplier.CustomerSupplier.PrimaryFieldList)
            {
                selectStatement.SelectsList.AddField("CustomerSupplier", fieldDescriptor.DBName, (string)("CustomerSupplier_" + fieldDescriptor.Alias));
            }
            // For each nation alias only CountryArea, NationCode and NationName are projected.
            // These are the only nation columns AddVatSubject reads.
            selectStatement.SelectsList.AddField(aliasBirthISOCodeNation, edNation.Nation_CountryArea.DBName, (string)(aliasBirthISOCodeNation + "_" +edNation.Nation_CountryArea.Alias));
            selectStatement.SelectsList.AddField(aliasBirthISOCodeNation, edNation.Nation_NationCode.DBName, (string)(aliasBirthISOCodeNation + "_" + edNation.Nation_NationCode.Alias));
            selectStatement.SelectsList.AddField(aliasBirthISOCodeNation, edNation.Nation_NationName.DBName, (string)(aliasBirthISOCodeNation + "_" + edNation.Nation_NationName.Alias));
            selectStatement.SelectsList.AddField(aliasFiscalAddressISOCodeNation, edNation.Nation_CountryArea.DBName, (string)(aliasFiscalAddressISOCodeNation + "_" + edNation.Nation_CountryArea.Alias));
            selectStatement.SelectsList.AddField(aliasFiscalAddressISOCodeNation, edNation.Nation_NationCode.DBName, (string)(aliasFiscalAddressISOCodeNation + "_" + edNation.Nation_NationCode.Alias));
            selectStatement.SelectsList.AddField(aliasFiscalAddressISOCodeNation, edNation.Nation_NationName.DBName, (string)(aliasFiscalAddressISOCodeNation + "_" + edNation.Nation_NationName.Alias));           
            selectStatement.SelectsList.AddField(aliasISOCodeNation, edNation.Nation_CountryArea.DBName, (string)(aliasISOCodeNation + "_" + edNation.Nation_CountryArea.Alias));
            selectStatement.SelectsList.AddField(aliasISOCodeNation, edNation.Nation_NationCode.DBName, (string)(aliasISOCodeNation + "_" + edNation.Nation_NationCode.Alias));
            selectStatement.SelectsList.AddField(aliasISOCodeNation, edNation.Nation_NationName.DBName, (string)(aliasISOCodeNation + "_" + edNation.Nation_NationName.Alias));

            selectStatement.SelectsList.AddField(aliasResidenceISOCodeNation, edNation.Nation_CountryArea.DBName, (string)(aliasResidenceISOCodeNation + "_" + edNation.Nation_CountryArea.Alias));
            selectStatement.SelectsList.AddField(aliasResidenceISOCodeNation, edNation.Nation_NationCode.DBName, (string)(aliasResidenceISOCodeNation + "_" + edNation.Nation_NationCode.Alias));
            selectStatement.SelectsList.AddField(aliasResidenceISOCodeNation, edNation.Nation_NationName.DBName, (string)(aliasResidenceISOCodeNation + "_" + edNation.Nation_NationName.Alias));
            selectStatement.SelectsList.AddField(aliasDeputyISOCodeNation, edNation.Nation_CountryArea.DBName, (string)(aliasDeputyISOCodeNation + "_" + edNation.Nation_CountryArea.Alias));
            selectStatement.SelectsList.AddField(aliasDeputyISOCodeNation, edNation.Nation_NationCode.DBName, (string)(aliasDeputyISOCodeNation + "_" + edNation.Nation_NationCode.Alias));
            selectStatement.SelectsList.AddField(aliasDeputyISOCodeNation, edNation.Nation_NationName.DBName, (string)(aliasDeputyISOCodeNation + "_" + edNation.Nation_NationName.Alias));
            
            #region from (tabelle da aggregare)
            // creazione del from (tabelle da aggregare)
            selectStatement.FromsList.AddElement("C3BalanceCustSuppl");
            // Balance header and rows are inner-joined on company, year, location, source
            // application, subject type and subject code, so the reader returns one row per
            // balance line with its header columns repeated.
            selectStatement.FromsList.AddJoin("C3BalanceCustSuppl", RelationsType.Inner, "C3BalanceCustSupplRows", new string[] {
                                edC3BalanceCustSupp.C3BalanceCustSuppl_CompanyCode.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSuppl_VATYear.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSuppl_LocationCode.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSuppl_SourceApplType.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplCode.DBName},
                                                                      new string[] {
                                edC3BalanceCustSupp.C3BalanceCustSupplRows_CompanyCode.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSupplRows_VATYear.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSupplRows_LocationCode.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSupplRows_SourceApplType.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSupplRows_CustSupplType.DBName,
                                edC3BalanceCustSupp.C3BalanceCustSupplRows_CustSupplCode.DBName});

            // Inner join to the balance's own customer under the Orig alias. A balance without a
            // matching customer is dropped from the result.
            selectStatement.FromsList.AddJoin("C3BalanceCustSuppl", RelationsType.Inner, "CustomerSupplier", aliasCustomerSupplierOrig, new string[] {
                                                                    edC3BalanceCustSupp.C3BalanceCustSuppl_CompanyCode.DBName,
																	edC3BalanceCustSupp.C3BalanceCustSuppl_VATYear.DBName,
																	edC3BalanceCustSupp.C3BalanceCustSuppl_SourceApplType.DBName,
																	edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.DBName,
																	edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplCode.DBName},
                                                                      new string[] {
																	edCustomerSupplier.CustomerSupplier_CompanyCode.DBName,
																	edCustomerSupplier.CustomerSupplier_VATYear.DBName,
																	edCustomerSupplier.CustomerSupplier_SourceApplType.DBName,
																	edCustomerSupplier.CustomerSupplier_CustSupplType.DBName,
																	edCustomerSupplier.CustomerSupplier_CustSupplCode.DBName});

            // Left join to the grouping subquery on the customer's keys including GroupingCode.
            // When GroupingCode is null, SQL equality fails and MaxCustomerSupplier columns come
            // back null.
            selectStatement.FromsList.AddJoin(aliasCustomerSupplierOrig, RelationsType.LeftOuter, selectMaxCustomerSupplier, aliasMaxCustomerSupplier, new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_CompanyCode.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_VATYear.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_SourceApplType.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_CustSupplType.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_GroupingCode.DBName},
                                                                      new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_CompanyCode.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_VATYear.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_SourceApplType.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_CustSupplType.DBName,
                                                                    edCustomerSupplier.CustomerSupplier_GroupingCode.DBName});
            // "{0}" is a placeholder, not a column. The command text is later patched so this join
            // compares CustSupplCode with the group representative instead of the balance's own
            // code.
            selectStatement.FromsList.AddJoin("C3BalanceCustSuppl", RelationsType.LeftOuter, "CustomerSupplier", new string[] {
				                    edC3BalanceCustSupp.C3BalanceCustSuppl_CompanyCode.DBName,
									edC3BalanceCustSupp.C3BalanceCustSuppl_VATYear.DBName,
									edC3BalanceCustSupp.C3BalanceCustSuppl_SourceApplType.DBName,
									edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.DBName,
                                    "{0}"},
                                                                        new string[] {
                                    edCustomerSupplier.CustomerSupplier_CompanyCode.DBName,
                                    edCustomerSupplier.CustomerSupplier_VATYear.DBName,
                                    edCustomerSupplier.CustomerSupplier_SourceApplType.DBName,
                                    edCustomerSupplier.CustomerSupplier_CustSupplType.DBName,
                                    edCustomerSupplier.CustomerSupplier_CustSupplCode.DBName});

            // Each ISO code on the customer is resolved through the one-row-per-ISO subquery. A
            // left join keeps customers whose ISO code is empty or unknown, with null nation
            // columns.
            selectStatement.FromsList.AddJoin("CustomerSupplier", RelationsType.LeftOuter, selectNation, aliasBirthISOCodeNationOrig, new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_BirthISOCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_ISOCode.DBName });
            selectStatement.FromsList.AddJoin("CustomerSupplier", RelationsType.LeftOuter, selectNation, aliasFiscalAddressISOCodeNationOrig, new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_FiscalAddressISOCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_ISOCode.DBName });
            selectStatement.FromsList.AddJoin("CustomerSupplier", RelationsType.LeftOuter, selectNation, aliasISOCodeNationOrig, new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_ISOCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_ISOCode.DBName });
            selectStatement.FromsList.AddJoin("CustomerSupplier", RelationsType.LeftOuter, selectNation, aliasResidenceISOCodeNationOrig, new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_ResidenceISOCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_ISOCode.DBName });
            selectStatement.FromsList.AddJoin("CustomerSupplier", RelationsType.LeftOuter, selectNation, aliasDeputyISOCodeNationOrig, new string[] {
                                                                    edCustomerSupplier.CustomerSupplier_DeputyISOCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_ISOCode.DBName });
            // Second hop: the InternalCode found by the subquery selects the full Nation row whose
            // columns are projected under the plain alias.
            selectStatement.FromsList.AddJoin(aliasBirthISOCodeNationOrig, RelationsType.LeftOuter, "Nation", aliasBirthISOCodeNation, new string[] {
                                                                    edNation.Nation_InternalCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_InternalCode.DBName });
            selectStatement.FromsList.AddJoin(aliasFiscalAddressISOCodeNationOrig, RelationsType.LeftOuter, "Nation", aliasFiscalAddressISOCodeNation, new string[] {
                                                                    edNation.Nation_InternalCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_InternalCode.DBName });
            selectStatement.FromsList.AddJoin(aliasISOCodeNationOrig, RelationsType.LeftOuter, "Nation", aliasISOCodeNation, new string[] {
                                                                    edNation.Nation_InternalCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_InternalCode.DBName });
            selectStatement.FromsList.AddJoin(aliasResidenceISOCodeNationOrig, RelationsType.LeftOuter, "Nation", aliasResidenceISOCodeNation, new string[] {
                                                                    edNation.Nation_InternalCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_InternalCode.DBName });
            selectStatement.FromsList.AddJoin(aliasDeputyISOCodeNationOrig, RelationsType.LeftOuter, "Nation", aliasDeputyISOCodeNation, new string[] {
                                                                    edNation.Nation_InternalCode.DBName },
                                                                      new string[] {
                                                                    edNation.Nation_InternalCode.DBName });                                
            #endregion

            #region Clausola Where
            // creazione della clausola where
            ClauseList clauseList = clauseParameters.ClauseList();
            // The caller's clauses are added with AND. They must use the table names and aliases
            // declared above, since they go into the same SQL text.
            selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.And, clauseList);
            #endregion

            #region Clausola Order By
            // Ordered by grouping code and then subject type. The grouping loop relies on equal
            // codes arriving together, with customer and supplier rows of a code kept apart when
            // NotGroupingCustSuppl matters.
            selectStatement.OrderByList.AddElement("CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_GroupingCode.Alias, OrderTypes.Ascending);
            selectStatement.OrderByList.AddElement("CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_CustSupplType.Alias, OrderTypes.Ascending);
            #endregion

            // esecuzione della query
            AlrilixCommand alrilixCommand = new AlrilixCommand();
			// The transaction is null when the two-argument constructor was used. The SQL text
			// exists only after this call, which is why the substitution comes next.
			alrilixCommand.SetStatement(selectStatement, connection, infoSystem, transaction);
            // Replaces the placeholder with COALESCE(MaxCustomerSupplier.CustSupplCode,
            // CustomerSupplierOrig.CustSupplCode). Grouped customers therefore all join to their
            // group's highest-coded customer, and ungrouped ones join to themselves. With G
            // holding C01 and C07, every row of both reads C07's data.
            alrilixCommand.CommandText = alrilixCommand.CommandText.Replace("C3BalanceCustSuppl.{0}", "COALESCE(" + aliasMaxCustomerSupplier + "." + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplCode.DBName + "," + aliasCustomerSupplierOrig + "." + edCustomerSupplier.CustomerSupplier_CustSupplCode.DBName + ")");
			using (AlrilixDataReader alrilixReader = alrilixCommand.ExecuteReader())
			{
                // In this method the counter grows once per run of rows with the same location,
                // source, type and code, not once per row.
                int custSupplBalanceNumber = 0;

				// A null reader yields nothing.
				if (alrilixReader != null)
				{
                    bool firstRow = true;
                    bool isCustomer = false;
                    string previousGroupingCode = string.Empty;
                    // The transaction is passed here too, so the attachment items are read inside
                    // the same transaction as the main query.
                    VATAttachmentItemBS vatAttachmentItem = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, connection, infoSystem, transaction);
                    List<VATAttachmentItemBS> vatAttachmentItems = vatAttachmentItem.GetAllVATAttachmentItem(this.Year, this.ElectronicSupplyType);

                    // Always SPCodeItemsSubject, whatever T is; this method does not use
                    // CreateInstance.
                    SPCodeItemsSubject supplyVATSubject = Factory.CreateInstance<SPCodeItemsSubject>(connection, null);
                    supplyVATSubject.CachingVATCodeBalance = true;
                    if (supplyVATSubject.Initialize(vatAttachmentItems))
                    {
						// One row is read before the loop. From then on the inner loop always
						// leaves the reader on the next unprocessed row, or sets end when none is
						// left.
						if (alrilixReader.Read())
						{
							// Each pass handles one subject run: the group check, its customer
							// data, then all consecutive rows with the same location, source, type
							// and code.
							while (true)
							{
								if (firstRow)
                                {
                                    // The header subject type value 1 is taken as customer for the
                                    // NotGroupingCustSuppl comparison below.
                                    isCustomer = (AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.Alias] == 1;

                                }
                                else
                                {
                                    // Same rule as the cooperative version: equal, non-null
                                    // grouping code, and the same customer side when
                                    // NotGroupingCustSuppl is set. Null codes always start a new
                                    // subject.
                                    if ((string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_GroupingCode.Alias] == previousGroupingCode
                                        && (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_GroupingCode.Alias] != null
                                        && (!balanceCustSuppl.NotGroupingCustSuppl  || ((AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.Alias] == 1) == isCustomer))
                                    {
                                        //Sono ancora sullo stesso codice di aggregazione
                                    }
                                    else
                                    {
                                        //è cambiato il codice di aggregazione
                                        isCustomer = (AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.Alias] == 1;

                                        // Restituisco quello precedente
                                        supplyVATSubject.CustSupplBalanceNumber = custSupplBalanceNumber;
                                        // The previous subject is complete because the current row
                                        // belongs to another group. It is yielded with its run
                                        // count before the current row is processed.
                                        yield return supplyVATSubject;

                                        // Azzero i dati
                                        supplyVATSubject = Factory.CreateInstance<SPCodeItemsSubject>(connection, null);
                                        supplyVATSubject.CachingVATCodeBalance = true;
                                        custSupplBalanceNumber = 0;
                                        // If the replacement cannot be initialized, the outer loop
                                        // ends and control goes to the final yield check after it.
                                        if (!supplyVATSubject.Initialize(vatAttachmentItems))
                                            break;
                                    }
                                }

                                // Inserisco i dati anagrafici del cliente
                                supplyVATSubject.CustSuppl = new Objects.CustomerSupplier();
                                // The shared subject's CustSuppl and derived fields are
                                // overwritten for each run, so a yielded subject shows the data of
                                // its last run. Because of the COALESCE join, that is the group
                                // representative's data anyway.
                                AddVatSubject(supplyVATSubject, alrilixReader);

                                #region loop all'interno di un codice di aggregazione | tipo soggetto | codice soggetto
                                // end marks that the reader is exhausted. same stays true while
                                // the next row has the same location, source, type and code as the
                                // one just processed.
                                bool end = false, same = true;
                                // Zero means no DocCumulative seen yet in this run, so the first
                                // row always creates a new balance. A row whose DocCumulative is 0
                                // also resets this, so such rows are never merged.
                                AlrilixInt oldDocCumulative = 0;
                                bool sameDocCumulative = false;
                                // Reads rows until the four-part key changes or the reader runs
                                // out, leaving the first row of the next run current.
                                while (same)
                                {
                                    
                                    // Without isAggregate every row becomes its own balance. With
                                    // it, consecutive rows with equal non-zero DocCumulative
                                    // merge; for values 5, 5, 7 this gives balances 5 (two rows
                                    // summed) and 7.
                                    if (oldDocCumulative == 0 || !isAggregate)
                                    {
                                        sameDocCumulative = false;
                                        oldDocCumulative = (AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_DocCumulative.Alias];
                                    }
                                    else if (oldDocCumulative != (AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_DocCumulative.Alias])
                                    {
                                        sameDocCumulative = false;
                                        oldDocCumulative = (AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_DocCumulative.Alias];
                                    }
                                    else
                                        sameDocCumulative = true;

                                    // The key is captured before Read moves the reader, so it can
                                    // be compared with the next row.
                                    string locationCode = (string)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_LocationCode.Alias];
                                    SourceApplType sourceApplTypeonCode = (SourceApplType)(int)(AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_SourceApplType.Alias];
                                    CustSupplType custsupplType = (CustSupplType)(int)(AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.Alias];
                                    string custsupplCode = (string)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplCode.Alias];
 
                                    // A new balance copies every column of this row. A merged row
                                    // only adds its four amounts to the existing one.
                                    if (!sameDocCumulative)
                                    {
                                        // Aggiungo la sezione dati
                                        VATCodeBalance vatCodeBalance = new VATCodeBalance();
                                        AddVatCodeBalance(vatCodeBalance, alrilixReader);
                                        supplyVATSubject.AddVATCodeBalance(vatCodeBalance);
                                    }
                                    else
                                    {
                                        // Update della sezione dati
                                        foreach (VATCodeBalance vatCodeBalance in supplyVATSubject.Items)
                                        {
                                            // Updates the first item in Items with that
                                            // DocCumulative, searching all balances already on the
                                            // subject, including those from earlier runs of the
                                            // same group.
                                            if (vatCodeBalance.DocCumulative == oldDocCumulative)
                                            {
                                                UpdateVatCodeBalance(vatCodeBalance, alrilixReader);
                                                break;
                                            }
                                        }
                                    }

                                    // Saved before Read, so the group check on the next outer pass
                                    // compares against this row's grouping code.
                                    previousGroupingCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_GroupingCode.Alias];
                                    // When no row is left, the inner loop breaks before the key
                                    // comparison, since the reader no longer has a current row.
                                    if (!alrilixReader.Read())
                                    {
                                        end = true;
                                        break;
                                    }

                                    // Any change in location, source application, subject type or
                                    // subject code ends this run, even inside the same grouping
                                    // code.
                                    if (locationCode != (string)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_LocationCode.Alias]
                                        || sourceApplTypeonCode != (SourceApplType)(int)(AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_SourceApplType.Alias]
                                        || custsupplType != (CustSupplType)(int)(AlrilixInt)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplType.Alias]
                                        || custsupplCode != (string)alrilixReader["C3BalanceCustSuppl_" + edC3BalanceCustSupp.C3BalanceCustSuppl_CustSupplCode.Alias])
                                        same = false;

                                }
                                #endregion

                                // Ho letto tutti i dati del listato
                                if (end)
                                {
                                    // The last run is counted here because the normal increment
                                    // below is skipped by the break.
                                    custSupplBalanceNumber++;
                                    // If earlier runs exist, the pending subject is yielded by the
                                    // check after the loop. Breaking here keeps it from being
                                    // yielded twice.
                                    if (!firstRow) 
                                        break;

                                    // Only a single-run result reaches this yield. firstRow stays
                                    // true, so the check after the loop does not yield it again.
                                    supplyVATSubject.CustSupplBalanceNumber = custSupplBalanceNumber;
                                    yield return supplyVATSubject;
                                    break;
                                }

                                #region preparo variabili per aggiungere l'oggetto fornitore/cliente alla lista risultato
                                // Reached when the next row has a different key. firstRow now
                                // switches on the group comparison for that row.
                                custSupplBalanceNumber++;
                                firstRow = false;
                                #endregion
                                
							}
						}
                        // Yields the subject still pending after the loop. It is skipped when the
                        // single-run case already yielded it, or when no row was ever read.
                        if (!firstRow)
                        {
                            supplyVATSubject.CustSupplBalanceNumber = custSupplBalanceNumber;
                            yield return supplyVATSubject;
                        }
                    }
				}
				// Reached only when enumeration completes. If the caller stops early, disposing
				// the enumerator still runs the using block's Dispose.
				alrilixReader.Close();
			}
        }

        /// <summary>
        /// Fills CustSuppl and the state, legal and VAT code fields of the subject from the current
        /// row's "CustomerSupplier_" and nation-alias columns. Because the subject object is reused
        /// for each run of its group, the derived fields are reset before being recomputed.
        /// </summary>
        private void AddVatSubject(SPCodeItemsSubject vatCodeItemsCustomer, AlrilixDataReader alrilixReader)
        {
            #region AnagraficaCliente
            // These values come from the joined CustomerSupplier, which for grouped customers is
            // the group representative chosen by the COALESCE join, not necessarily the balance's
            // own customer.
            vatCodeItemsCustomer.CustSuppl.CompanyCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_CompanyCode.Alias];
            vatCodeItemsCustomer.CustSuppl.VATYear = (AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_VATYear.Alias];
            vatCodeItemsCustomer.CustSuppl.CustSupplType = (CustSupplType)(int)(AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_CustSupplType.Alias];
            vatCodeItemsCustomer.CustSuppl.CustSupplCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_CustSupplCode.Alias];
            vatCodeItemsCustomer.CustSuppl.SourceApplType = (SourceApplType)(int)(AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_SourceApplType.Alias];
            vatCodeItemsCustomer.CustSuppl.CompanyName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_CompanyName.Alias];
            vatCodeItemsCustomer.CustSuppl.FamilyName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FamilyName.Alias];
            vatCodeItemsCustomer.CustSuppl.FirstName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FirstName.Alias];
            vatCodeItemsCustomer.CustSuppl.VATRegNo = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_VATRegNo.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalCode.Alias];
            vatCodeItemsCustomer.CustSuppl.Address = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_Address.Alias];
            vatCodeItemsCustomer.CustSuppl.ZIPCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_ZIPCode.Alias];
            vatCodeItemsCustomer.CustSuppl.City = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_City.Alias];
            vatCodeItemsCustomer.CustSuppl.Province = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_Province.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalAddress = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalAddress.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalAddressZIPCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalAddressZIPCode.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalAddressCity = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalAddressCity.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalAddressProvince = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalAddressProvince.Alias];
            vatCodeItemsCustomer.CustSuppl.ISOCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_ISOCode.Alias];
            vatCodeItemsCustomer.CustSuppl.PhysicalPerson = (AlrilixBool)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_PhysicalPerson.Alias];
            vatCodeItemsCustomer.CustSuppl.IntrastatNationArea = (IntrastatNationArea)(int)((AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_IntrastatNationArea.Alias]);
            vatCodeItemsCustomer.CustSuppl.CheckedVATRegNo = (AlrilixBool)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_CheckedVATRegNo.Alias];
            vatCodeItemsCustomer.CustSuppl.InVATAttachment = (AlrilixBool)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_InVATAttachment.Alias];
            vatCodeItemsCustomer.CustSuppl.GroupingCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_GroupingCode.Alias];
            // Date fields take the Date part of the AlrilixDateTime, so any time component in the
            // column is dropped.
            vatCodeItemsCustomer.CustSuppl.BirthDate = ((AlrilixDateTime)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthDate.Alias]).Date;
            vatCodeItemsCustomer.CustSuppl.BirthCity = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthCity.Alias];
            vatCodeItemsCustomer.CustSuppl.BirthZIPCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthZIPCode.Alias];
            vatCodeItemsCustomer.CustSuppl.BirthProvince = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthProvince.Alias];
            vatCodeItemsCustomer.CustSuppl.BirthISOCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthISOCode.Alias];
            vatCodeItemsCustomer.CustSuppl.BirthCityCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthCityCode.Alias];
            // BirthSex is assigned only when the column is not null. Otherwise the new CustSuppl
            // keeps its default for that property.
            if ((AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthSex.Alias] != AlrilixInt.Null)
                vatCodeItemsCustomer.CustSuppl.BirthSex = (BirthSex)(int)(AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BirthSex.Alias];
            vatCodeItemsCustomer.CustSuppl.ResidenceCountyName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_ResidenceCountyName.Alias];
            vatCodeItemsCustomer.CustSuppl.ResidenceISOCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_ResidenceISOCode.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalAddressCountyName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalAddressCountyName.Alias];
            vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_FiscalAddressISOCode.Alias];
            vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_ForeignFiscalCode.Alias];
            vatCodeItemsCustomer.CustSuppl.BLExclusion = (AlrilixBool)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_BLExclusion.Alias];
            vatCodeItemsCustomer.CustSuppl.C3SubjectType = (C3SubjectType)(int)(AlrilixInt)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_C3SubjectType.Alias];
            vatCodeItemsCustomer.CustSuppl.DeputyFamilyName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_DeputyFamilyName.Alias];
            vatCodeItemsCustomer.CustSuppl.DeputyFirstName = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_DeputyFirstName.Alias];
            vatCodeItemsCustomer.CustSuppl.DeputyBirthDate = ((AlrilixDateTime)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_DeputyBirthDate.Alias]).Date;
            vatCodeItemsCustomer.CustSuppl.DeputyBirthCity = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_DeputyBirthCity.Alias];
            vatCodeItemsCustomer.CustSuppl.DeputyBirthProvince = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_DeputyBirthProvince.Alias];
            vatCodeItemsCustomer.CustSuppl.DeputyISOCode = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_DeputyISOCode.Alias];
            // These fields are reset because the same subject carries a previous run's values.
            // Later branches set them only when their conditions hold.
            vatCodeItemsCustomer.RSMOperation = false;
            vatCodeItemsCustomer.ForeignStateCode = null;
            vatCodeItemsCustomer.LegalStateCode = null;
            vatCodeItemsCustomer.LegalAddress = null;
            vatCodeItemsCustomer.LegalCity = null;
            // Physical persons take ForeignStateCode from the first non-empty of
            // FiscalAddressISOCode, ISOCode and ResidenceISOCode. Other subjects take
            // LegalStateCode from ResidenceISOCode, ISOCode and FiscalAddressISOCode, in that
            // reverse order.
            if (vatCodeItemsCustomer.CustSuppl.PhysicalPerson.IsTrue)
            {

                // The empty-text check on CountryArea comes before the AlrilixInt cast, so a birth
                // ISO code with no matching nation row skips this block instead of being compared.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.BirthISOCode)
                    && !string.IsNullOrEmpty(alrilixReader["BirthISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString())
                    && (AlrilixInt)alrilixReader["BirthISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                {
                    // BirthCity is replaced by the birth nation's name, fitted to the BirthCity
                    // field length with NormalizeFieldValueSize. ResidenceStateCode takes the
                    // nation code.
                    vatCodeItemsCustomer.CustSuppl.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize((string)alrilixReader["BirthISOCodeNation_" + edNation.Nation_NationName.Alias], edCustomerSupplier.CustomerSupplier_BirthCity.Length);
                    vatCodeItemsCustomer.CustSuppl.BirthProvince = "EE";
                    vatCodeItemsCustomer.ResidenceStateCode = (string)alrilixReader["BirthISOCodeNation_" + edNation.Nation_NationCode.Alias];
                }

                // Only the ISO code decides which branch is taken. A non-empty fiscal address ISO
                // code with no matching nation therefore sets nothing and does not fall back to
                // ISOCode.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode))
                {
                    if (!string.IsNullOrEmpty(alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString()))
                    {
                        if ((AlrilixInt)alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                        {
                            // A CountryArea of 0 leaves ForeignStateCode null. A value of 3
                            // additionally sets RSMOperation, and the same two tests repeat in
                            // every branch below.
                            vatCodeItemsCustomer.ForeignStateCode = (string)alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_NationCode.Alias];
                        }
                        if ((AlrilixInt)alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_CountryArea.Alias] == 3)
                        {
                            vatCodeItemsCustomer.RSMOperation = true;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ISOCode))
                {
                    if (!string.IsNullOrEmpty(alrilixReader["ISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString()))
                    {
                        if ((AlrilixInt)alrilixReader["ISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                        {
                            vatCodeItemsCustomer.ForeignStateCode = (string)alrilixReader["ISOCodeNation_" + edNation.Nation_NationCode.Alias];
                        }
                        if ((AlrilixInt)alrilixReader["ISOCodeNation_" + edNation.Nation_CountryArea.Alias] == 3)
                        {
                            vatCodeItemsCustomer.RSMOperation = true;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode)
                         && !string.IsNullOrEmpty(alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString()))
                {
                    if ((AlrilixInt)alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                    {
                        vatCodeItemsCustomer.ForeignStateCode = (string)alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_NationCode.Alias];
                    }
                    if ((AlrilixInt)alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_CountryArea.Alias] == 3)
                    {
                        vatCodeItemsCustomer.RSMOperation = true;
                    }
                }
            }
            else
            {
                // For a non-physical subject, a deputy ISO code sets BirthCity, BirthProvince and
                // ForeignStateCode from the deputy nation alias without checking CountryArea.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.DeputyISOCode))
                {
                    vatCodeItemsCustomer.CustSuppl.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize((string)alrilixReader["DeputyISOCodeNation_" + edNation.Nation_NationName.Alias], edCustomerSupplier.CustomerSupplier_BirthCity.Length);
                    vatCodeItemsCustomer.CustSuppl.BirthProvince = "EE";
                    vatCodeItemsCustomer.ForeignStateCode = (string)alrilixReader["DeputyISOCodeNation_" + edNation.Nation_NationCode.Alias];
                }
                // LegalCity and LegalAddress are copied from the plain City and Address columns
                // for every non-physical subject, whatever ISO codes are present.
                vatCodeItemsCustomer.LegalCity = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_City.Alias];
                vatCodeItemsCustomer.LegalAddress = (string)alrilixReader["CustomerSupplier_" + edCustomerSupplier.CustomerSupplier_Address.Alias];

                // The first non-empty ISO code chooses the branch, the same way as the
                // physical-person chain above.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode))
                {
                    if (!string.IsNullOrEmpty(alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString()))
                    {
                        if ((AlrilixInt)alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                        {
                            vatCodeItemsCustomer.LegalStateCode = (string)alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_NationCode.Alias];
                        }
                        if ((AlrilixInt)alrilixReader["ResidenceISOCodeNation_" + edNation.Nation_CountryArea.Alias] == 3)
                        {
                            vatCodeItemsCustomer.RSMOperation = true;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ISOCode))
                {
                    if (!string.IsNullOrEmpty(alrilixReader["ISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString()))
                    {
                        if ((AlrilixInt)alrilixReader["ISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                        {
                            vatCodeItemsCustomer.LegalStateCode = (string)alrilixReader["ISOCodeNation_" + edNation.Nation_NationCode.Alias];
                        }
                        if ((AlrilixInt)alrilixReader["ISOCodeNation_" + edNation.Nation_CountryArea.Alias] == 3)
                        {
                            vatCodeItemsCustomer.RSMOperation = true;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode)
                         && !string.IsNullOrEmpty(alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_CountryArea.Alias].ToString()))
                {
                    if ((AlrilixInt)alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_CountryArea.Alias] != 0)
                    {
                        vatCodeItemsCustomer.LegalStateCode = (string)alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_NationCode.Alias];
                    }
                    if ((AlrilixInt)alrilixReader["FiscalAddressISOCodeNation_" + edNation.Nation_CountryArea.Alias] == 3)
                    {
                        vatCodeItemsCustomer.RSMOperation = true;
                    }
                }
            }
            // VATCode is set only for subjects flagged with RSMOperation. Otherwise it keeps
            // whatever value the subject already holds.
            if (vatCodeItemsCustomer.RSMOperation)
            {
                // VATCode comes from the first non-empty of VATRegNo, ForeignFiscalCode and
                // FiscalCode, fitted to the SPFileRowsSE_VATCode length. When all three are empty,
                // VATCode is left unchanged.
                if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.VATRegNo))
                {
                    vatCodeItemsCustomer.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.VATRegNo, edSPFileCommunication.SPFileRowsSE_VATCode.Length);
                }
                else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode))
                {
                    vatCodeItemsCustomer.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode, edSPFileCommunication.SPFileRowsSE_VATCode.Length);
                }
                else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalCode))
                {
                    vatCodeItemsCustomer.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FiscalCode, edSPFileCommunication.SPFileRowsSE_VATCode.Length);
                }
            }
            #endregion
        }

        /// <summary>
        /// Copies one "C3BalanceCustSupplRows_" row into a new balance. Only the rows-table columns
        /// are read, not the header aliases.
        /// </summary>
        private void AddVatCodeBalance(VATCodeBalance vatCodeBalance, AlrilixDataReader alrilixReader)
        {
            vatCodeBalance.CompanyCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_CompanyCode.Alias];
            vatCodeBalance.VATYear = (AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_VATYear.Alias];
            vatCodeBalance.LocationCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_LocationCode.Alias];
            vatCodeBalance.CustSupplType = (CustSupplType)(int)(AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_CustSupplType.Alias];
            vatCodeBalance.CustSupplCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_CustSupplCode.Alias];
            vatCodeBalance.SourceApplType = (SourceApplType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_SourceApplType.Alias]);
            vatCodeBalance.CompanyGroupCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_CompanyGroupCode.Alias];
            vatCodeBalance.DocCumulative = (AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_DocCumulative.Alias];
            vatCodeBalance.VATRegisterId = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_VATRegisterId.Alias];
            vatCodeBalance.OperationDate = ((AlrilixDateTime)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_OperationDate.Alias]).Date;
            vatCodeBalance.C3UsageType = (C3UsageType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_C3UsageType.Alias]);

            // Assigned straight from the row here. The sentinel check below can only assign the
            // same value again.
            vatCodeBalance.GroupingCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_GroupingCode.Alias];
            vatCodeBalance.ReceiptPaymentType = (ReceiptPaymentType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ReceiptPaymentType.Alias]);
            vatCodeBalance.VATSubjectType = (VATSubjectType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_VATSubjectType.Alias]);
            vatCodeBalance.VATCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_VATCode.Alias];
            if (!NoneGroupingCode.Equals((string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_GroupingCode.Alias]))
            {
                vatCodeBalance.GroupingCode = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_GroupingCode.Alias];
            }
            vatCodeBalance.OperationType = (OperationType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_OperationType.Alias]);
            vatCodeBalance.ImportedVatTaxable = (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ImportedVATTaxable.Alias];
            vatCodeBalance.ImportedVatAmount = (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ImportedVATAmount.Alias];
            vatCodeBalance.ManualVatTaxable = (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ManualVATTaxable.Alias];
            vatCodeBalance.ManualVatAmount = (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ManualVATAmount.Alias];
            // A fixed supply type is stamped on every balance built here, regardless of the
            // class's ElectronicSupplyType property.
            vatCodeBalance.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;
            vatCodeBalance.PaymentType = (PaymentType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_PaymentType.Alias]);
            vatCodeBalance.VariationNoteRefDate = ((AlrilixDateTime)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_VariationNoteRefDate.Alias]).Date;
            vatCodeBalance.DocumentNumber = (string)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_DocumentNumber.Alias];
            vatCodeBalance.VariationNote = (AlrilixBool)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_VariationNote.Alias];
            vatCodeBalance.DocumentDate = ((AlrilixDateTime)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_DocumentDate.Alias]).Date;
            vatCodeBalance.SummaryDoc = (AlrilixBool)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_SummaryDoc.Alias];
            // SummaryDocNumber always starts at zero; no column is read for it.
            vatCodeBalance.SummaryDocNumber = (AlrilixInt)0;
            vatCodeBalance.RentType = (RentType)(int)((AlrilixInt)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_RentType.Alias]);
            vatCodeBalance.SelfInvoice = (AlrilixBool)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_SelfInvoice.Alias];
            vatCodeBalance.ReverseCharge = (AlrilixBool)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ReverseCharge.Alias];
            vatCodeBalance.TourismDoc = (AlrilixBool)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_TourismDoc.Alias];
        }

        /// <summary>
        /// Adds the row's four amounts to an existing balance and leaves every other field as set
        /// by AddVatCodeBalance. For example, taxable amounts 100 and 50 under the same
        /// DocCumulative give 150.
        /// </summary>
        private void UpdateVatCodeBalance(VATCodeBalance vatCodeBalance, AlrilixDataReader alrilixReader)
        {
            vatCodeBalance.ImportedVatTaxable += (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ImportedVATTaxable.Alias];
            vatCodeBalance.ImportedVatAmount += (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ImportedVATAmount.Alias];
            vatCodeBalance.ManualVatTaxable += (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ManualVATTaxable.Alias];
            vatCodeBalance.ManualVatAmount += (AlrilixDecimal)alrilixReader["C3BalanceCustSupplRows_" + edC3BalanceCustSupp.C3BalanceCustSupplRows_ManualVATAmount.Alias];
        }

        /// <summary>
        /// Creates the subject type T for the cooperative-query method, with a null second argument
        /// as in the SP method's own calls.
        /// </summary>
        private T CreateInstance()
        {
            return Factory.CreateInstance<T>(connection, null);
        }
        #endregion
    }

}
