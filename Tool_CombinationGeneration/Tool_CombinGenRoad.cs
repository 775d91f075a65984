/*
 * Generates road load combinations from a list of loading cases in two stages. Builder methods
 * first group loading cases by load type into unfactored T_Combination objects: a G-based preload
 * plus traffic, tram, wind and temperature groups. SetCoeffsToCombinations then rebuilds each of
 * them as a typed combination, with partial and combination factors read from the static fields.
 * FilterAndSetAdditionalConvoyCombinations then drops duplicates and expands each combination that
 * holds a convoy entry into eleven more variants. All factors are static mutable state shared by
 * every caller, so setting a property changes every combination generated afterwards in the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tool_CombinationGeneration
{
    /// <summary>
    /// Class for the generation of road load combinations
    /// </summary>
    public static class Tool_CombinGenRoad
    {

        #region Properties
        /// <summary>
        /// Write-only switch stored in nog; its only reader is GenULACommon, which hands it
        /// unchanged to T_Combination.GenULACommon.
        /// </summary>
        public static bool Nog
        {
            set { nog = value; }
        }

        /// <summary>
        /// Sets/Gets the value of ULS partial dead load factor
        /// </summary>
        public static double YG_ULS
        {
            // Read by _getULSLoadFactor and _getULSInvertedLoadFactor when SetCoeffsToCombinations
            // runs, so a new value affects only combinations generated after it is set.
            get { return yG_ULS; }
            set { yG_ULS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of ULS partial traffic load factor
        /// </summary>
        public static double YQ_ULS
        {
            // Applies to both Q_TS and Q_UDL entries; in the wind-leading ULS variant it is
            // multiplied by the matching psi0 factor.
            get { return yQ_ULS; }
            set { yQ_ULS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of ULS partial wind load factor
        /// </summary>
        public static double YW_ULS
        {
            // Applied in full when wind leads; when traffic is present with wind in the first ULS
            // variant it is reduced to yW_ULS * psi0_W (1.5 * 0.6 = 0.9 by default).
            get { return yW_ULS; }
            set { yW_ULS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of SLS partial dead load factor
        /// </summary>
        public static double YG_SLS
        {
            // Multiplies nothing here; it is returned as-is for G entries in every SLS combination
            // type.
            get { return yG_SLS; }
            set { yG_SLS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of SLS partial traffic load factor
        /// </summary>
        public static double YQ_SLS
        {
            // Every SLS traffic coefficient is this value times a psi factor, except in
            // characteristic combinations where traffic leads.
            get { return yQ_SLS; }
            set { yQ_SLS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of SLS partial wind load factor
        /// </summary>
        public static double YW_SLS
        {
            // Used in characteristic, frequent and quasi-permanent combinations, each time
            // multiplied by the psi factor that fits the case.
            get { return yW_SLS; }
            set { yW_SLS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of SLS partial temperature load factor
        /// </summary>
        public static double YTe_SLS
        {
            // Read only by the frequent-combination methods, because every other factor method
            // returns 0 for the ΤΕ category.
            get { return yTe_SLS; }
            set { yTe_SLS = value; }
        }



        /// <summary>
        /// Sets/Gets the value of traffic (ts) load combination factor (0)
        /// </summary>
        public static double Psi0_Q_TS
        {
            // Multiplies yQ_ULS or yQ_SLS for Q_TS entries in the wind-leading ULS and
            // characteristic variants.
            get { return psi0_Q_TS; }
            set { psi0_Q_TS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of traffic (udl) load combination factor (0)
        /// </summary>
        public static double Psi0_Q_UDL
        {
            // Multiplies yQ_ULS or yQ_SLS for Q_UDL entries in the wind-leading ULS and
            // characteristic variants.
            get { return psi0_Q_UDL; }
            set { psi0_Q_UDL = value; }
        }

        /// <summary>
        /// Sets/Gets the value of wind load combination factor (0)
        /// </summary>
        public static double Psi0_W
        {
            // Reduces wind when it accompanies traffic or temperature in the first ULS or
            // characteristic variant.
            get { return psi0_W; }
            set { psi0_W = value; }
        }

        /// <summary>
        /// Sets/Gets the value of traffic (ts) load combination factor (1)
        /// </summary>
        public static double Psi1_Q_TS
        {
            // Used for Q_TS entries in frequent combinations where traffic leads.
            get { return psi1_Q_TS; }
            set { psi1_Q_TS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of traffic (udl) load combination factor (1)
        /// </summary>
        public static double Psi1_Q_UDL
        {
            // Used for Q_UDL entries in frequent combinations where traffic leads.
            get { return psi1_Q_UDL; }
            set { psi1_Q_UDL = value; }
        }

        /// <summary>
        /// Sets/Gets the value of wind load combination factor (1)
        /// </summary>
        public static double Psi1_W
        {
            // Used for wind in frequent combinations when wind leads or no traffic is present.
            get { return psi1_W; }
            set { psi1_W = value; }
        }

        /// <summary>
        /// Sets/Gets the value of traffic (ts) load combination factor (2)
        /// </summary>
        public static double Psi2_Q_TS
        {
            // At its default of 0 it makes traffic factors 0 in quasi-permanent and
            // non-traffic-leading frequent variants, so those traffic entries are dropped.
            get { return psi2_Q_TS; }
            set { psi2_Q_TS = value; }
        }

        /// <summary>
        /// Sets/Gets the value of traffic (udl) load combination factor (2)
        /// </summary>
        public static double Psi2_Q_UDL
        {
            // At its default of 0, Q_UDL entries are dropped wherever this factor applies.
            get { return psi2_Q_UDL; }
            set { psi2_Q_UDL = value; }
        }

        /// <summary>
        /// Sets/Gets the value of wind load combination factor (2)
        /// </summary>
        public static double Psi2_W
        {
            // At its default of 0, wind is dropped from quasi-permanent combinations and from
            // frequent combinations where traffic or temperature leads.
            get { return psi2_W; }
            set { psi2_W = value; }
        }

        /// <summary>
        /// Sets/Gets the value of temperature load combination factor (0)
        /// </summary>
        public static double Psi0_Te
        {
            get { return psi0_Te; }
            set { psi0_Te = value; }
        }

        /// <summary>
        /// Sets/Gets the value of temperature load combination factor (1)
        /// </summary>
        public static double Psi1_Te
        {
            // Used for ΤΕ in frequent combinations where temperature leads or no traffic is
            // present.
            get { return psi1_Te; }
            set { psi1_Te = value; }
        }

        /// <summary>
        /// Sets/Gets the value of temperature load combination factor (2)
        /// </summary>
        public static double Psi2_Te
        {
            // Used for ΤΕ in frequent combinations that also hold traffic, in both the first and
            // the wind-leading variant.
            get { return psi2_Te; }
            set { psi2_Te = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Default ULS partial factors: dead and traffic loads share 1.35, and wind uses 1.5.
        /// </summary>
        private static double yG_ULS = 1.35;
        private static double yQ_ULS = 1.35;
        private static double yW_ULS = 1.5;

        /// <summary>
        /// All SLS partial factors default to 1, so by default each SLS coefficient equals the psi
        /// factor alone, e.g. frequent Q_TS = 1 * 0.75.
        /// </summary>
        private static double yG_SLS = 1;
        private static double yQ_SLS = 1;
        private static double yW_SLS = 1;
        private static double yTe_SLS = 1;

        /// <summary>
        /// Combination factors for accompanying actions in ULS and characteristic combinations.
        /// </summary>
        private static double psi0_Q_TS = 0.75;
        private static double psi0_Q_UDL = 0.4;
        private static double psi0_W = 0.6;
        private static double psi0_Te = 0.6;


        /// <summary>
        /// Frequent-combination factors for the leading action.
        /// </summary>
        private static double psi1_Q_TS = 0.75;
        private static double psi1_Q_UDL = 0.4;
        private static double psi1_W = 0.2;
        private static double psi1_Te = 0.6;

        /// <summary>
        /// Traffic and wind default to 0. SetCoeffsToCombinations keeps only positive factors, so
        /// by default quasi-permanent combinations keep only G entries and entries named as
        /// prestress.
        /// </summary>
        private static double psi2_Q_TS = 0.0;
        private static double psi2_Q_UDL = 0.0;
        private static double psi2_W = 0.0;
        private static double psi2_Te = 0.5;

        /// <summary>
        /// Default of the flag handed to T_Combination.GenULACommon.
        /// </summary>
        private static bool nog = false;

        #endregion

        /// <summary>
        /// Single point where the nog flag leaves this class.
        /// </summary>
        private static List<T_Combination> GenULACommon(List<T_LoadingCase> loads)
        {
            return T_Combination.GenULACommon(loads, nog);
        }





        /// <summary>
        /// Generates the ULS combinations for the given loads
        /// 为给定负载生成ULS组合
        /// </summary>
        /// <param name="loads">list of loading cases</param>
        /// <returns>list of the generated combinations</returns>
        public static List<T_Combination> GenerateEuler(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            // Geometry is built first and is unfactored. Factoring has to come next, because the
            // filter works on the typed, factored combinations that SetCoeffsToCombinations
            // creates.
            List<T_Combination> newCombinations = GenerateEulerCombinations(loads);
            List<T_Combination> newCombinationsSet = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.ULS);
            combinations = FilterAndSetAdditionalConvoyCombinations(newCombinationsSet);
            return combinations;
        }

        /// <summary>
        /// Generates the SLS (ΚΡΙΤΙΚΟΤΗΤΑ ΛΕΙΤΟΥΡΓΙΚΟΤΗΤΑΣ) road traffic combinations for the given loads
        /// </summary>
        /// <param name="loads">list of loading cases</param>
        /// <returns>list of the generated combinations</returns>
        public static List<T_Combination> GenerateRoad_SLS(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            // The set without temperature feeds the characteristic and quasi-permanent
            // combinations; only factor methods for those types are applied to it.
            List<T_Combination> newCombinations = GenerateRoadCombinations(loads, false);
            // The set with temperature is used only for frequent combinations, the only type whose
            // factor methods give ΤΕ a nonzero value.
            List<T_Combination> newCombinations_slsfreq = GenerateRoadCombinations(loads, true);
            List<T_Combination> newCombinationsSet = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.SLS_CARA);
            // Each combination type is factored and filtered separately, so a duplicate is only
            // removed within its own type's batch.
            combinations = FilterAndSetAdditionalConvoyCombinations(newCombinationsSet);
            newCombinationsSet = SetCoeffsToCombinations(newCombinations_slsfreq, T_COMB_TYPE.SLS_FREQ);
            newCombinationsSet = FilterAndSetAdditionalConvoyCombinations(newCombinationsSet);
            combinations.AddRange(newCombinationsSet);
            // Reuses the unfactored set from the characteristic pass; SetCoeffsToCombinations
            // builds new combinations and does not change its input.
            newCombinationsSet = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.SLS_QP);
            newCombinationsSet = FilterAndSetAdditionalConvoyCombinations(newCombinationsSet);
            combinations.AddRange(newCombinationsSet);
            // Fatigue combinations are appended as built, without refactoring or duplicate
            // filtering.
            newCombinationsSet = GenerateRoad_FLS(loads);
            combinations.AddRange(newCombinationsSet);
            return combinations;
        }

        /// <summary>
        /// Generates the ULS (ΚΡΙΤΙΚΗ ΚΑΤΑΣΤΑΣΗ) road traffic combinations for the given loads
        /// </summary>
        /// <param name="loads">list of loading cases</param>
        /// <returns>list of the generated combinations</returns>
        public static List<T_Combination> GenerateRoad_ULS(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            // The set without temperature is enough here because the ULS factor methods return 0
            // for ΤΕ.
            List<T_Combination> newCombinations = GenerateRoadCombinations(loads,false);
            List<T_Combination> newCombinationsSet = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.ULS);
            combinations = FilterAndSetAdditionalConvoyCombinations(newCombinationsSet);
            return combinations;
        }




        #region Private Methods
        /// <summary>
        /// Turns each unfactored combination into one to three typed combinations. The first always
        /// comes out. A wind-leading variant is added when wind and traffic meet, except for
        /// quasi-permanent. A temperature-leading variant is added for frequent combinations
        /// holding temperature and traffic. Example ULS input with G, Q_TS, Q_UDL and W gives G
        /// 1.35, Q_TS 1.35, Q_UDL 1.35, W 0.9, then G 1.35, Q_TS 1.0125, Q_UDL 0.54, W 1.5.
        /// </summary>
        private static List<T_Combination> SetCoeffsToCombinations(List<T_Combination> combinations, T_COMB_TYPE ctype)
        {
            int combCount = 0;
            List<T_Combination> newCombinations = new List<T_Combination>();
            foreach (T_Combination combinationGeometry in combinations)
            {
                // The category flags are computed once per input combination and decide which
                // variants are built below.
                bool containsTrafficLoad = combinationGeometry.LoadEntries.Any(loadEntry =>
                            loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.Q_TS) ||
                            loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.Q_UDL));
                bool containsWindLoad = combinationGeometry.LoadEntries.Any(loadEntry =>
                            loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.W));
                bool containsTempLoad = combinationGeometry.LoadEntries.Any(loadEntry =>
                            loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.ΤΕ));


                // Passed as the inverted argument. When traffic is present it makes wind or
                // temperature accompany at reduced factors in the first variant.
                bool dockSupWind = containsTrafficLoad && (containsTempLoad || containsWindLoad);

                bool wind_andTraffic = containsWindLoad && containsTrafficLoad;
                bool temp_andTraffic = containsTempLoad && containsTrafficLoad;


                T_Combination combination = new T_Combination("comb ", ctype);
                // Entries are rebuilt with new coefficients through the T_LoadEntry copy
                // constructor, so the input combination is never changed.
                foreach (T_LoadEntry loadEntry in combinationGeometry.LoadEntries)
                {
                    double lf = _getLoadFactor(ctype, loadEntry.LCategory, dockSupWind,loadEntry.LoadNameRESX);
                    // Entries whose factor is 0 are left out. This is how categories that do not
                    // apply to a combination type vanish, e.g. ΤΕ in ULS, or traffic in
                    // quasi-permanent under the default psi2 of 0.
                    if (lf > 0)
                    {
                        combination.LoadEntries.Add(
                            new T_LoadEntry(loadEntry, lf));
                    }

                }

                // The first variant is always added, even if every entry was dropped and it ends
                // up empty.
                newCombinations.Add(combination);
                combCount++;

                // Wind-leading variant: traffic is scaled by psi0 (ULS, characteristic) or psi2
                // (frequent), and wind gets its leading factor.
                if (ctype != T_COMB_TYPE.SLS_QP && wind_andTraffic)
                {
                    combination = new T_Combination("comb ", ctype);
                    foreach (T_LoadEntry loadEntry in combinationGeometry.LoadEntries)
                    {
                        double lf = _getInvertedLoadFactor(ctype, loadEntry.LCategory, loadEntry.LoadNameRESX);
                        if (lf > 0)
                        {
                            combination.LoadEntries.Add(
                                new T_LoadEntry(loadEntry, lf));
                        }

                    }

                    newCombinations.Add(combination);
                    combCount++;
                }

                // Temperature-leading variant. With default factors, G gets 1, ΤΕ gets 0.6, and
                // traffic and wind get 0 and are dropped, leaving G plus temperature.
                if (ctype == T_COMB_TYPE.SLS_FREQ && temp_andTraffic)
                {
                    combination = new T_Combination("comb ", ctype);
                    foreach (T_LoadEntry loadEntry in combinationGeometry.LoadEntries)
                    {
                        double lf = _getForTempLoadFactor(ctype, loadEntry.LCategory, loadEntry.LoadNameRESX);
                        if (lf > 0)
                        {
                            combination.LoadEntries.Add(
                                new T_LoadEntry(loadEntry, lf));
                        }

                    }

                    newCombinations.Add(combination);
                    combCount++;
                }




            }
            return newCombinations;
        }




        /// <summary>
        /// Keeps the first occurrence of each combination in input order and places a convoy
        /// combination's eleven variants right after it. The variants are not checked against
        /// combinations already kept, but every later input is checked against them too.
        /// </summary>
        private static List<T_Combination> FilterAndSetAdditionalConvoyCombinations(List<T_Combination> newCombinations)
        {
            int i = 0;
            List<T_Combination> newCombinationsSet = new List<T_Combination>();

            foreach (T_Combination combination in newCombinations)
            {
                i++;



                // Equality is whatever T_Combination.Equals defines; the linear scan in _exists
                // makes this step quadratic in the number of combinations.
                if (!_exists(combination, newCombinationsSet))
                {
                    newCombinationsSet.Add(combination);



                    // A MAX_MX entry exists only where generateCombination or GenerateRoad_FLS
                    // found a loading case with IsConvoy set.
                    if (combination.LoadEntries.Any(le => le.LType == T_LOADCOMB_TYPE.MAX_MX))
                    {

                        newCombinationsSet.AddRange(GenerateRemainingConvoyCombinations(combination));
                    }




                }


            }
            return newCombinationsSet;
        }

        /// <summary>
        /// Returns eleven copies of the combination, one for each integer 2 to 12 cast to
        /// T_LOADCOMB_TYPE and given to the MAX_MX entries. The copies keep the source's
        /// combination type.
        /// </summary>
        private static List<T_Combination> GenerateRemainingConvoyCombinations(T_Combination combination)
        {
            List<T_Combination> combinationsSet = new List<T_Combination>();


            // include the MAX_MX in others 
            for (int i = 2; i <= 12; i++)
            {
                T_Combination combinationSet = new T_Combination("comb ", combination.Type);
                // Each copy gets new T_LoadEntry objects, so the source combination is untouched.
                // Entries that were not MAX_MX are reset to NORMAL, while coefficient, category
                // and load type are carried over.
                combinationSet.LoadEntries = combination.LoadEntries.Select(le =>
                    new T_LoadEntry(le.LoadNameRESX,
                        (le.LType == T_LOADCOMB_TYPE.MAX_MX ? (T_LOADCOMB_TYPE)i : T_LOADCOMB_TYPE.NORMAL),
                        le.Coeff,
                        le.LCategory,
                        le.LoadType)).ToList();
                combinationsSet.Add(combinationSet);

            }
            return combinationsSet;

        }

        /// <summary>
        /// Builds the unfactored combinations for GenerateEuler. The first is a base combination of
        /// every G, TRAM_V1 and TRAM_V2 case. Each load-model pair then adds one combination per
        /// case of its first type, each joined with the pair's single second-type case.
        /// </summary>
        private static List<T_Combination> GenerateEulerCombinations(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            List<T_LoadEntry> preload = new List<T_LoadEntry>();
            List<T_Combination> newCombinations;
            // generateCombination appends to combinations and returns that same list, so the base
            // combination stays first in the result.
            newCombinations = generateCombination(combinations, new List<T_LoadEntry>(), loads, new List<T_LOAD_TYPE> { T_LOAD_TYPE.G, 
                T_LOAD_TYPE.TRAM_V1, T_LOAD_TYPE.TRAM_V2 });
            // With no G or tram cases, the preload is empty and later combinations hold only
            // traffic entries.
            preload = newCombinations.Count() > 0 ? newCombinations.First().LoadEntries : new List<T_LoadEntry>();




            List<List<T_LOAD_TYPE>> type_pairs = new List<List<T_LOAD_TYPE>>() 
            {
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM11, T_LOAD_TYPE.UDL11 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM12, T_LOAD_TYPE.UDL12 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM13, T_LOAD_TYPE.UDL13 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM31, T_LOAD_TYPE.UDL31 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM32, T_LOAD_TYPE.UDL32 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM33, T_LOAD_TYPE.UDL33 },
                
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.ABN1, T_LOAD_TYPE.UDLAB1 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.ABN2, T_LOAD_TYPE.UDLAB2 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.ABN3, T_LOAD_TYPE.UDLAB3 },
            };


            List<T_Combination> newNewCombinations = new List<T_Combination>();
            foreach (List<T_LOAD_TYPE> pair in type_pairs)
            {
                // newNewCombinations is passed in and handed back each time, so combinations from
                // every pair build up in one list.
                newNewCombinations = generateCombinationEuler(newNewCombinations, preload, loads, pair[0], pair[1]);
            }
            combinations.AddRange(newNewCombinations);


            return combinations;
        }

        /// <summary>
        /// Unlike generateCombination, each case of load_type1 gets its own combination. For
        /// example, LM11 cases A and B with UDL11 case U give preload+A+U and preload+B+U. Appends
        /// to l and returns it.
        /// </summary>
        private static List<T_Combination> generateCombinationEuler(List<T_Combination> l, List<T_LoadEntry> preload, List<T_LoadingCase> loads, T_LOAD_TYPE load_type1, T_LOAD_TYPE load_type2)
        {
            // get union from the two load types
            List<T_LoadingCase> load_types1 = loads.Where(load => load_type1.Equals(load.Ltype)).ToList();
            // SingleOrDefault gives null when no case has load_type2 and throws
            // InvalidOperationException when more than one does.
            T_LoadingCase load_types2 = loads.Where(load => load_type2.Equals(load.Ltype)).SingleOrDefault();

            List<T_Combination> new_comb_list = new List<T_Combination>();

            foreach (T_LoadingCase load in load_types1)
            {
                T_Combination load_combination = new T_Combination("comb ");
                load_combination.LoadEntries.AddRange(preload);
                LOADENTRY_CATEGORY cat = _getLoadEntryCategory(load.Ltype);
                // Entries are always NORMAL here, even for convoy cases, so Euler traffic entries
                // never trigger the convoy expansion. Any MAX_MX tram entry in the preload still
                // does.
                load_combination.LoadEntries.Add(new T_LoadEntry(load.Name, T_LOADCOMB_TYPE.NORMAL, cat, load.Ltype));
                new_comb_list.Add(load_combination);
            }

            // is it possible to combine both loadings? 
            if ((load_types2 != null)) 
            {
                // add combinations to exisiting combinations if load_types1 has at least one load case
                if (load_types1.Count > 0)
                {
                    foreach (T_Combination tlc in new_comb_list)
                    {
                        LOADENTRY_CATEGORY cat = _getLoadEntryCategory(load_types2.Ltype);
                        tlc.LoadEntries.Add(new T_LoadEntry(load_types2.Name, T_LOADCOMB_TYPE.NORMAL, cat, load_types2.Ltype));


                    }
                }
                // if not create new combinations (load_types empty)
                else
                {
                    // Only load_type2 is present, so a single combination of preload plus that
                    // case is made.
                    T_Combination load_combination = new T_Combination("comb ");
                    load_combination.LoadEntries.AddRange(preload);
                    LOADENTRY_CATEGORY cat = _getLoadEntryCategory(load_types2.Ltype);
                    load_combination.LoadEntries.Add(new T_LoadEntry(load_types2.Name, T_LOADCOMB_TYPE.NORMAL, cat, load_types2.Ltype));
                    new_comb_list.Add(load_combination);
                }
            }
            // Mutates and returns the caller's list.
            l.AddRange(new_comb_list);
            return l;
        }




        /// <summary>
        /// Builds the unfactored road combinations. It starts with a G-only base, then traffic
        /// groups, tram groups, their cross products, and wind (Avec) added to each of them. When
        /// slsfreq is set it also adds the TNEG temperature set on top of all of those. It ends
        /// with a G plus Wy_Sans/Wz_Sans combination.
        /// </summary>
        private static List<T_Combination> GenerateRoadCombinations(List<T_LoadingCase> loads, bool slsfreq)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            List<T_Combination> newCombinations;

            // The G-only base combination is left in combinations and comes first in the result;
            // its entries become the preload for the traffic and tram groups.
            newCombinations = generateCombination(combinations, new List<T_LoadEntry>(), loads, new List<T_LOAD_TYPE> { T_LOAD_TYPE.G });
            List<T_LoadEntry> preload = newCombinations.Count() > 0 ? newCombinations.First().LoadEntries : new List<T_LoadEntry>();


            // Each group gives at most one combination holding every case of its types; a group
            // with no matching cases adds nothing. With cases of all these types present, that is
            // sixteen traffic combinations.
            List<List<T_LOAD_TYPE>> load_combinations = new List<List<T_LOAD_TYPE>>() 
            {
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM11, T_LOAD_TYPE.UDL11 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM12, T_LOAD_TYPE.UDL12 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM13, T_LOAD_TYPE.UDL13 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM21 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM22},
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM23 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM31, T_LOAD_TYPE.UDL31 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM32, T_LOAD_TYPE.UDL32 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM33, T_LOAD_TYPE.UDL33 },
                
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM4 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM11, T_LOAD_TYPE.UDL11,T_LOAD_TYPE.BRAKING_ACCEL1 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM12, T_LOAD_TYPE.UDL12, T_LOAD_TYPE.BRAKING_ACCEL2 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LM13, T_LOAD_TYPE.UDL13, T_LOAD_TYPE.BRAKING_ACCEL3 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.ABN1, T_LOAD_TYPE.UDLAB1 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.ABN2, T_LOAD_TYPE.UDLAB2 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.ABN3, T_LOAD_TYPE.UDLAB3 },                
            };

            // Each group repeats TRAM_V1 and TRAM_V2 and adds braking, hunting or both, giving up
            // to four tram combinations.
            List<List<T_LOAD_TYPE>> tram_combinations = new List<List<T_LOAD_TYPE>>() 
            {
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.TRAM_V1, T_LOAD_TYPE.TRAM_V2 },
                
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.TRAM_V1, T_LOAD_TYPE.TRAM_V2, 
                    T_LOAD_TYPE.TRAM_BRAKING_V1, T_LOAD_TYPE.TRAM_BRAKING_V2 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.TRAM_V1, T_LOAD_TYPE.TRAM_V2, 
                T_LOAD_TYPE.TRAM_HUNTING_V1, T_LOAD_TYPE.TRAM_HUNTING_V2 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.TRAM_V1, T_LOAD_TYPE.TRAM_V2, 
                    T_LOAD_TYPE.TRAM_BRAKING_V1, T_LOAD_TYPE.TRAM_BRAKING_V2, 
                    T_LOAD_TYPE.TRAM_HUNTING_V1, T_LOAD_TYPE.TRAM_HUNTING_V2 }
                
            };

            // Wind with traffic; _getLoadEntryCategory maps both types to W.
            List<List<T_LOAD_TYPE>> wind1_combinations = new List<List<T_LOAD_TYPE>>()
            {
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.Wy_Avec, T_LOAD_TYPE.Wz_Avec }
            };

            // Holds only TNEG, which _getLoadEntryCategory maps to ΤΕ, so these combinations add
            // temperature and not wind.
            List<List<T_LOAD_TYPE>> wind2_combinations = new List<List<T_LOAD_TYPE>>()
            {
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.TNEG }
            };


            List<T_Combination> newNewCombinations = new List<T_Combination>();
            foreach (List<T_LOAD_TYPE> lc in load_combinations)
            {
                newNewCombinations = generateCombination(newNewCombinations, preload, loads, lc);
            }

            List<T_Combination> newNewTramCombinations = new List<T_Combination>();
            foreach (List<T_LOAD_TYPE> lc in tram_combinations)
            {
                newNewTramCombinations = generateCombination(newNewTramCombinations, preload, loads, lc);
            }

            // Every traffic combination's own entries serve as the preload for each tram group.
            // For example, two traffic combinations and four tram groups give eight
            // traffic-plus-tram combinations.
            List<T_Combination> newNewLocCombinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in tram_combinations)
                {
                    newNewLocCombinations = generateCombination(newNewLocCombinations, entry.LoadEntries, loads, lc);
                }

            }

            // Each Wind1 set copies the entries of one earlier set and adds the Avec wind cases,
            // so it is the same size as the set it extends.
            List<T_Combination> newNewWind1Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind1_combinations)
                {
                    newNewWind1Combinations = generateCombination(newNewWind1Combinations, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewTramWind1Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewTramCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind1_combinations)
                {
                    newNewTramWind1Combinations = generateCombination(newNewTramWind1Combinations, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewLocWind1Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewLocCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind1_combinations)
                {
                    newNewLocWind1Combinations = generateCombination(newNewLocWind1Combinations, entry.LoadEntries, loads, lc);
                }

            }


            // The temperature sets extend the no-wind and the wind sets alike, so the slsfreq
            // input also yields combinations holding both wind and temperature.
            List<T_Combination> newNewCombinationsWind2 = new List<T_Combination>();
            foreach (T_Combination entry in newNewCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind2_combinations)
                {
                    newNewCombinationsWind2 = generateCombination(newNewCombinationsWind2, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewTramWindCombinations2 = new List<T_Combination>();
            foreach (T_Combination entry in newNewTramCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind2_combinations)
                {
                    newNewTramWindCombinations2 = generateCombination(newNewTramWindCombinations2, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewLocWind2Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewLocCombinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind2_combinations)
                {
                    newNewLocWind2Combinations = generateCombination(newNewLocWind2Combinations, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewWind1Wind2Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewWind1Combinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind2_combinations)
                {
                    newNewWind1Wind2Combinations = generateCombination(newNewWind1Wind2Combinations, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewTramWind1Wind2Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewTramWind1Combinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind2_combinations)
                {
                    newNewTramWind1Wind2Combinations = generateCombination(newNewTramWind1Wind2Combinations, entry.LoadEntries, loads, lc);
                }

            }

            List<T_Combination> newNewLocWind1Wind2Combinations = new List<T_Combination>();
            foreach (T_Combination entry in newNewLocWind1Combinations)
            {
                foreach (List<T_LOAD_TYPE> lc in wind2_combinations)
                {
                    newNewLocWind1Wind2Combinations = generateCombination(newNewLocWind1Wind2Combinations, entry.LoadEntries, loads, lc);
                }

            }
            // loadings without wind
            combinations.AddRange(newNewCombinations);
            // The sets without temperature are appended in a fixed order: traffic, tram, traffic
            // plus tram, then the same three with wind.
            combinations.AddRange(newNewTramCombinations);
            combinations.AddRange(newNewLocCombinations);
            // wind direction 1
            combinations.AddRange(newNewWind1Combinations);
            combinations.AddRange(newNewTramWind1Combinations);
            combinations.AddRange(newNewLocWind1Combinations);
            // with temperature

            if (slsfreq)
            {
                // These appear only in the slsfreq variant; in the other variant they are built
                // and then discarded.
                combinations.AddRange(newNewCombinationsWind2);
                combinations.AddRange(newNewTramWindCombinations2);
                combinations.AddRange(newNewLocWind2Combinations);
                combinations.AddRange(newNewWind1Wind2Combinations);
                combinations.AddRange(newNewTramWind1Wind2Combinations);
                combinations.AddRange(newNewLocWind1Wind2Combinations);
            }
            // without loads 
            combinations = generateCombination(combinations, preload, loads, new List<T_LOAD_TYPE> { T_LOAD_TYPE.Wy_Sans, T_LOAD_TYPE.Wz_Sans });

            return combinations;
        }

        /// <summary>
        /// Builds fatigue combinations with every coefficient fixed at 1.0. Each LMF1, LMF2 or LMF3
        /// case gets its own combination on the G preload, plus convoy variants where needed. A
        /// final combination holds G alone.
        /// </summary>
        private static List<T_Combination> GenerateRoad_FLS(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            // G entries are built directly with coefficient 1.0, since these combinations never
            // pass through SetCoeffsToCombinations.
            List<T_LoadEntry> preload = _getGList(loads);

            T_Combination combination = new T_Combination("comb ", T_COMB_TYPE.SLS_FAT);


            List<List<T_LOAD_TYPE>> fatigue_lm_combinations = new List<List<T_LOAD_TYPE>>() 
            {
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LMF1 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LMF2 },
                new List<T_LOAD_TYPE>() { T_LOAD_TYPE.LMF3 }
                  
            };


            foreach (List<T_LOAD_TYPE> types in fatigue_lm_combinations)
            {
                // Each group holds a single fatigue type, so this selects every case of that type.
                List<T_LoadingCase> fatigue_loads = loads.Where(load => types.Contains(load.Ltype)).ToList();
                foreach (T_LoadingCase f_load in fatigue_loads)
                {
                    // One combination per fatigue case, unlike generateCombination, which would
                    // put all matching cases into one.
                    combination = new T_Combination("comb ", T_COMB_TYPE.SLS_FAT);
                    combination.LoadEntries.AddRange(preload);

                    var lt = (f_load.IsConvoy ? T_LOADCOMB_TYPE.MAX_MX : T_LOADCOMB_TYPE.NORMAL);

                    LOADENTRY_CATEGORY cat = _getLoadEntryCategory(f_load.Ltype);
                    // Coefficient 1.0 is final here; a convoy case becomes MAX_MX and is expanded
                    // right below.
                    combination.LoadEntries.Add(new T_LoadEntry(f_load.Name, lt, 1.0, cat, f_load.Ltype));
                    combinations.Add(combination);

                    if (combination.LoadEntries.Any(le => le.LType == T_LOADCOMB_TYPE.MAX_MX))
                    {

                        // GenerateRoad_FLS does not filter duplicates, so these variants are added
                        // without a check.
                        combinations.AddRange(GenerateRemainingConvoyCombinations(combination));
                    }
                }
            }

            // fatigue no train combination
            combination = new T_Combination("comb ", T_COMB_TYPE.SLS_FAT);
            // The G-only fatigue combination is added even when no fatigue cases exist.
            combination.LoadEntries.AddRange(preload);

            combinations.Add(combination);


            return combinations;
        }

        /// <summary>
        /// Adds at most one combination to l: preload followed by every loading case whose type is
        /// in load_types, and nothing when none match. Convoy cases become MAX_MX entries. The list
        /// passed in is mutated and also returned.
        /// </summary>
        private static List<T_Combination> generateCombination(List<T_Combination> l, List<T_LoadEntry> preload, List<T_LoadingCase> loads, List<T_LOAD_TYPE> load_types)
        {
            List<T_LoadingCase> load_cases = loads.Where(load => load_types.Contains(load.Ltype)).ToList();
            if (load_cases.Count > 0)
            {
                T_Combination combination = new T_Combination("comb ");
                combination.LoadEntries.AddRange(preload);
                foreach (T_LoadingCase tlc in load_cases)
                {
                    var lt = (tlc.IsConvoy ? T_LOADCOMB_TYPE.MAX_MX : T_LOADCOMB_TYPE.NORMAL);
                    LOADENTRY_CATEGORY cat = _getLoadEntryCategory(tlc.Ltype);
                    // The coefficient is left to the T_LoadEntry constructor, because
                    // SetCoeffsToCombinations assigns the real factors later.
                    combination.LoadEntries.Add(new T_LoadEntry(tlc.Name, lt, cat, tlc.Ltype));
                }

                l.Add(combination);
            }
            return l;
        }

        /// <summary>
        /// Chooses the first-variant factor by combination type. inverted is the
        /// traffic-with-wind-or-temperature flag. Quasi-permanent ignores it, and any other type
        /// returns 0, which drops the entry.
        /// </summary>
        private static double _getLoadFactor(T_COMB_TYPE ctype, LOADENTRY_CATEGORY lcat, bool inverted, string name)
        {
            // A name containing this marker gets 1.0 whatever its category or combination type;
            // name must not be null, or Contains throws.
            if (name.Contains("NAME_HANGER_PRESTRESS")) return 1.0; // prestress load  加载预压应力加载1.0。
            switch (ctype)
            {
                case T_COMB_TYPE.ULS:
                    return _getULSLoadFactor(lcat, inverted);
                case T_COMB_TYPE.SLS_CARA:
                    return _getSLSCaraLoadFactor(lcat, inverted);
                case T_COMB_TYPE.SLS_FREQ:

                    return _getSLSFreqLoadFactor(lcat, inverted);
                case T_COMB_TYPE.SLS_QP:
                    return _getSLSQPLoadFactor(lcat);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Wind-leading variant factors. There is no quasi-permanent case, and
        /// SetCoeffsToCombinations never asks for one.
        /// </summary>
        private static double _getInvertedLoadFactor(T_COMB_TYPE combType, LOADENTRY_CATEGORY lcat, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) return 1.0; // prestress load

            switch (combType)
            {
                case T_COMB_TYPE.ULS:
                    return _getULSInvertedLoadFactor(lcat);
                case T_COMB_TYPE.SLS_CARA:
                    return _getSLSCaraInvertedLoadFactor(lcat);
                case T_COMB_TYPE.SLS_FREQ:
                    return _getSLSFreqInvertedLoadFactor(lcat);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Temperature-leading factors, defined only for frequent combinations.
        /// </summary>
        private static double _getForTempLoadFactor(T_COMB_TYPE combType, LOADENTRY_CATEGORY lcat, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) return 1.0; // prestress load
            switch (combType)
            {
                case T_COMB_TYPE.SLS_FREQ:
                    return _getSLSFreqForTempLoadFactor(lcat);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// ΤΕ and any other category fall to the default and get 0, so temperature never appears in
        /// ULS combinations.
        /// </summary>
        private static double _getULSLoadFactor(LOADENTRY_CATEGORY lcat, bool inverted)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_ULS;
                case LOADENTRY_CATEGORY.Q_TS:
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_ULS;
                case LOADENTRY_CATEGORY.W:
                    // Wind accompanying traffic or temperature: 1.5 * 0.6 = 0.9 with defaults.
                    if (inverted)
                        return yW_ULS * psi0_W;
                    else
                        return yW_ULS;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Traffic accompanies at psi0 while wind leads in full: Q_TS 1.35 * 0.75 = 1.0125, Q_UDL
        /// 1.35 * 0.4 = 0.54.
        /// </summary>
        private static double _getULSInvertedLoadFactor(LOADENTRY_CATEGORY lcat)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_ULS;
                case LOADENTRY_CATEGORY.Q_TS:
                    return yQ_ULS * psi0_Q_TS;
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_ULS * psi0_Q_UDL;
                case LOADENTRY_CATEGORY.W:
                    return yW_ULS;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Same pattern as ULS but with SLS partial factors: by default wind is 0.6 when traffic is
        /// present and 1 otherwise.
        /// </summary>
        private static double _getSLSCaraLoadFactor(LOADENTRY_CATEGORY lcat, bool inverted)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_SLS;
                case LOADENTRY_CATEGORY.Q_TS:
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_SLS;
                case LOADENTRY_CATEGORY.W:
                    if (inverted)
                        return yW_SLS * psi0_W;
                    else
                        return yW_SLS;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// By default Q_TS gets 0.75, Q_UDL 0.4 and wind 1.
        /// </summary>
        private static double _getSLSCaraInvertedLoadFactor(LOADENTRY_CATEGORY lcat)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_SLS;
                case LOADENTRY_CATEGORY.Q_TS:
                    return yQ_SLS * psi0_Q_TS;
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_SLS * psi0_Q_UDL;
                case LOADENTRY_CATEGORY.W:
                    return yW_SLS;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Traffic uses psi1: 0.75 for Q_TS and 0.4 for Q_UDL by default.
        /// </summary>
        private static double _getSLSFreqLoadFactor(LOADENTRY_CATEGORY lcat, bool inverted)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_SLS;
                case LOADENTRY_CATEGORY.Q_TS:
                    return yQ_SLS * psi1_Q_TS;
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_SLS * psi1_Q_UDL;
                case LOADENTRY_CATEGORY.W:
                    // When traffic is present, wind gets psi2 (0 by default, so it is dropped);
                    // otherwise it gets psi1, 0.2.
                    if (inverted)
                        return yW_SLS * psi2_W;
                    else
                        return yW_SLS * psi1_W;
                case LOADENTRY_CATEGORY.ΤΕ:
                    // When traffic is present, temperature gets psi2_Te, 0.5; otherwise it gets
                    // psi1_Te, 0.6.
                    if (inverted)
                        return yTe_SLS * psi2_Te;
                    else
                        return yTe_SLS * psi1_Te;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Wind leads at psi1 (0.2), and traffic falls to psi2, which is 0 by default, so traffic
        /// entries vanish from this variant.
        /// </summary>
        private static double _getSLSFreqInvertedLoadFactor(LOADENTRY_CATEGORY lcat)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_SLS;
                case LOADENTRY_CATEGORY.Q_TS:
                    return yQ_SLS * psi2_Q_TS;
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_SLS * psi2_Q_UDL;
                case LOADENTRY_CATEGORY.W:
                    return yW_SLS * psi1_W;
                case LOADENTRY_CATEGORY.ΤΕ:
                    return yTe_SLS * psi2_Te;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Temperature leads at psi1_Te (0.6), while traffic and wind take psi2 and are dropped
        /// under the defaults.
        /// </summary>
        private static double _getSLSFreqForTempLoadFactor(LOADENTRY_CATEGORY lcat)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_SLS;
                case LOADENTRY_CATEGORY.Q_TS:
                    return yQ_SLS * psi2_Q_TS;
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_SLS * psi2_Q_UDL;
                case LOADENTRY_CATEGORY.W:
                    return yW_SLS * psi2_W;
                case LOADENTRY_CATEGORY.ΤΕ:
                    return yTe_SLS * psi1_Te;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// No ΤΕ case, so temperature gets 0; with the default psi2 values only G and
        /// prestress-named entries survive.
        /// </summary>
        private static double _getSLSQPLoadFactor(LOADENTRY_CATEGORY lcat)
        {
            switch (lcat)
            {
                case LOADENTRY_CATEGORY.G:
                    return yG_SLS;
                case LOADENTRY_CATEGORY.Q_TS:
                    return yQ_SLS * psi2_Q_TS;
                case LOADENTRY_CATEGORY.Q_UDL:
                    return yQ_SLS * psi2_Q_UDL;
                case LOADENTRY_CATEGORY.W:
                    return yW_SLS * psi2_W;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps a load type to the category that selects its factor. Tram, braking, hunting and
        /// fatigue models all count as Q_TS.
        /// </summary>
        private static LOADENTRY_CATEGORY _getLoadEntryCategory(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return LOADENTRY_CATEGORY.W;

                case T_LOAD_TYPE.LM11:
                case T_LOAD_TYPE.LM12:
                case T_LOAD_TYPE.LM13:
                case T_LOAD_TYPE.LM21:
                case T_LOAD_TYPE.LM22:
                case T_LOAD_TYPE.LM23:
                case T_LOAD_TYPE.LM4:
                case T_LOAD_TYPE.LM31:
                case T_LOAD_TYPE.LM32:
                case T_LOAD_TYPE.LM33:
                case T_LOAD_TYPE.TRAM_V1:
                case T_LOAD_TYPE.TRAM_V2:
                case T_LOAD_TYPE.TRAM_HUNTING_V1:
                case T_LOAD_TYPE.TRAM_HUNTING_V2:
                case T_LOAD_TYPE.TRAM_BRAKING_V1:
                case T_LOAD_TYPE.TRAM_BRAKING_V2:
                case T_LOAD_TYPE.ABN1:
                case T_LOAD_TYPE.ABN2:
                case T_LOAD_TYPE.ABN3:
                case T_LOAD_TYPE.LMF1:
                case T_LOAD_TYPE.LMF2:
                case T_LOAD_TYPE.LMF3:
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.BRAKING_ACCEL3:
                    return LOADENTRY_CATEGORY.Q_TS;

                case T_LOAD_TYPE.UDL11:
                case T_LOAD_TYPE.UDL12:
                case T_LOAD_TYPE.UDL13:
                case T_LOAD_TYPE.UDL31:
                case T_LOAD_TYPE.UDL32:
                case T_LOAD_TYPE.UDL33:
                case T_LOAD_TYPE.UDLAB1:
                case T_LOAD_TYPE.UDLAB2:
                case T_LOAD_TYPE.UDLAB3:
                    return LOADENTRY_CATEGORY.Q_UDL;

                case T_LOAD_TYPE.TNEG:
                    return LOADENTRY_CATEGORY.ΤΕ;

                // Every unlisted type, G included, counts as dead load and receives the G partial
                // factor.
                default:
                    return LOADENTRY_CATEGORY.G;
            }
        }

        /// <summary>
        /// Used only for fatigue; unlike generateCombination it gives each G case an explicit
        /// coefficient of 1.0.
        /// </summary>
        private static List<T_LoadEntry> _getGList(List<T_LoadingCase> loads)
        {
            LOADENTRY_CATEGORY cat = LOADENTRY_CATEGORY.G;
            return loads.Where(l => l.Ltype == T_LOAD_TYPE.G).Select(l => new T_LoadEntry(l.Name, T_LOADCOMB_TYPE.NORMAL, 1.0, cat, T_LOAD_TYPE.G)).ToList();
        }



        /// <summary>
        /// Public entry for ULA combinations; all of the work happens in
        /// T_Combination.GenULACommon, using the current nog flag.
        /// </summary>
        public static List<T_Combination> GenerateRoad_ULA(List<T_LoadingCase> loads)
        {
            return GenULACommon(loads);
        }





        /// <summary>
        /// Linear scan using T_Combination.Equals; returns false for an empty list.
        /// </summary>
        private static bool _exists(T_Combination c, List<T_Combination> list)
        {
            foreach (T_Combination tc in list)
                if (tc.Equals(c))
                    return true;
            return false;
        }


        #endregion
    }
}
