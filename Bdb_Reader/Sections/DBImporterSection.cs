/*
 * Loads a profile database file into a tree of blocks. The header's offsets ADB, ANB and AGB
 * locate the delivery, standards and catalogue blocks, and the catalogue gives one offset per
 * series, whose profiles are read last. Import reads everything in one pass, while ImportByParams
 * reads layer by layer, stops after the layer requested and reuses blocks already loaded unless
 * forced. Both open the file for reading on each call and hand the same stream to each block's
 * Read. The section type is mapped to a ProfileBlock.PROFILE_TYPE that is passed to every series
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Bdb_Reader.Sections
{
    public class DBImporterSection : CFileBase
    {

        ProfileBlock.PROFILE_TYPE pBlockSecType;

        public HeaderBlock      Header      ;
        public DeliveryBlock    Deliveries  ;
        public StandardsBlock   Standards   ;
        public CatalogueBlock   Catalogue   ;
        public List<SeriesBlock> Series      ;

        public SectionType SecType { get; private set; }

        public enum SectionType
        {
            I_Sections,
            L_Sections,
        }


        public DBImporterSection(SectionType type)
        {
            SecType = type;
            pBlockSecType = type == SectionType.I_Sections ? ProfileBlock.PROFILE_TYPE.PROFILE_H_SECTIONS : ProfileBlock.PROFILE_TYPE.PROFILE_L_SECTIONS;

            SetFileDefExt("pdb");

            Header     = new HeaderBlock()      ;
            Deliveries = new DeliveryBlock()    ;
            Standards  = new StandardsBlock()   ;
            Catalogue  = new CatalogueBlock()   ;
            Series      = new List<SeriesBlock>()     ;
        }

        /// <summary>
        /// Clears every block and the series list, then records the path without checking that it
        /// exists; a null or empty path returns false after the clearing.
        /// </summary>
        public bool NewFile(string FullPath)
        {
            Close();

            Header     .Reset();
            Deliveries .Reset();
            Standards  .Reset();
            Catalogue  .Reset();
            Series      .Clear();

            if (!string.IsNullOrEmpty(FullPath))
                return SetFilePath(FullPath);
            else
                return false;
        }

        public bool Import(string FullPath)
        {
            // NewFile resets the state and stores the path, then existence is checked, and
            // SetFilePath with import checks it again before the read starts.
            if (   !NewFile(FullPath) 
                || !File.Exists(FullPath) 
                || !SetFilePath(FullPath, true)
               ) return false;

            using (FileStream f = new FileStream(FullPath, FileMode.Open, FileAccess.Read))
            {
                // The header's fields are read at fixed positions, and its offsets place the next
                // two reads; the return codes of these reads are not used here.
                Header.Read(f);
                Deliveries.Read(f, Header.ADB);
                Standards.Read(f, Header.ANB);

                // Seeking to a negative AGB throws inside FileSetPositionAt, so in that case
                // neither the catalogue nor any series is read.
                if (FileSetPositionAt(f, Header.AGB) == 0)
                {
                    Catalogue.Read(f, Header.AGB, Header.nCs);
                    // Bounded by both the stored count and the offsets actually read, so a short
                    // catalogue cannot index past ASBi.
                    for (int i = 0; i < Catalogue.nSeries && i < Catalogue.ASBi.Count; i++)
                    {
                        SeriesBlock serie = new SeriesBlock();
                        // A series whose offset cannot be sought still gets an empty entry, which
                        // keeps Series indices aligned with ASBi.
                        if (FileSetPositionAt(f, Catalogue.ASBi[i]) != 0)
                        {
                            serie.Reset();
                            Series.Add(serie);
                            continue;
                        }
                        serie.Read(f, Catalogue.ASBi[i], Header.nCp, Deliveries.nDelivery, Standards.nStandards, pBlockSecType);
                        Series.Add(serie);
                    }
                }
            }
            return true;
        }
        public enum ImportParams
        {
            IMPORT_HEADER,
            IMPORT_CATALOGUES,
            IMPORT_SERIES,
            IMPORT_PROFILES,
            IMPORT_SERIES_BY_FILTER,
            IMPORT_PROFILES_BY_FILTER,
            IMPORT_ALL,
            IMPORT_ALL_BY_FILTER,
        }

        public bool ImportByParams(ImportParams parameteres) { return ImportByParams(parameteres, 0, false); }

        public bool ImportByParams(ImportParams parameteres, int SerieNumber)
        { return ImportByParams(parameteres, SerieNumber, false); }

        /// <summary>
        /// Reads in layers (header, catalogue, series, profiles) and returns after the header or
        /// catalogue layer when that is the one asked for; a loaded layer is kept unless bForce is
        /// set. SerieNumber matters only for IMPORT_PROFILES.
        /// </summary>
        public bool ImportByParams(ImportParams parameteres, int SerieNumber, bool bForce)
        {
            // Depends on a path set earlier by NewFile or Import.
            if (!File.Exists(FilePath)) return false;
            using (FileStream f = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                // HeaderBlock.ReadError returns -1 while its error list is empty, so a fresh
                // section always reads the header here.
                if (bForce || !Header.IsValidMember((int)HeaderBlock.MEMBERS_DEF.Mem_AGB))
                {
                    // The dependent blocks are cleared first so that nothing loaded from an
                    // earlier header survives.
                    Deliveries.Reset();
                    Standards.Reset();
                    Catalogue.Reset();
                    Series.Clear();

                    Header.Read(f);
                    if(Header.IsValidMember((int)HeaderBlock.MEMBERS_DEF.Mem_ADB))
                        Deliveries.Read(f, Header.ADB);
                    if (Header.IsValidMember((int)HeaderBlock.MEMBERS_DEF.Mem_ANB))
                        Standards.Read(f, Header.ANB);
                }

                if (parameteres == ImportParams.IMPORT_HEADER) return true;

                // The catalogue needs a valid AGB; it is reread when forced or not yet read, and
                // clearing Series drops series that belong to an older catalogue.
                if((bForce || !Catalogue.IsValidMember((int)CatalogueBlock.MEMBERS_DEF.Mem_nSeries))
                    && Header.IsValidMember((int)HeaderBlock.MEMBERS_DEF.Mem_AGB))
                {
                    Series.Clear();
                    Catalogue.Read(f, Header.AGB, Header.nCs);
                }

                if (parameteres == ImportParams.IMPORT_CATALOGUES) return true;

                // IMPORT_ALL also reads each series' profiles, while IMPORT_SERIES reads only the
                // profile count and record size.
                if ((parameteres == ImportParams.IMPORT_SERIES || parameteres == ImportParams.IMPORT_ALL)
                    && Catalogue.IsValidMember((int)CatalogueBlock.MEMBERS_DEF.Mem_nSeries))
                {
                    Series.Clear();
                    int imin = Math.Min((int)Catalogue.nSeries, Catalogue.ASBi.Count);
                    for (int i = 0; i < imin; i++)
                    {
                        SeriesBlock serie = new SeriesBlock();
                        // A series whose name or offset read failed is added unread, so Series
                        // indices still match catalogue indices.
                        if (Catalogue.IsValidMember((int)CatalogueBlock.MEMBERS_DEF.Mem_SeriesNames, i)
                            && Catalogue.IsValidMember((int)CatalogueBlock.MEMBERS_DEF.Mem_ASBi, i))
                        {
                            if(parameteres == ImportParams.IMPORT_ALL)
                                serie.Read(f, Catalogue.ASBi[i], Header.nCp, Deliveries.nDelivery, Standards.nStandards, pBlockSecType);
                            else
                                serie.ReadSerieData(f, Catalogue.ASBi[i]);
                        }
                        Series.Add(serie);
                    }
                }

                if (parameteres == ImportParams.IMPORT_PROFILES)
                {
                    // SerieNumber selects one series, and a negative value selects all. Example:
                    // SerieNumber 2 with 5 series loops i from 2 to 2, and SerieNumber -1 loops 0
                    // to 4.
                    int imin = Math.Max(0, SerieNumber);
                    int imax = SerieNumber < 0 ? Math.Min(Catalogue.ASBi.Count, Series.Count) : Math.Min(SerieNumber + 1, Math.Min(Catalogue.ASBi.Count, Series.Count));
                    for (int i = imin; i < imax; i++)
                    {
                        if (Series[i].IsValidMember((int)SeriesBlock.MEMBERS_DEF.Mem_Profiles, i))
                            continue;
                        Series[i].ReadProfilesData(f, Catalogue.ASBi[i], Header.nCp, Deliveries.nDelivery, Standards.nStandards, pBlockSecType);
                    }
                }
            }
            return true;
        }
    }
}
