/*
 * Builds a telematic supply file record by record on top of TelematicFileManager. Callers set
 * ExportTelematicFileParams and then call AddSupply once per communication. The first supply
 * writes the file's A record, and every supply writes a B record followed by its detail rows.
 * Detail rows of several types are interleaved in repeated cycles until each type's end flag is
 * set, and EndSupply then numbers any A records gathered for that supply. Per-supply counters
 * restart with each supply, while per-file counters build up and feed RecordCount and
 * BodyRecordCount; static helpers build output folders and file-name prefixes and normalise phone
 * numbers.
 */
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using System;
using System.IO;
using System.Collections.Generic;
using BelriVel.eFiscali.Elaboration;
using System.Collections.ObjectModel;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{

    public partial class TelematicSPFileGenerator : TelematicFileManager, IProgressElaborationEvent
    {
        private const string SoftwareFactoryID = "00000000000";
        private int numRecD_FE = 6;
        private int numRecD_FR = 6;
        private int numRecD_DF = 10;
        private int numRecD_NE = 10;
        private int numRecD_NR = 10;
        private int numRecD_FN = 3;
        private int numRecD_SE = 3;
        private int numRecD_TU = 3;
        private int numRecC_FA = 3;
        private int numRecC_SA = 3;
        private int numRecC_BL = 1;
        private int suffixLength = 8;
        private int fieldLength = 16;
        
        private SPFileHead spFileHead;
        private BLFileDataHead blFileHead;
        private SPFileRecA spFileRecA;
        private SPFileRecB spFileRecB;
        private SPFileRecD_FE spFileRecD_FE;
        private SPFileRecD_FR spFileRecD_FR;
        private SPFileRecD_DF spFileRecD_DF;
        private SPFileRecD_NE spFileRecD_NE;
        private SPFileRecD_NR spFileRecD_NR;
        private SPFileRecD_FN spFileRecD_FN;
        private SPFileRecD_SE spFileRecD_SE;
        private SPFileRecD_TU spFileRecD_TU;
        private SPFileRecC_TU spFileRecC_TU;

        private SPFileRecC_FA spFileRecC_FA;
        private SPFileRecC_SA spFileRecC_SA;
        private SPFileRecC_BL spFileRecC_BL;

        private SPFileRecE spFileRecE;
        private SPFileRecM spFileRecM;

        private SPFileRecZ spFileRecZ;

        //Cicli di trascrizione dei record analitici e aggregati
        private int numCiclo = 0;
        private int numCicloBL2 = 0;
        private int numCicloC_TU = 0;

        /// <summary>
        /// Each record type keeps two counts: a per-supply count, zeroed by BeginSupply and before
        /// a split, and a per-file count, zeroed only by the constructor and added up by
        /// RecordCount and BodyRecordCount.
        /// </summary>
        private int supplyRecCountB = 0;
        private int fileRecCountB = 0;

        private int supplyRecCountM = 0;
        private int fileRecCountM = 0;

        private int supplyRecCountE = 0;
        private int fileRecCountE = 0;
 
        private int supplyRecCountD_FE = 0;
        private int fileRecCountD_FE = 0;
        /// <summary>
        /// The end flag and the two numRecElab counters are the cycle state for FE;
        /// ResetCounterAnalitic clears them before each analytic supply, and AddSupply stops
        /// calling AddAllRecD_FE once endFE is true. Each detail type below follows the same
        /// pattern.
        /// </summary>
        private bool endFE = false;
        private int numRecElabFE = 0;
        private int numLastRecElabFE = 0;

        private int supplyRecCountD_FR = 0;
        private int fileRecCountD_FR = 0;
        private bool endFR = false;
        private int numRecElabFR = 0;
        private int numLastRecElabFR = 0;
 
        private int supplyRecCountD_DF = 0;
        private int fileRecCountD_DF = 0;
        private bool endDF = false;
        private int numRecElabDF = 0;
        private int numLastRecElabDF = 0;

        private int supplyRecCountD_NE = 0;
        private int fileRecCountD_NE = 0;
        private bool endNE = false;
        private int numRecElabNE = 0;
        private int numLastRecElabNE = 0;
 
        private int supplyRecCountD_NR = 0;
        private int fileRecCountD_NR = 0;
        private bool endNR = false;
        private int numRecElabNR = 0;
        private int numLastRecElabNR = 0;
 
        private int supplyRecCountD_FN = 0;
        private int fileRecCountD_FN = 0;
        private bool endFN = false;
        private int numRecElabFN = 0;
        private int numLastRecElabFN = 0;

        private int supplyRecCountD_SE = 0;
        private int fileRecCountD_SE = 0;
        private bool endSE = false;
        private int numRecElabSE = 0;
        private int numLastRecElabSE = 0;
 
        private int supplyRecCountD_TU = 0;
        private int fileRecCountD_TU = 0;
        /// <summary>
        /// For aggregate files RecordCount and BodyRecordCount add this C_TU count, while analytic
        /// files add fileRecCountD_TU instead.
        /// </summary>
        private int fileRecCountC_TU = 0;
        private bool endTU = false;
        private int numRecElabTU = 0;
        private int numLastRecElabTU = 0;

        private int supplyRecCountC_FA = 0;
        private int fileRecCountC_FA = 0;
        private bool endFA = false ;
        private int numRecElabFA = 0 ;
        private int numLastRecElabFA = 0 ;

        private int supplyRecCountC_SA = 0;
        private int fileRecCountC_SA = 0;
        private bool endSA = false ;
        private int numRecElabSA = 0 ;
        private int numLastRecElabSA = 0 ;

        private int supplyRecCountC_BL = 0;
        private int fileRecCountC_BL = 0;
        /// <summary>
        /// Blacklist rows use two end flags because BL1 and BL2 rows are written in separate
        /// phases, and AddSupply starts BL2 only after BL1 has ended.
        /// </summary>
        private bool endBL1 = false;
        private bool endBL2 = false;
        private int numRecElabBL1 = 0;
        private int numLastRecElabBL1 = 0;
        private int numRecElabBL2 = 0;
        private int numLastRecElabBL2 = 0;
 
        private SendingServiceType sendingServiceType;
        private ExportTelematicFileParams exportTelematicFileParams;
        /// <summary>
        /// Becomes true on the first BeginSupply, so the A record is added and MaxBodyRows is
        /// lowered only once per generator instance.
        /// </summary>
        private bool isStarted;
        /// <summary>
        /// Counts the records outside the body; RecordCount adds it to the body count, so the two
        /// properties differ by exactly 3 for either format.
        /// </summary>
        private int fixedRecords;
        /// <summary>
        /// Cleared at the start of every supply and numbered in UpdateSendingNumber, which appends
        /// the current A record before numbering.
        /// </summary>
        private Collection<SPFileRecA> splittedSupplies;
        private bool addSupplyInSeparatedFile;
        private int numRec;
        private int numRecTot;

        private ProgressElaborationEventHandler mk;

        /// <summary>
        /// Chooses which head AddNewRecA reads: false means spFileHead, true means blFileHead. Only
        /// the blacklist AddSupply overload sets it.
        /// </summary>
        private AlrilixBool isBlackListCommunication = false;
        private AlrilixBool isMultiCommunication = false;

        /// <summary>
        /// The body limit starts at 10000 minus the 3 fixed records, which is 9997, before any
        /// supply is added.
        /// </summary>
        public TelematicSPFileGenerator()
            : base()
        {
            this.fixedRecords = 3;
            base.MaxBodyRows = 10000 - this.fixedRecords;
            this.supplyRecCountB = 0;
            this.supplyRecCountM = 0;
            this.supplyRecCountE = 0;
            this.supplyRecCountD_FE = 0;
            this.supplyRecCountD_FR = 0;
            this.supplyRecCountD_DF = 0;
            this.supplyRecCountD_NE = 0;
            this.supplyRecCountD_NR = 0;
            this.supplyRecCountD_FN = 0;
            this.supplyRecCountD_SE = 0;
            this.supplyRecCountD_TU = 0;
            this.supplyRecCountC_FA = 0;
            this.supplyRecCountC_SA = 0;
            this.supplyRecCountC_BL = 0;
            this.fileRecCountB = 0;
            this.fileRecCountM = 0;
            this.fileRecCountE = 0;
            this.fileRecCountD_FE = 0;
            this.fileRecCountD_FR = 0;
            this.fileRecCountD_DF = 0;
            this.fileRecCountD_NE = 0;
            this.fileRecCountD_NR = 0;
            this.fileRecCountD_FN = 0;
            this.fileRecCountD_SE = 0;
            this.fileRecCountD_TU = 0;
            this.fileRecCountC_TU = 0;
            this.fileRecCountC_FA = 0;
            this.fileRecCountC_SA = 0;
            this.fileRecCountC_BL = 0;
            this.isStarted = false;
            this.splittedSupplies = new Collection<SPFileRecA>();
        }

        /// <summary>
        /// ExportTelematicFileParams must be set before this call, because its FormatType is read
        /// without a null check. Only one of the two branches below can run for a given FormatType.
        /// </summary>
        public void AddSupply(SPFileCommunicationBS spFileCommunicationBS)
        {
            // The space check runs before BeginSupply. When the current file is full, the
            // per-supply counts restart and base.SplitFile is called first, so the new B record
            // and its rows go after the split.
            if( !this.ThereIsSpaceForSupply(spFileCommunicationBS) )
            {
                this.supplyRecCountD_FE = 0;
                this.supplyRecCountD_FR = 0;
                this.supplyRecCountD_DF = 0;
                this.supplyRecCountD_NE = 0;
                this.supplyRecCountD_NR = 0;
                this.supplyRecCountD_FN = 0;
                this.supplyRecCountD_SE = 0;
                this.supplyRecCountD_TU = 0;
                this.supplyRecCountC_FA = 0;
                this.supplyRecCountC_SA = 0;
                this.supplyRecCountC_BL = 0;
                base.SplitFile();
            }

            // Only the first head is used, so SPFileHeads must contain at least one element.
            this.BeginSupply(spFileCommunicationBS.SPFileHeads[0]);

            // The analytic and aggregate loops share this flag. Because FormatType matches at most
            // one branch, it is still true when the chosen loop starts.
            bool end = true;

            // The loop runs only when at least one analytic list has rows. If all are empty, the
            // supply gets just its begin and end steps.
            if (this.exportTelematicFileParams.FormatType == FormatType.Analitica && (spFileCommunicationBS.SPFileRowsFEs.Count + spFileCommunicationBS.SPFileRowsFRs.Count + spFileCommunicationBS.SPFileRowsDFs.Count + spFileCommunicationBS.SPFileRowsNEs.Count + spFileCommunicationBS.SPFileRowsNRs.Count + spFileCommunicationBS.SPFileRowsFNs.Count + spFileCommunicationBS.SPFileRowsSEs.Count + spFileCommunicationBS.SPFileRowsTUs.Count) > 0)
            {
                List<SPFileRowsFE> lst_spFileRowsFE = spFileCommunicationBS.SPFileRowsFEs.SortBySupplyRowProgr();
                List<SPFileRowsFR> lst_spFileRowsFR = spFileCommunicationBS.SPFileRowsFRs.SortBySupplyRowProgr();
                List<SPFileRowsNE> lst_spFileRowsNE = spFileCommunicationBS.SPFileRowsNEs.SortBySupplyRowProgr();
                List<SPFileRowsNR> lst_spFileRowsNR = spFileCommunicationBS.SPFileRowsNRs.SortBySupplyRowProgr();
                List<SPFileRowsDF> lst_spFileRowsDF = spFileCommunicationBS.SPFileRowsDFs.SortBySupplyRowProgr();
                List<SPFileRowsFN> lst_spFileRowsFN = spFileCommunicationBS.SPFileRowsFNs.SortBySupplyRowProgr();
                List<SPFileRowsSE> lst_spFileRowsSE = spFileCommunicationBS.SPFileRowsSEs.SortBySupplyRowProgr();
                List<SPFileRowsTU> lst_spFileRowsTU = spFileCommunicationBS.SPFileRowsTUs.SortBySupplyRowProgr();

                //Azzero i contatori per analitici
                this.ResetCounterAnalitic();

                // Each pass gives every unfinished type one call. The loop exits only when every
                // AddAllRecD method has set its end flag, so a method that never sets its flag
                // would keep the loop running forever.
                while (end)
                {
                    this.numCiclo++;

                    //Se sono arrivato in fondo allora non elaboro più il blocco
                    if (!this.endFE) this.AddAllRecD_FE(lst_spFileRowsFE);
                    if (!this.endFR) this.AddAllRecD_FR(lst_spFileRowsFR);
                    if (!this.endNE) this.AddAllRecD_NE(lst_spFileRowsNE);
                    if (!this.endNR) this.AddAllRecD_NR(lst_spFileRowsNR);
                    if (!this.endDF) this.AddAllRecD_DF(lst_spFileRowsDF);
                    if (!this.endFN) this.AddAllRecD_FN(lst_spFileRowsFN);
                    if (!this.endSE) this.AddAllRecD_SE(lst_spFileRowsSE);
                    //il TU viene elaborato per ultimo, perche nel caso di comunicazione dati aggregati successivamente verrà elaborato anceh il record C
                    if (!this.endTU)
                    {
                        this.numCicloC_TU++;    //serve ad identificare il ciclo.
                        this.AddAllRecD_TU(lst_spFileRowsTU);
                    }

                    // TU is part of this test, so a supply with TU rows keeps cycling until TU has
                    // ended too.
                    if (this.endFE && this.endFR && this.endNE && this.endNR && this.endDF && this.endFN && this.endSE && this.endTU)
                    {
                        end = false;
                    }
                }
            }

            // Aggregate rows are written in phases: FA and SA start at once, BL1 runs alongside
            // them, BL2 waits for BL1, and TU waits for all four.
            if (this.exportTelematicFileParams.FormatType == FormatType.Dati_aggregati && (spFileCommunicationBS.SPFileRowsFAs.Count + spFileCommunicationBS.SPFileRowsSAs.Count + spFileCommunicationBS.SPFileRowsBL1s.Count + spFileCommunicationBS.SPFileRowsBL2s.Count + spFileCommunicationBS.SPFileRowsTUs.Count) > 0)
            {
                // These flags enable the later phases. They are set at the end of a cycle, except
                // for an empty BL1 list, which enables BL2 in the same cycle.
                bool go_C_BL2 = false;
                bool go_TU = false;

                List<SPFileRowsFA> lst_spFileRowsFA = spFileCommunicationBS.SPFileRowsFAs.SortBySupplyRowProgr();
                List<SPFileRowsSA> lst_spFileRowsSA = spFileCommunicationBS.SPFileRowsSAs.SortBySupplyRowProgr();
                List<SPFileRowsBL1> lst_spFileRowsBL1 = spFileCommunicationBS.SPFileRowsBL1s.SortBySupplyRowProgr();
                List<SPFileRowsBL2> lst_spFileRowsBL2 = spFileCommunicationBS.SPFileRowsBL2s.SortBySupplyRowProgr();
                List<SPFileRowsTU> lst_spFileRowsTU = spFileCommunicationBS.SPFileRowsTUs.SortBySupplyRowProgr();

                //Azzero i contatori per aggregati
                this.ResetCounterAggregate();

                while (end)
                {
                    this.numCiclo++;

                    //Se sono arrivato in fondo allora non elaboro più il blocco
                    if (!this.endFA) this.AddAllRecC_FA(lst_spFileRowsFA);
                    if (!this.endSA) this.AddAllRecC_SA(lst_spFileRowsSA);

                    //Se sono arrivato in fondo allora non elaboro più il blocco
                    if (!this.endBL1)
                    {
                        this.AddAllRecC_BL1(lst_spFileRowsBL1);
                        // If BL1 had no rows and ended on this call, BL2 starts in this same
                        // cycle. Example: an empty BL1 ends in cycle 1, so BL2 is also written in
                        // cycle 1.
                        if ((this.endBL1 && !go_C_BL2 && lst_spFileRowsBL1.Count == 0)) go_C_BL2 = true;
                    }
                    // numCicloBL2 counts only the cycles in which BL2 actually runs, so it stays
                    // behind numCiclo when BL1 has rows.
                    if (!this.endBL2 && go_C_BL2)
                    {
                        this.numCicloBL2++;
                        this.AddAllRecC_BL2(lst_spFileRowsBL2);
                    }


                    //Se sono arrivato in fondo allora non elaboro più il blocco
                    if (!this.endTU && go_TU)
                    {
                        // TU in aggregate format uses the same AddAllRecD_TU method as the
                        // analytic format.
                        this.numCicloC_TU++;    //serve ad identificare il ciclo.
                        this.AddAllRecD_TU(lst_spFileRowsTU);
                    }

                    // If BL1 had rows, BL2 starts in the next cycle. Example: BL1 ends in cycle 2,
                    // so BL2 is first written in cycle 3.
                    if ((this.endBL1 && !go_C_BL2)) go_C_BL2 = true;
                    // TU is enabled only after a cycle in which FA, SA, BL1 and BL2 are all
                    // finished, so it starts on the following cycle at the earliest.
                    if (this.endFA && this.endSA && this.endBL1 && this.endBL2 && !go_TU) go_TU = true;

                    // endBL2 starts false and can change only when BL2 runs, so this exit also
                    // depends on go_C_BL2 having been set.
                    if (this.endFA && this.endSA && this.endBL1 && this.endBL2 && this.endTU)
                    {
                        end = false;
                    }
                }
            }

            this.EndSupply();
        }

        /// <summary>
        /// Clears the aggregate cycle state, including the BL2 and TU cycle counters. This must run
        /// before the aggregate loop, or end flags left over from an earlier supply would skip
        /// whole record types.
        /// </summary>
        private void ResetCounterAggregate()
        {
            this.numCiclo = 0;
            this.numCicloBL2 = 0;
            this.numCicloC_TU = 0;
            this.endFA = false; this.numRecElabFA = 0; this.numLastRecElabFA = 0;
            this.endSA = false; this.numRecElabSA = 0; this.numLastRecElabSA = 0;
            this.endBL1 = false; this.numRecElabBL1 = 0; this.numLastRecElabBL1 = 0;
            this.endBL2 = false; this.numRecElabBL2 = 0; this.numLastRecElabBL2 = 0;
            this.endTU = false; this.numRecElabTU = 0; this.numLastRecElabTU = 0;
        }

        /// <summary>
        /// Clears the analytic cycle state. numCicloC_TU is not reset here, so across analytic
        /// supplies it keeps growing.
        /// </summary>
        private void ResetCounterAnalitic()
        {
            this.numCiclo = 0;
            this.endFE = false; this.numRecElabFE = 0; this.numLastRecElabFE = 0;
            this.endFR = false; this.numRecElabFR = 0; this.numLastRecElabFR = 0;
            this.endNE = false; this.numRecElabNE = 0; this.numLastRecElabNE = 0;
            this.endNR = false; this.numRecElabNR = 0; this.numLastRecElabNR = 0;
            this.endDF = false; this.numRecElabDF = 0; this.numLastRecElabDF = 0;
            this.endFN = false; this.numRecElabFN = 0; this.numLastRecElabFN = 0;
            this.endSE = false; this.numRecElabSE = 0; this.numLastRecElabSE = 0;
            this.endTU = false; this.numRecElabTU = 0; this.numLastRecElabTU = 0;
        }

        /// <summary>
        /// Writes a blacklist communication as one supply. All its rows go through a single
        /// AddAllRecC_BL call instead of the cycle loop.
        /// </summary>
        public void AddSupply(BLCountryCommunicationBS blFileCommunicationBS)
        {
            // Stores whether the communication is a multi-communication, checked with no month, no
            // quarter and 0 as arguments.
            this.isMultiCommunication = blFileCommunicationBS.IsMultiCommunication(GenericMonth.NONE, GenericQuarter.NONE, 0);

            // Set before BeginSupply so that AddNewRecA, reached on the first supply, takes its
            // codes from the blacklist head.
            this.isBlackListCommunication = true;

            if (!this.ThereIsSpaceForSupply(blFileCommunicationBS))
            {
                this.supplyRecCountD_FE = 0;
                this.supplyRecCountD_FR = 0;
                this.supplyRecCountD_DF = 0;
                this.supplyRecCountD_NE = 0;
                this.supplyRecCountD_NR = 0;
                this.supplyRecCountD_FN = 0;
                this.supplyRecCountD_SE = 0;
                this.supplyRecCountD_TU = 0;
                this.supplyRecCountC_FA = 0;
                this.supplyRecCountC_SA = 0;
                this.supplyRecCountC_BL = 0;
                base.SplitFile();
            }

            // Uses only the first blacklist head, so BLFileDataHeads needs at least one element.
            this.BeginSupply(blFileCommunicationBS.BLFileDataHeads[0]);

            if (blFileCommunicationBS.SPFileRowsBLs.Count > 0)
            {
                this.AddAllRecC_BL(blFileCommunicationBS.SPFileRowsBLs);
            }

            this.EndSupply();
        }

        /// <summary>
        /// Starts a supply from an analytic or aggregate head. It stores the head, restarts the
        /// per-supply counts, empties splittedSupplies, writes the A record on the first call only,
        /// and then always writes a B record.
        /// </summary>
        private void BeginSupply(SPFileHead spFileHead)
        {
            this.spFileHead = spFileHead;

            this.supplyRecCountD_FE = 0;
            this.supplyRecCountD_FR = 0;
            this.supplyRecCountD_DF = 0;
            this.supplyRecCountD_NE = 0;
            this.supplyRecCountD_NR = 0;
            this.supplyRecCountD_FN = 0;
            this.supplyRecCountD_SE = 0;
            this.supplyRecCountD_TU = 0;
            this.supplyRecCountC_FA = 0;
            this.supplyRecCountC_SA = 0;
            this.supplyRecCountC_BL = 0;

            // Emptied here so that UpdateSendingNumber numbers only the A records gathered during
            // this supply.
            this.splittedSupplies.Clear();

            if (!this.isStarted)
            {
                // Lowers the body limit by the fixed records once more, on the first supply only.
                // For example, 9997 from the constructor becomes 9994.
                base.MaxBodyRows = base.MaxBodyRows - this.fixedRecords;
                this.AddNewRecA();
                this.isStarted = true;
            }

            // The B record is written after the A record, so on the first supply the file order is
            // A and then B.
            this.AddNewRecB();
        }

        /// <summary>
        /// Same steps as the other overload, but it stores a blacklist head, which AddNewRecA reads
        /// while isBlackListCommunication is true.
        /// </summary>
        private void BeginSupply(BLFileDataHead blFileHead)
        {
            this.blFileHead = blFileHead;

            this.supplyRecCountD_FE = 0;
            this.supplyRecCountD_FR = 0;
            this.supplyRecCountD_DF = 0;
            this.supplyRecCountD_NE = 0;
            this.supplyRecCountD_NR = 0;
            this.supplyRecCountD_FN = 0;
            this.supplyRecCountD_SE = 0;
            this.supplyRecCountD_TU = 0;
            this.supplyRecCountC_FA = 0;
            this.supplyRecCountC_SA = 0;
            this.supplyRecCountC_BL = 0;

            this.splittedSupplies.Clear();

            if (!this.isStarted)
            {
                base.MaxBodyRows = base.MaxBodyRows - this.fixedRecords;
                this.AddNewRecA();
                this.isStarted = true;
            }

            this.AddNewRecB();
        }

        /// <summary>
        /// Its FormatType decides which AddSupply branch runs and which counts RecordCount and
        /// BodyRecordCount add up.
        /// </summary>
        public ExportTelematicFileParams ExportTelematicFileParams
        {
            get { return this.exportTelematicFileParams; }
            set { this.exportTelematicFileParams = value; }
        }

        public SendingServiceType SendingServiceType
        {
            get { return this.sendingServiceType; }
            set { this.sendingServiceType = value; }
        }

        /// <summary>
        /// Maps a sending type to its one-letter code: Annullamento gives "A", Invio_sostitutivo
        /// gives "S", and any other value gives "R".
        /// </summary>
        public static string GetCorrectiveTypeString(SendingType sendingType)
        {
            switch (sendingType)
            {
                case SendingType.Annullamento:
                    return "A";
                case SendingType.Invio_sostitutivo:
                    return "S";
                case SendingType.Invio_ordinario:
                default:
                    return "R";
            }
        }

        /// <summary>
        /// Creates a unique folder through TelematicFileGenerator and returns a name prefix inside
        /// it, made of "C3E_", the year and a trailing underscore.
        /// </summary>
        public static string GetMultiSupplyTelematicFileOutput(int year, string destinationPath)
        {
            string tempPath = TelematicFileGenerator.CreateUniqueTelematicFileFolder(destinationPath);
            return System.IO.Path.Combine(tempPath, "C3E_" + year + "_");
        }

        /// <summary>
        /// Returns null for null input or for text that does not parse as a long after trimming.
        /// Otherwise it returns the trimmed string, not the parsed number, so leading zeros are
        /// kept.
        /// </summary>
        public static string FormatPhoneFaxNumber(string phoneFaxNumber)
        {
            string formattedNumber = null;
            if (phoneFaxNumber != null)
            {
                long phoneFaxLong = 0;
                // Trim removes these characters only at the two ends. For example, "/0212345 "
                // becomes "0212345" and is returned, while "02-12345" keeps its inner dash, fails
                // to parse, and gives null.
                char[] charsToTrim = {'|', '-', '\\', '/', ' '};
                formattedNumber = phoneFaxNumber.Trim(charsToTrim);
                if (!long.TryParse(formattedNumber, out phoneFaxLong))
                {
                    formattedNumber = null;
                }
            }
            return formattedNumber;
        }

        /// <summary>
        /// Builds the folder destinationPath\C3E_N_&lt;supplyProgr&gt;\&lt;creation name&gt; and
        /// returns a file prefix inside it. For example, supply 5 with an ordinary sending gives
        /// "5_C3E_" followed by the year and "R_".
        /// </summary>
        public static string GetSupplyTelematicFileOutput(int supplyProgr, int year,
            string destinationPath, SendingType sendingType)
        {
            string outputFolderPath = System.IO.Path.Combine(destinationPath, "C3E_N_" + supplyProgr);
            string tempFileName = System.IO.Path.Combine(destinationPath, "C3E_N_" + supplyProgr);

            // The parent folder is created if missing, and an existing one is reused.
            if (!System.IO.Directory.Exists(outputFolderPath))
            {
                System.IO.Directory.CreateDirectory(outputFolderPath);
            }

            tempFileName = System.IO.Path.Combine(outputFolderPath, TelematicFileGenerator.CreationDateTelematicFile);
            // Reads CreationDateTelematicFile again while the named folder already exists. The
            // loop ends only when that property returns a name not yet on disk.
            while (System.IO.Directory.Exists(tempFileName))
            {
                tempFileName = System.IO.Path.Combine(outputFolderPath, TelematicFileGenerator.CreationDateTelematicFile);
            }
            outputFolderPath = tempFileName;
            System.IO.Directory.CreateDirectory(outputFolderPath);

            return System.IO.Path.Combine(outputFolderPath,
                supplyProgr + "_C3E_" + year + GetCorrectiveTypeString(sendingType) + "_");
        }

        /// <summary>
        /// Works like GetSupplyTelematicFileOutput, but the parent folder is
        /// C3E_A_&lt;companyCode&gt; and the prefix starts with the company code instead of the
        /// supply number.
        /// </summary>
        public static string GetCompanyTelematicFileOutput(string companyCode, int year,
            string destinationPath, SendingType sendingType)
        {
            string outputFolderPath = System.IO.Path.Combine(destinationPath, "C3E_A_" + companyCode);
            string tempFileName = outputFolderPath;

            if (!System.IO.Directory.Exists(outputFolderPath))
            {
                System.IO.Directory.CreateDirectory(outputFolderPath);
            }
            tempFileName = System.IO.Path.Combine(outputFolderPath, TelematicFileGenerator.CreationDateTelematicFile);
            while (System.IO.Directory.Exists(tempFileName))
            {
                tempFileName = System.IO.Path.Combine(outputFolderPath, TelematicFileGenerator.CreationDateTelematicFile);
            }
            outputFolderPath = tempFileName;
            System.IO.Directory.CreateDirectory(outputFolderPath);

            return System.IO.Path.Combine(outputFolderPath,
                companyCode + "_C3E_" + year + GetCorrectiveTypeString(sendingType) + "_");
        }

        /// <summary>
        /// UpdateSendingNumber runs after OnEndSupply, so it sees splittedSupplies as the end of
        /// the supply leaves it.
        /// </summary>
        private void EndSupply()
        {
            this.OnEndSupply();
            this.UpdateSendingNumber();
        }

        /// <summary>
        /// When this supply gathered any A records, numbers them together with the current one.
        /// Example: two gathered plus the current one give 1/3, 2/3 and 3/3, with the current A
        /// record last. With none gathered, the current A record keeps the 0/0 set by AddNewRecA.
        /// </summary>
        private void UpdateSendingNumber()
        {
            if (this.splittedSupplies.Count > 0)
            {
                // The current A record is appended, so it always gets the highest sending number.
                this.splittedSupplies.Add(this.spFileRecA);
                int i = 0;
                foreach (SPFileRecA recA in this.splittedSupplies)
                {
                    i++;
                    recA.SendingNumber.Value = new AlrilixInt(i);
                    recA.SendingNumberCount.Value = new AlrilixInt(this.splittedSupplies.Count);
                }
            }
        }

        /// <summary>
        /// Total records of the current file: the 3 fixed records plus the B, detail and E per-file
        /// counts for the active format. It returns 0 when FormatType is neither Analitica nor
        /// Dati_aggregati.
        /// </summary>
        public int RecordCount
        {
            get
            {
                int recCount = 0;

                if (this.exportTelematicFileParams.FormatType == FormatType.Analitica)
                {
                    recCount = this.fixedRecords
                        + this.fileRecCountB
                        + this.fileRecCountD_FE
                        + this.fileRecCountD_FR
                        + this.fileRecCountD_DF
                        + this.fileRecCountD_NE
                        + this.fileRecCountD_NR
                        + this.fileRecCountD_FN
                        + this.fileRecCountD_SE
                        + this.fileRecCountD_TU
                        + this.fileRecCountE;
                }
                if (this.exportTelematicFileParams.FormatType == FormatType.Dati_aggregati)
                {
                    recCount = this.fixedRecords
                        + this.fileRecCountB
                        + this.fileRecCountC_FA
                        + this.fileRecCountC_SA
                        + this.fileRecCountC_BL
                        + this.fileRecCountC_TU
                        + this.fileRecCountE;
                }

                return recCount;
            }
        }

        /// <summary>
        /// Same sum as RecordCount without the fixed records. Analytic files add D counts and
        /// aggregate files add C counts, including fileRecCountC_TU.
        /// </summary>
        public int BodyRecordCount
        {
            get
            {
                int recCount = 0;

                if (this.exportTelematicFileParams.FormatType == FormatType.Analitica)
                {
                    recCount = this.fileRecCountB
                        + this.fileRecCountD_FE
                        + this.fileRecCountD_FR
                        + this.fileRecCountD_DF
                        + this.fileRecCountD_NE
                        + this.fileRecCountD_NR
                        + this.fileRecCountD_FN
                        + this.fileRecCountD_SE
                        + this.fileRecCountD_TU
                        + this.fileRecCountE;
                }                
                if (this.exportTelematicFileParams.FormatType == FormatType.Dati_aggregati)
                {
                    recCount = this.fileRecCountB
                        + this.fileRecCountC_FA
                        + this.fileRecCountC_SA
                        + this.fileRecCountC_BL
                        + this.fileRecCountC_TU
                        + this.fileRecCountE;
                }

                return recCount;
            }
        }

        /// <summary>
        /// Creates the file's A record from whichever head the blacklist flag selects, then passes
        /// it to base.AddHead. The flag is either true or false, so exactly one of the two blocks
        /// runs.
        /// </summary>
        private void AddNewRecA()
        {
            this.spFileRecA = new SPFileRecA();

            if (!this.isBlackListCommunication)
            {
                // The subject type is "10" when an intermediary fiscal code is present and "01"
                // otherwise.
                if (String.IsNullOrEmpty(this.spFileHead.IntermediaryFiscalCode))
                {
                    this.spFileRecA.SupplierSubjectType.Value = "01";
                }
                else
                {
                    this.spFileRecA.SupplierSubjectType.Value = "10";
                }

                // The fiscal code is chosen by priority: the intermediary's code, then the
                // subscriber's code, then the head's own FiscalCode, each used only if not null or
                // empty.
                if (!String.IsNullOrEmpty(this.spFileHead.IntermediaryFiscalCode))
                {
                    this.spFileRecA.SupplierSubjectFiscalCode.Value = this.spFileHead.IntermediaryFiscalCode;
                }
                else if (!String.IsNullOrEmpty(this.spFileHead.SubscriberFiscalCode))
                {
                    this.spFileRecA.SupplierSubjectFiscalCode.Value = this.spFileHead.SubscriberFiscalCode;
                }
                else
                {
                    this.spFileRecA.SupplierSubjectFiscalCode.Value = this.spFileHead.FiscalCode;
                }

                // A sending number and count of 0 remain unless UpdateSendingNumber renumbers this
                // record at the end of a supply.
                this.spFileRecA.SendingNumber.Value = new AlrilixInt(0);
                this.spFileRecA.SendingNumberCount.Value = new AlrilixInt(0);
            }

            if (this.isBlackListCommunication)
            {
                if (String.IsNullOrEmpty(this.blFileHead.IntermediaryFiscalCode))
                {
                    this.spFileRecA.SupplierSubjectType.Value = "01";
                }
                else
                {
                    this.spFileRecA.SupplierSubjectType.Value = "10";
                }

                if (!String.IsNullOrEmpty(this.blFileHead.IntermediaryFiscalCode))
                {
                    this.spFileRecA.SupplierSubjectFiscalCode.Value = this.blFileHead.IntermediaryFiscalCode;
                }
                else if (!String.IsNullOrEmpty(this.blFileHead.SubscriberFiscalCode))
                {
                    this.spFileRecA.SupplierSubjectFiscalCode.Value = this.blFileHead.SubscriberFiscalCode;
                }
                else
                {
                    this.spFileRecA.SupplierSubjectFiscalCode.Value = this.blFileHead.FiscalCode;
                }

                this.spFileRecA.SendingNumber.Value = new AlrilixInt(0);
                this.spFileRecA.SendingNumberCount.Value = new AlrilixInt(0);
            }
            // The record is passed to base.AddHead after its fields are filled, and the same
            // instance stays in spFileRecA for UpdateSendingNumber.
            base.AddHead(this.spFileRecA);
        }
    }
}
