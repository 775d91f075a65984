/*
 * Builds railway load combinations from a list of load cases and sets a partial or combination
 * factor on each entry, reading every factor from static fields that all calls share.
 * generateCombination produces raw combinations from a fixed catalogue of train load-type sets,
 * which grows when SW0 or SW2 cases exist, and then adds wind, Trot and TNEG on top of a G
 * preload. SetCoeffsToCombinations turns each raw combination into up to three factored ones, and
 * _makeTrainFactors gives braking and traction the train factor and removes zero entries.
 * FilterAndSetAdditionalConvoyCombinations then drops duplicates and adds eleven variants for each
 * convoy combination. The ULS, SLS and Euler entry points differ only in the raw set, combination
 * type and alpha values they pass down this chain, while the fatigue set and the GenerateRail_ULA
 * path are built separately.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CalveVia;

namespace Tool_CombinationGeneration
{
    /// <summary>
    /// Each partial factor and psi coefficient is a static field with a public get/set property. A
    /// value set by one caller therefore stays in force for every later generation until it is set
    /// again, and the alpha arguments are the only per-call inputs. Defaults are 1.45 for yG_ULS
    /// and yQ_ULS, 1.5 for yW_ULS and 1.0 for every SLS partial factor. Every traffic psi2 is 0.0
    /// by default, as are psi2_W and psi2_Trot, while psi2_Te is 0.5.
    /// </summary>
    public static class Tool_CombinGenRail
    {
        /// <summary>
        /// This property is write-only, so the value cannot be read back through it. The backing
        /// flag is read only by GenULACommon, which passes it on to T_Combination.GenULACommon, so
        /// it must be set before GenerateRail_ULA is called.
        /// </summary>
        public static bool Nog { set { nog = value; } }
        /// <summary>
        /// ULS partial factor YG_ULS
        /// </summary>
        public static double YG_ULS { get { return yG_ULS; } set { yG_ULS = value; } }

        /// <summary>
        /// ULS partial factor YQ_ULS
        /// </summary>
        public static double YQ_ULS { get { return yQ_ULS; } set { yQ_ULS = value; } }
        /// <summary>
        /// ULS partial factor YW_ULS
        /// </summary>
        public static double YW_ULS { get { return yW_ULS; } set { yW_ULS = value; } }

        /// <summary>
        /// SLS partial factor YG_SLS
        /// </summary>
        public static double YG_SLS { get { return yG_SLS; } set { yG_SLS = value; } }
        /// <summary>
        /// SLS partial factor YQ_SLS
        /// </summary>
        public static double YQ_SLS { get { return yQ_SLS; } set { yQ_SLS = value; } }
        /// <summary>
        /// SLS partial factor YW_SLS
        /// </summary>
        public static double YW_SLS { get { return yW_SLS; } set { yW_SLS = value; } }
        /// <summary>
        /// SLS partial factor YT_eSLS
        /// </summary>
        public static double YTe_SLS { get { return yTe_SLS; } set { yTe_SLS = value; } }

        /// <summary>
        /// Combination coefficent ψ0_LM71_v1 defined as variable
        /// </summary>
        public static double Psi0_LM71_v1 { get { return psi0_LM71_v1; } set { psi0_LM71_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_LM71_v2 defined as variable
        /// </summary>
        public static double Psi0_LM71_v2 { get { return psi0_LM71_v2; } set { psi0_LM71_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_SW0_v1 defined as variable
        /// </summary>
        public static double Psi0_SW0_v1 { get { return psi0_SW0_v1; } set { psi0_SW0_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_SW0_v2 defined as variable
        /// </summary>
        public static double Psi0_SW0_v2 { get { return psi0_SW0_v2; } set { psi0_SW0_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_HSLM_v1 defined as variable
        /// </summary>
        public static double Psi0_HSLM_v1 { get { return psi0_HSLM_v1; } set { psi0_HSLM_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_HSLM_v2 defined as variable
        /// </summary>
        public static double Psi0_HSLM_v2 { get { return psi0_HSLM_v2; } set { psi0_HSLM_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_SW2 defined as variable
        /// </summary>
        public static double Psi0_SW2 { get { return psi0_SW2; } set { psi0_SW2 = value; } }
        /// <summary>
        /// Combination coefficent ψ0_UNLOADED defined as variable
        /// </summary>
        public static double Psi0_UNLOADED { get { return psi0_UNLOADED; } set { psi0_UNLOADED = value; } }
        /// <summary>
        /// Combination coefficent ψ0_NOSING defined as variable
        /// </summary>
        public static double Psi0_NOSING { get { return psi0_NOSING; } set { psi0_NOSING = value; } }
        /// <summary>
        /// Combination coefficent ψ0_W defined as variable
        /// </summary>
        public static double Psi0_W { get { return psi0_W; } set { psi0_W = value; } }
        /// <summary>
        /// Combination coefficent ψ0_Trot defined as variable
        /// </summary>
        public static double Psi0_Trot { get { return psi0_Trot; } set { psi0_Trot = value; } }
        /// <summary>
        /// Combination coefficent ψ0_Te defined as variable
        /// </summary>
        public static double Psi0_Te { get { return psi0_Te; } set { psi0_Te = value; } }

        /// <summary>
        /// Combination coefficent ψ1_LM71_v1 defined as variable
        /// </summary>
        public static double Psi1_LM71_v1 { get { return psi1_LM71_v1; } set { psi1_LM71_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_LM71_v2 defined as variable
        /// </summary>
        public static double Psi1_LM71_v2 { get { return psi1_LM71_v2; } set { psi1_LM71_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_SW0_v1 defined as variable
        /// </summary>
        public static double Psi1_SW0_v1 { get { return psi1_SW0_v1; } set { psi1_SW0_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_SW0_v2 defined as variable
        /// </summary>
        public static double Psi1_SW0_v2 { get { return psi1_SW0_v2; } set { psi1_SW0_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_HSLM_v1 defined as variable
        /// </summary>
        public static double Psi1_HSLM_v1 { get { return psi1_HSLM_v1; } set { psi1_HSLM_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_HSLM_v2 defined as variable
        /// </summary>
        public static double Psi1_HSLM_v2 { get { return psi1_HSLM_v2; } set { psi1_HSLM_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_SW2 defined as variable
        /// </summary>
        public static double Psi1_SW2 { get { return psi1_SW2; } set { psi1_SW2 = value; } }
        /// <summary>
        /// Combination coefficent ψ1_UNLOADED defined as variable
        /// </summary>
        public static double Psi1_UNLOADED { get { return psi1_UNLOADED; } set { psi1_UNLOADED = value; } }
        /// <summary>
        /// Combination coefficent ψ1_NOSING defined as variable
        /// </summary>
        public static double Psi1_NOSING { get { return psi1_NOSING; } set { psi1_NOSING = value; } }
        /// <summary>
        /// Combination coefficent ψ1_W defined as variable
        /// </summary>
        public static double Psi1_W { get { return psi1_W; } set { psi1_W = value; } }
        /// <summary>
        /// Combination coefficent ψ1_Trot defined as variable
        /// </summary>
        public static double Psi1_Trot { get { return psi1_Trot; } set { psi1_Trot = value; } }
        /// <summary>
        /// Combination coefficent ψ1_Te defined as variable
        /// </summary>
        public static double Psi1_Te { get { return psi1_Te; } set { psi1_Te = value; } }

        /// <summary>
        /// Combination coefficent ψ2_LM71_v1 defined as variable
        /// </summary>
        public static double Psi2_LM71_v1 { get { return psi2_LM71_v1; } set { psi2_LM71_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_LM71_v2 defined as variable
        /// </summary>
        public static double Psi2_LM71_v2 { get { return psi2_LM71_v2; } set { psi2_LM71_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_SW0_v1 defined as variable
        /// </summary>
        public static double Psi2_SW0_v1 { get { return psi2_SW0_v1; } set { psi2_SW0_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_SW0_v2 defined as variable
        /// </summary>
        public static double Psi2_SW0_v2 { get { return psi2_SW0_v2; } set { psi2_SW0_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_HSLM_v1 defined as variable
        /// </summary>
        public static double Psi2_HSLM_v1 { get { return psi2_HSLM_v1; } set { psi2_HSLM_v1 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_HSLM_v2 defined as variable
        /// </summary>
        public static double Psi2_HSLM_v2 { get { return psi2_HSLM_v2; } set { psi2_HSLM_v2 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_SW2 defined as variable
        /// </summary>
        public static double Psi2_SW2 { get { return psi2_SW2; } set { psi2_SW2 = value; } }
        /// <summary>
        /// Combination coefficent ψ2_UNLOADED defined as variable
        /// </summary>
        public static double Psi2_UNLOADED { get { return psi2_UNLOADED; } set { psi2_UNLOADED = value; } }
        /// <summary>
        /// Combination coefficent ψ2_NOSING defined as variable
        /// </summary>
        public static double Psi2_NOSING { get { return psi2_NOSING; } set { psi2_NOSING = value; } }
        /// <summary>
        /// Combination coefficent ψ2_W defined as variable
        /// </summary>
        public static double Psi2_W { get { return psi2_W; } set { psi2_W = value; } }
        /// <summary>
        /// Combination coefficent ψ2_Trot defined as variable
        /// </summary>
        public static double Psi2_Trot { get { return psi2_Trot; } set { psi2_Trot = value; } }
        /// <summary>
        /// Combination coefficent ψ2_Te defined as variable
        /// </summary>
        public static double Psi2_Te { get { return psi2_Te; } set { psi2_Te = value; } }


        

         
        /// <summary>
        /// Returns the ULS set for single LM71 loading: the G-only combination, then one
        /// combination per LM71_V1 case and one per LM71_V2 case, each on top of all G entries.
        /// alpha_sw0 is fixed at 1.0 because these combinations contain only G and LM71 entries.
        /// The LM71 entries are always marked NORMAL, even for convoy cases, so no convoy variants
        /// come out of this path.
        /// </summary>
        public static List<T_Combination> GenerateEuler(List<T_LoadingCase> loads, double alpha_lm71)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            // The raw set lists the G-only combination first, when any G case exists, and then the
            // LM71 combinations, V1 cases before V2 cases.
            List<T_Combination> newCombinations = GenerateEulerCombinations(loads);
            // None of these combinations holds wind or TNEG, so neither the inverted pass nor the
            // temperature pass applies, and each raw combination gives exactly one factored one.
            // Example with alpha_lm71 = 1.1: G gets 1.45 and LM71_V1 gets 1.45 * 1.1 = 1.595.
            List<T_Combination> uls_combinations = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.ULS, 1.0, alpha_lm71);
            combinations = FilterAndSetAdditionalConvoyCombinations(uls_combinations);

            return combinations;
        }

        // Rail SLS combinations for bridges
        public static List<T_Combination> GenerateRail_SLS(List<T_LoadingCase> loads, double alpha_lm71)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            // Two raw sets are built. The set without TNEG serves the characteristic and
            // quasi-permanent blocks, and the set with TNEG serves only the frequent block,
            // because only the frequent lookups give TNEG a non-zero factor.
            List<T_Combination> newCombinations = GenerateRailCombinations(loads, false);
            List<T_Combination> newCombinations2 = GenerateRailCombinations(loads, true);

            List<T_Combination> sls_combinations;
            
            //characteristic
            sls_combinations = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.SLS_CARA, 1.0, alpha_lm71);
            // Each block is filtered on its own and the blocks are concatenated in a fixed order:
            // characteristic, frequent, quasi-permanent, fatigue. Duplicates are therefore removed
            // only within one combination type.
            combinations = FilterAndSetAdditionalConvoyCombinations(sls_combinations);

            //frequent
            sls_combinations = SetCoeffsToCombinations(newCombinations2, T_COMB_TYPE.SLS_FREQ, 1.0, alpha_lm71);
            sls_combinations = FilterAndSetAdditionalConvoyCombinations(sls_combinations);
            combinations.AddRange(sls_combinations);

            //quasi-permanent
            sls_combinations = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.SLS_QP, 1.0, alpha_lm71);
            // The quasi-permanent pass reuses the first raw set. SetCoeffsToCombinations only
            // reads its input and builds new combinations, so the characteristic pass has left
            // that set unchanged.
            sls_combinations = FilterAndSetAdditionalConvoyCombinations(sls_combinations);
            combinations.AddRange(sls_combinations);

            //fatigue
            sls_combinations = GenerateRail_FLS(loads);
            // Fatigue combinations are appended without the duplicate filter, because
            // GenerateRail_FLS already adds their convoy variants itself.
            combinations.AddRange(sls_combinations);

            return combinations;
        }
        /// <summary>
        /// Builds the fatigue set with factor 1 on every entry. It makes one combination per
        /// LM71_V1 case and then one per LM71_V2 case, each with all G entries, and ends with a
        /// single G-only combination. No psi or partial factor field is read here, and SW0, SW2 and
        /// the other traffic types are left out. Example: two LM71_V1 cases, one of them a convoy,
        /// plus one LM71_V2 case give 1 + 12 + 1 + 1 = 15 combinations.
        /// </summary>
        private static List<T_Combination> GenerateRail_FLS(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            // Eurocode EN 1990:2020 Annex A2 Eq(A2.22): Qfat = YF,fat * QM

            //LOAD GROUPS
            List<T_LoadEntry> Gs = _getGList(loads);

            T_Combination combination = new T_Combination("comb ", T_COMB_TYPE.SLS_FAT);

            // Each inner list is handled in its own pass of the loop below. Keeping LM71_V1 and
            // LM71_V2 in separate lists puts all V1 combinations ahead of all V2 combinations in
            // the output.
            var comb_types = new List<List<T_LOAD_TYPE>>()
            {
                new List<T_LOAD_TYPE>(){ T_LOAD_TYPE.LM71_V1 },
                new List<T_LOAD_TYPE>(){ T_LOAD_TYPE.LM71_V2 }
            };

            foreach (var types in comb_types)
            {
                // add the single loads according their category (Q...HSLM)
                List<T_LoadingCase> singles = loads.Where(load => types.Contains(load.Ltype)).ToList();
                // Unlike generateCombination, each load case gets a combination of its own, so two
                // LM71_V1 cases never share a combination here.
                foreach (T_LoadingCase sngl in singles)
                {
                    combination = new T_Combination("comb ", T_COMB_TYPE.SLS_FAT);
                    combination.LoadEntries.AddRange(Gs);
                    // Convoy cases are marked MAX_MX so that the check below appends their eleven
                    // variants straight after them.
                    T_LOADCOMB_TYPE loadtype = sngl.IsConvoy ? T_LOADCOMB_TYPE.MAX_MX : T_LOADCOMB_TYPE.NORMAL; ;
                    LOADENTRY_CATEGORY cat = _getLoadEntryCategory(sngl.Ltype);

                    // The coefficient is passed explicitly as 1, and that is the whole factor the
                    // traffic entry gets in fatigue.
                    combination.LoadEntries.Add(new T_LoadEntry(sngl.Name, loadtype, 1, cat, sngl.Ltype));

                    combinations.Add(combination);

                    // Only the traffic entry can be MAX_MX here, since the G entries from
                    // _getGList are NORMAL. This path has no duplicate check, so two identical
                    // load cases give identical combinations.
                    if (combination.LoadEntries.Any(le => le.LType == T_LOADCOMB_TYPE.MAX_MX)) combinations.AddRange(GenerateRemainingConvoyCombinations(combination));
                }
            }

            // The closing combination holds only permanent entries. It is added even when no LM71
            // case exists, so the returned list is never empty.
            combination = new T_Combination("comb ", T_COMB_TYPE.SLS_FAT);
            combination.LoadEntries.AddRange(Gs);
            combinations.Add(combination);

            return combinations;
        }


        /// <summary>
        /// Bridge ULS combinations. Eurocode EN 1992:2021 Annex A2
        /// </summary>
        /// <param name="loads">List of all loading cases</param>
        /// <param name="alpha_sw0">Ifstep = 1.33, fac_Qik_SW = 1.33. Ifstep = 1.00, fac_Qik_SW = 1.00</param>
        /// <param name="alpha_lm71">Ifstep = 1.33, fac_Qik_Hangle_lm71  = 1.33. Ifstep = 1.00, fac_Qik_Hangle_lm71 = 1.00</param>
        /// <returns></returns>
        public static List<T_Combination> GenerateRail_ULS(List<T_LoadingCase> loads, double alpha_sw0, double alpha_lm71)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            // ULS uses the raw set without TNEG, because the ULS lookups give TNEG a zero factor.
            List<T_Combination> newCombinations = GenerateRailCombinations(loads, false);
            List<T_Combination> combs;

            //ULS
            combs = SetCoeffsToCombinations(newCombinations, T_COMB_TYPE.ULS, alpha_sw0, alpha_lm71);
            // alpha_sw0 multiplies SW0 entries and alpha_lm71 multiplies LM71 entries in every
            // pass, and braking and traction then take the scaled train factor through
            // _makeTrainFactors. Example with alpha_sw0 = 1.1: SW0_V1 gets 1.45 * 1.1 = 1.595 in
            // the first pass and 1.45 * 0.8 * 1.1 = 1.276 in the inverted pass.
            combinations = FilterAndSetAdditionalConvoyCombinations(combs);

            return combinations;
        }
        /// <summary>
        /// Hands the whole job to T_Combination.GenULACommon through GenULACommon, passing only the
        /// load list and the static nog flag. None of this class's factor fields or alpha values
        /// are passed along.
        /// </summary>
        public static List<T_Combination> GenerateRail_ULA(List<T_LoadingCase> loads)
        {
            return GenULACommon(loads);
        }

        /// <summary>
        /// Common for all where derailment is ULS 2b
        /// </summary>
        /// <param name="loads"></param>
        /// <returns></returns>
        static List<T_Combination> GenULACommon(List<T_LoadingCase> loads)
        {
            return T_Combination.GenULACommon(loads, nog);
        }


        /// <summary>
        /// Euler combinations for the rail => load tesults for single lm71 without the other live loads.
        /// </summary>
        /// <param name="loads"></param>
        /// <returns></returns>
        static List<T_Combination> GenerateEulerCombinations(List<T_LoadingCase> loads)
        {
            // The list is replaced by the return value of generateCombination. That value is the
            // same list object, with the G-only combination appended when any G load case exists.
            List<T_Combination> newCombinations = new List<T_Combination>();

            // add G and non_normative
            newCombinations = generateCombination(newCombinations, new List<T_LoadEntry>(), loads, new List<T_LOAD_TYPE>() { T_LOAD_TYPE.G});
            // preload is the entry list of that G-only combination, or an empty list when there
            // are no G cases. After this it is only read, as the starting entries of each LM71
            // combination.
            List<T_LoadEntry> preload = newCombinations.Count() > 0 ? newCombinations.First().LoadEntries : new List<T_LoadEntry>();

            // add livetrains with envelop lm71
            newCombinations = generateCombinationEuler(newCombinations, preload, loads, T_LOAD_TYPE.LM71_V1);
            newCombinations = generateCombinationEuler(newCombinations, preload, loads, T_LOAD_TYPE.LM71_V2);

            return newCombinations;
        }
        /// <summary>
        /// Appends one combination per load case of load_type1 to l and returns l itself, so calls
        /// can be chained on the same list. Each entry is built with the constructor that takes no
        /// coefficient and is always NORMAL. When no case has the type, l comes back unchanged.
        /// </summary>
        static List<T_Combination> generateCombinationEuler(List<T_Combination> l, List<T_LoadEntry> preload, List<T_LoadingCase> loads, T_LOAD_TYPE load_type1)
        {
            List<T_LoadingCase> found1 = loads.Where(load => load_type1.Equals(load.Ltype)).ToList();

            foreach (T_LoadingCase l1 in found1)
            {
                //combination
                T_Combination combination = new T_Combination("comb ");
                combination.LoadEntries.AddRange(preload);

                // The category comes from _getLoadEntryCategory, which maps LM71 to Q, so
                // SetCoeffsToCombinations treats these entries as variable traffic.
                LOADENTRY_CATEGORY cat = _getLoadEntryCategory(l1.Ltype);

                combination.LoadEntries.Add(new T_LoadEntry(l1.Name, T_LOADCOMB_TYPE.NORMAL, cat, l1.Ltype));

                l.Add(combination);
            }
            return l;
        }



        /// <summary>
        /// Generates combinations with alternative traffic loads based on eurocode 1999 6.4.2 NOTE 2 (gr1a, general case)
        /// </summary>
        /// <param name="loads">List with all the loading cases</param>
        /// <returns>Returns a list with Combinations</returns>
        static List<T_Combination> GenerateRailCombinations(List<T_LoadingCase> loads, bool slsfreq)
        {
            // The result is ordered as follows: the G-only combination, the train sets, the train
            // sets with wind, with Trot, and with wind and Trot; then the four TNEG variants, only
            // when slsfreq is true; and last, the G plus sans-wind combination. Entries are built
            // without an explicit coefficient, and SetCoeffsToCombinations sets the factors later.
            List<T_Combination> newCombinations = new List<T_Combination>();

            // add G and non_normative
            newCombinations = generateCombination(newCombinations, new List<T_LoadEntry>(), loads, new List<T_LOAD_TYPE>() { T_LOAD_TYPE.G});
            // Every combination below starts from these G entries, so an input without G load
            // cases yields combinations without a permanent part.
            List<T_LoadEntry> preload = newCombinations.Count() > 0 ? newCombinations.First().LoadEntries : new List<T_LoadEntry>();

            // Each inner list describes one candidate combination, and generateCombination puts
            // every load case whose type is in the list into that single combination. The 22 base
            // sets cover unloaded trains, LM71 on each track and on both tracks, and LM71 with
            // nosing, braking, traction and derailment. In the two-track sets, braking on one
            // track is paired with traction on the other.
            var loadtrains = new List<List<T_LOAD_TYPE>>()
            {
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.UNLOADED_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.UNLOADED_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.LM71_V2 },

                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.NOSING_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.NOSING_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },

                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },

                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.TRACTION_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.TRACTION_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },

                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },

                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.TRACTION_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V2 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },

                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.DERAIL_LM71_V1 },
                new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.DERAIL_LM71_V2 }
            };

            // Presence is tested only on the V1 type. An input holding SW0_V2 but no SW0_V1 case
            // skips every SW0 set below, and the same holds for SW2_V2 without SW2_V1.
            bool hasSW0 = loads.Any(load => load.Ltype == T_LOAD_TYPE.SW0_V1);
            bool hasSW2 = loads.Any(load => load.Ltype == T_LOAD_TYPE.SW2_V1);
            if (hasSW0)
            {
                // These are 18 SW0-only sets following the LM71 pattern. SW0 uses the same braking
                // types as LM71, so _makeTrainFactors treats both trains alike.
                loadtrains.AddRange(new List<List<T_LOAD_TYPE>>()
                {
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW0_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.NOSING_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },
                    
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.TRACTION_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.TRACTION_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },

                    
                });
                // These are 14 mixed sets with LM71 on one track and SW0 on the other, ending with
                // derailment on the LM71 track.
                loadtrains.AddRange(new List<List<T_LOAD_TYPE>>()
                {
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },
                    
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.TRACTION_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.TRACTION_V1,  T_LOAD_TYPE.BRAKING_LM71SW0_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2, T_LOAD_TYPE.TRACTION_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2, T_LOAD_TYPE.TRACTION_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.DERAIL_LM71_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.DERAIL_LM71_V2 }
                });
            }
            if (hasSW2)
            {
                // These are 12 SW2 sets, each on one track only, with no set carrying SW2 on both
                // tracks. SW2 uses its own braking types, BRAKING_SW2_V1 and BRAKING_SW2_V2.
                loadtrains.AddRange(new List<List<T_LOAD_TYPE>>()
                {
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V2 },
                    
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.BRAKING_SW2_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.BRAKING_SW2_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.TRACTION_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.TRACTION_V2 },
                    
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.BRAKING_SW2_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_SW2_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.TRACTION_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V2 },
                });
                // These are 14 mixed LM71/SW2 sets. Braking follows the train on its track:
                // BRAKING_LM71SW0 on the LM71 track and BRAKING_SW2 on the SW2 track.
                loadtrains.AddRange(new List<List<T_LOAD_TYPE>>()
                {
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },
                    
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.TRACTION_V2, T_LOAD_TYPE.BRAKING_SW2_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.TRACTION_V1,  T_LOAD_TYPE.BRAKING_SW2_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2, T_LOAD_TYPE.TRACTION_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V2, T_LOAD_TYPE.BRAKING_SW2_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_SW2_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2, T_LOAD_TYPE.TRACTION_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.DERAIL_LM71_V1 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.LM71_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.DERAIL_LM71_V2 }
                });
            }
            // These 12 sets put SW0 on one track and SW2 on the other and are added only when both
            // are present. With every block added, the catalogue reaches 22 + 18 + 14 + 12 + 14 +
            // 12 = 92 sets.
            if (hasSW0 & hasSW2)
            {
                loadtrains.AddRange(new List<List<T_LOAD_TYPE>>()
                {
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW2_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.SW2_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.TRACTION_V2, T_LOAD_TYPE.BRAKING_SW2_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.TRACTION_V1,  T_LOAD_TYPE.BRAKING_SW2_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.BRAKING_LM71SW0_V2, T_LOAD_TYPE.TRACTION_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V1, T_LOAD_TYPE.TRACTION_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V2, T_LOAD_TYPE.BRAKING_SW2_V1 },

                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V1, T_LOAD_TYPE.SW2_V2, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.TRACTION_V1, T_LOAD_TYPE.BRAKING_SW2_V2 },
                    new List<T_LOAD_TYPE>() {T_LOAD_TYPE.SW0_V2, T_LOAD_TYPE.SW2_V1, T_LOAD_TYPE.NOSING_V1, T_LOAD_TYPE.NOSING_V2, T_LOAD_TYPE.BRAKING_LM71SW0_V2, T_LOAD_TYPE.TRACTION_V1 },
                });
            }
            // Both directions of a wind kind end up together in one combination, because
            // generateCombination merges every matching case. Avec wind is added on top of the
            // train combinations, while sans wind appears only in the final combination, which has
            // no traffic.
            List<T_LOAD_TYPE> wload_type_avec = new List<T_LOAD_TYPE>() { T_LOAD_TYPE.Wy_Avec, T_LOAD_TYPE.Wz_Avec };
            List<T_LOAD_TYPE> wload_type_sans = new List<T_LOAD_TYPE>() { T_LOAD_TYPE.Wy_Sans, T_LOAD_TYPE.Wz_Sans };
            // _getLoadEntryCategory maps Trot to Q. Trot therefore counts as a variable load in
            // SetCoeffsToCombinations, but not as the temperature that triggers the third pass.
            List<T_LOAD_TYPE> temp_type = new List<T_LOAD_TYPE>() { T_LOAD_TYPE.Trot };

            List<T_Combination> newCombinations1 = new List<T_Combination>();

            // create the multitude of combinations including all load trains
            foreach (List<T_LOAD_TYPE> l in loadtrains)
            {
                // A set with no matching load case adds nothing. A set that matches only some of
                // its types gives the same entries as a smaller set. Example: with one LM71_V1
                // case and no nosing, braking, traction or derailment cases, the 13 base sets that
                // name LM71_V1 all yield the same G plus LM71_V1 combination. Such repeats are
                // left to the duplicate check in FilterAndSetAdditionalConvoyCombinations.
                newCombinations1 = generateCombination(newCombinations1, preload, loads, l);
            }
            // add wind on all those with load trains
            List<T_Combination> newCombinations2 = new List<T_Combination>(); // with WIND
            foreach (T_Combination comb in newCombinations1)
            {
                // Each train combination's entries act as the preload, so the wind entries follow
                // the train entries. With no Wy_Avec or Wz_Avec case this list stays empty, and so
                // do the lists built from it below.
                newCombinations2 = generateCombination(newCombinations2, comb.LoadEntries, loads, wload_type_avec);
            }
            // add temperature on all those with load trains
            List<T_Combination> newCombinations3 = new List<T_Combination>(); // with TEMPERATURE
            foreach (T_Combination comb in newCombinations1)
            {
                // The same extension is done with Trot. newCombinations3 gets one combination per
                // train combination when any Trot case exists, and none otherwise.
                newCombinations3 = generateCombination(newCombinations3, comb.LoadEntries, loads, temp_type);
            }
            // add temperature on all those with load trains AND WIND
            List<T_Combination> newCombinations4 = new List<T_Combination>(); // with TEMPERATURE
            foreach (T_Combination comb in newCombinations2)
            {
                // Built from the wind list, so the entries run train, then wind, then Trot.
                newCombinations4 = generateCombination(newCombinations4, comb.LoadEntries, loads, temp_type);
            }
            // add the situations above to the big multitude
            newCombinations.AddRange(newCombinations1);
            // All four lists go into the result whatever slsfreq is. Only the TNEG lists below
            // depend on that flag.
            newCombinations.AddRange(newCombinations2);
            newCombinations.AddRange(newCombinations3);
            newCombinations.AddRange(newCombinations4);

            // add forgotten ones
            //   => TEMPERATURE NEGATIVE        
            List<List<T_LOAD_TYPE>> ntemp_type = new List<List<T_LOAD_TYPE>>() { new List<T_LOAD_TYPE>() { T_LOAD_TYPE.TNEG } };
            // The four TNEG lists are built on every call but kept only when slsfreq is true. Each
            // one repeats one of lists 1 to 4 with TNEG appended last, so with N train
            // combinations and wind, Trot and TNEG all present, the frequent set gains 4N more raw
            // combinations.
            List<T_Combination> newCombinations5 = new List<T_Combination>(); // with TEMPERATURE negative
            foreach (T_Combination comb in newCombinations1)
            {
                foreach (List<T_LOAD_TYPE> l in ntemp_type)
                {
                    newCombinations5 = generateCombination(newCombinations5, comb.LoadEntries, loads, l);
                }
            }
            List<T_Combination> newCombinations6 = new List<T_Combination>(); // with TEMPERATURE negative & WIND
            foreach (T_Combination comb in newCombinations2)
            {
                foreach (List<T_LOAD_TYPE> l in ntemp_type)
                {
                    newCombinations6 = generateCombination(newCombinations6, comb.LoadEntries, loads, l);
                }
            }
            List<T_Combination> newCombinations7 = new List<T_Combination>(); // with TEMPERATURE negative & POSTEMP
            foreach (T_Combination comb in newCombinations3)
            {
                foreach (List<T_LOAD_TYPE> l in ntemp_type)
                {
                    newCombinations7 = generateCombination(newCombinations7, comb.LoadEntries, loads, l);
                }
            }
            List<T_Combination> newCombinations8 = new List<T_Combination>(); // with TEMPERATURE negative & POSTEMP & WIND
            foreach (T_Combination comb in newCombinations4)
            {
                foreach (List<T_LOAD_TYPE> l in ntemp_type)
                {
                    newCombinations8 = generateCombination(newCombinations8, comb.LoadEntries, loads, l);
                }
            }
            // add to big ones
            if (slsfreq)
            {
                // slsfreq is true only for the frequent block of GenerateRail_SLS, so the
                // characteristic, quasi-permanent and ULS sets never contain TNEG.
                newCombinations.AddRange(newCombinations5);
                newCombinations.AddRange(newCombinations6);
                newCombinations.AddRange(newCombinations7);
                newCombinations.AddRange(newCombinations8);
            }
            
            // WIND SANS  
            newCombinations = generateCombination(newCombinations, preload, loads, wload_type_sans);

            // The sans-wind combination holds only G and wind entries and no Q entry. It therefore
            // gets the plain wind factor in the first pass of SetCoeffsToCombinations and no
            // inverted pass. Example in frequent: 1.0 * psi1_W = 0.2 with the defaults.
            return newCombinations;
        }


        /// <summary>
        /// Adds at most one combination to l and returns l itself. That combination holds the
        /// preload followed by every load case whose type appears in load_types. Convoy cases are
        /// marked MAX_MX and all others NORMAL, so a single convoy entry is enough to trigger
        /// convoy variants later.
        /// </summary>
        static List<T_Combination> generateCombination(List<T_Combination> l, List<T_LoadEntry> preload, List<T_LoadingCase> loads, List<T_LOAD_TYPE> load_types)
        {
            // Where keeps the order of loads, so entries appear in input order, not in the order
            // of load_types. Example: for the set {LM71_V1, NOSING_V1}, if the loads list
            // NOSING_V1 first, the nosing entry comes before LM71_V1.
            List<T_LoadingCase> load_list = loads.Where(load => load_types.Contains(load.Ltype)).ToList();

            // When nothing matches, no combination is made, so optional loads such as wind or Trot
            // leave no empty variant behind.
            if(load_list.Count > 0)
            {
                //combination
                T_Combination combination = new T_Combination("comb ");

                combination.LoadEntries.AddRange(preload);

                foreach (T_LoadingCase ltype in load_list)
                {
                    T_LOADCOMB_TYPE ctype = ltype.IsConvoy ? T_LOADCOMB_TYPE.MAX_MX : T_LOADCOMB_TYPE.NORMAL;
                    LOADENTRY_CATEGORY cat = _getLoadEntryCategory(ltype.Ltype);

                    combination.LoadEntries.Add(new T_LoadEntry(ltype.Name, ctype, cat, ltype.Ltype));
                }

                l.Add(combination);
            }

            return l;
        }

        /// <summary>
        /// Maps a load type to the category that SetCoeffsToCombinations tests: the four wind types
        /// to W, Trot and every traffic-related type to Q, and TNEG to ΤΕ. Every other type, G
        /// included, falls through to G, so a load type not listed here counts as permanent.
        /// </summary>
        static LOADENTRY_CATEGORY _getLoadEntryCategory(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return LOADENTRY_CATEGORY.W;

                case T_LOAD_TYPE.Trot:
                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.SW0_V1:
                case T_LOAD_TYPE.SW0_V2:
                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                case T_LOAD_TYPE.TRACTION_V1:
                case T_LOAD_TYPE.TRACTION_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:

                    return LOADENTRY_CATEGORY.Q;

                // TNEG is the only type mapped to ΤΕ, so it alone can set temploads in
                // SetCoeffsToCombinations and open the third, frequent-only pass.
                case T_LOAD_TYPE.TNEG:

                    return LOADENTRY_CATEGORY.ΤΕ;
            }
            return LOADENTRY_CATEGORY.G;
        }
        /// <summary>
        /// Returns one NORMAL entry with factor 1.0 for each load case of type G, in input order.
        /// Within this class only GenerateRail_FLS calls it.
        /// </summary>
        static List<T_LoadEntry> _getGList(List<T_LoadingCase> loads)
        {
            LOADENTRY_CATEGORY lcat = LOADENTRY_CATEGORY.G;
            return loads.Where(l => l.Ltype == T_LOAD_TYPE.G).Select(l => new T_LoadEntry(l.Name, T_LOADCOMB_TYPE.NORMAL, 1.0, lcat, T_LOAD_TYPE.G)).ToList();
        }
        


        /// <summary>
        /// Integrates Eurocode partial and combination factors to all combinations in the list.
        /// </summary>
        /// <param name="combinations">Input list with combinations</param>
        /// <param name="ctype">Combination type</param>
        /// <returns>List of generated combinations</returns>
        static List<T_Combination> SetCoeffsToCombinations(List<T_Combination> combinations, T_COMB_TYPE ctype, double alpha_sw0, double alpha_lm71)
        {
            List<T_Combination> newCombinations = new List<T_Combination>();

            foreach (T_Combination combination in combinations)
            {
                // The four flags are computed from the raw entries before any factor is applied,
                // so an entry that later gets a zero factor still counts toward them.
                bool qloads = combination.LoadEntries.Any(loadEntry => loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.Q));
                bool wloads = combination.LoadEntries.Any(loadEntry => loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.W));
                bool temploads = combination.LoadEntries.Any(loadEntry => loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.ΤΕ));
                // trainloads decides whether _makeTrainFactors does anything. Unloaded, nosing,
                // braking or traction entries on their own do not set it.
                bool trainloads = combination.LoadEntries.Any(loadEntry => loadEntry.LoadType.Equals(T_LOAD_TYPE.SW2_V1)
                                                                        || loadEntry.LoadType.Equals(T_LOAD_TYPE.SW2_V2)
                                                                        || loadEntry.LoadType.Equals(T_LOAD_TYPE.SW0_V1)
                                                                        || loadEntry.LoadType.Equals(T_LOAD_TYPE.SW0_V2)
                                                                        || loadEntry.LoadType.Equals(T_LOAD_TYPE.LM71_V1)
                                                                        || loadEntry.LoadType.Equals(T_LOAD_TYPE.LM71_V2));

                // with_variable_loads is passed to the lookups as their inverted flag. In ULS and
                // characteristic it cuts wind to its psi0 share, and in frequent it moves wind and
                // TNEG from psi1 to psi2. Trot is Q, so [G, LM71_V1, Wy_Avec] sets the flag, while
                // the sans-wind combination [G, Wy_Sans] does not.
                bool with_variable_loads = qloads && (temploads | wloads);
                // with_wloads gates the second pass and with_temploads the third. Both need a Q
                // entry, so combinations without traffic or Trot get only the first pass.
                bool with_wloads = wloads & qloads;
                bool with_temploads = temploads & qloads;

                // Each pass builds a new T_Combination of the requested type and only reads the
                // raw combination, so the same raw list can be passed in again for another
                // combination type.
                T_Combination newCombination = new T_Combination("comb ", ctype);

                #region 1) generates combinations with load GROUPS
                foreach (T_LoadEntry combEntry in combination.LoadEntries)
                {
                    // Example, ULS first pass of [G, LM71_V1, Wy_Avec] with alpha_lm71 = 1.0:
                    // with_variable_loads is true, so G gets 1.45, LM71_V1 gets 1.45 and Wy_Avec
                    // gets 1.5 * 0.6 = 0.9.
                    double coeff = _getLoadFactor(ctype, combEntry.LoadType, with_variable_loads, combEntry.LoadNameRESX);
                    // Entries with a zero or negative factor are dropped here, except train
                    // entries. Train entries stay even at zero so that _makeTrainFactors can see
                    // them, and it then removes every zero entry.
                    if (coeff > 0 || _isTrainEntry(combEntry))
                    {
                        // alpha scales only LM71 and SW0 entries. SW2 is never scaled, and braking
                        // and traction receive the scaled value through _makeTrainFactors, not
                        // here.
                        if (combEntry.LoadType == T_LOAD_TYPE.LM71_V1 || combEntry.LoadType == T_LOAD_TYPE.LM71_V2)
                            coeff *= alpha_lm71;
                        if (combEntry.LoadType == T_LOAD_TYPE.SW0_V1 || combEntry.LoadType == T_LOAD_TYPE.SW0_V2)
                            coeff *= alpha_sw0;

                        newCombination.LoadEntries.Add(new T_LoadEntry(combEntry, coeff));
                    }
                }
                // This must run after all entries are added, because it reads the first non-zero
                // train factor from the finished list.
                _makeTrainFactors(ref newCombination, trainloads);
                newCombinations.Add(newCombination);
                #endregion

                #region 2) generates combinations with inverted factors for the QUASI-PERMANENT case mostly (and some other cases too)
                // The second pass is skipped for quasi-permanent and for combinations lacking
                // either Q or W entries. Example, ULS on the same [G, LM71_V1, Wy_Avec]: G gets
                // 1.45, LM71_V1 gets 1.45 * 0.8 = 1.16 and Wy_Avec gets 1.5, so wind takes the
                // full factor and the train the reduced one.
                if (ctype != T_COMB_TYPE.SLS_QP && with_wloads)
                {
                    newCombination = new T_Combination("comb ", ctype);

                    foreach (T_LoadEntry combEntry in combination.LoadEntries)
                    {
                        // The inverted lookups take no with_variable_loads flag, and their wind
                        // factor is fixed: yW_ULS, yW_SLS, or yW_SLS * psi1_W in frequent.
                        double coeff = _getInvertedLoadFactor(ctype, combEntry.LoadType, combEntry.LoadNameRESX);
                        if (coeff > 0 || _isTrainEntry(combEntry))
                        {
                            if (combEntry.LoadType == T_LOAD_TYPE.LM71_V1 || combEntry.LoadType == T_LOAD_TYPE.LM71_V2)
                                coeff *= alpha_lm71;
                            if (combEntry.LoadType == T_LOAD_TYPE.SW0_V1 || combEntry.LoadType == T_LOAD_TYPE.SW0_V2)
                                coeff *= alpha_sw0;
                            newCombination.LoadEntries.Add(new T_LoadEntry(combEntry, coeff));
                        }
                    }
                    _makeTrainFactors(ref newCombination, trainloads);
                    newCombinations.Add(newCombination);
                }
                #endregion

                #region 3) generates combinations with temperatures in the FREQUENT case mostly (and some other cases too) with different load-factors
                // The third pass is frequent-only and runs when both TNEG and Q entries are
                // present. With the default factors, trains, wind and Trot all get psi2 = 0, so
                // [G, LM71_V1, TNEG] becomes G 1.0 and TNEG 1.0 * 0.6 = 0.6 once _makeTrainFactors
                // removes the zero LM71 entry.
                if (ctype == T_COMB_TYPE.SLS_FREQ && with_temploads)
                {
                    newCombination = new T_Combination("comb ", ctype);

                    foreach (T_LoadEntry combEntry in combination.LoadEntries)
                    {
                        double coeff = _getForTempLoadFactor(ctype, combEntry.LoadType, combEntry.LoadNameRESX);
                        if (coeff > 0 || _isTrainEntry(combEntry))
                        {
                            if (combEntry.LoadType == T_LOAD_TYPE.LM71_V1 || combEntry.LoadType == T_LOAD_TYPE.LM71_V2)
                                coeff *= alpha_lm71;
                            if (combEntry.LoadType == T_LOAD_TYPE.SW0_V1 || combEntry.LoadType == T_LOAD_TYPE.SW0_V2)
                                coeff *= alpha_sw0;
                            newCombination.LoadEntries.Add(new T_LoadEntry(combEntry, coeff));
                        }
                    }
                    _makeTrainFactors(ref newCombination, trainloads);
                    newCombinations.Add(newCombination);
                }
                #endregion
            }

            // Output order follows the input order, with the passes for one raw combination kept
            // together: first pass, then inverted, then temperature.
            return newCombinations;
        }

        /// <summary>
        /// Runs after the factors are set and makes every braking and traction entry follow the
        /// train. The first train entry found with a non-zero factor (LM71, SW0 or SW2, in list order) gives the
        /// coefficient that all braking and traction entries take, so they always carry the same
        /// factor as that train, including any alpha already applied to it. Example: ULS with
        /// alpha_lm71 = 1.33 gives LM71_V1 1.45 * 1.33 = 1.9285, and BRAKING_LM71SW0_V1 then also
        /// becomes 1.9285 instead of 1.45. When that train coefficient is zero, nosing is zeroed as
        /// well, and every zero entry is then removed. Combinations without any train entry are
        /// returned untouched.
        /// </summary>
        static void _makeTrainFactors(ref T_Combination comb, bool combIsTrain)
        {
            if (!combIsTrain)
                return;

            // Stays 0 only when every train entry has a zero factor, for example LM71
            // under SLS_QP where psi2_LM71 = 0. In that case braking, traction and nosing are all
            // dropped together with the train.
            double traincoeff = 0;
            foreach (T_LoadEntry le in comb.LoadEntries)
            {
                if (_isTrainEntry(le) && le.Coeff != 0)
                {
                    traincoeff = le.Coeff;
                    break;
                }
            }

            //set values
            for (int i = 0; i < comb.LoadEntries.Count; i++)
            {
                T_LoadEntry le = comb.LoadEntries[i];
                if (_isWithTrainEntry(le))
                {
                    comb.LoadEntries[i] = new T_LoadEntry(le, traincoeff);
                }

                // This tests the entry as read before the replacement above. A nosing entry is
                // never also a braking or traction entry, so the two branches never both act on
                // one index.
                if (traincoeff == 0 && (le.LoadType == T_LOAD_TYPE.NOSING_V1 || le.LoadType == T_LOAD_TYPE.NOSING_V2))
                {
                    comb.LoadEntries[i] = new T_LoadEntry(le, traincoeff);
                }
            }

            //remove zero coefficents
            for (int i = 0; i < comb.LoadEntries.Count; i++)
            {
                // Removing at index i shifts the next entry into slot i, so i is stepped back to
                // test that slot again. Without the step back, the entry after each removed one
                // would be skipped.
                if (comb.LoadEntries[i].Coeff == 0)
                {
                    comb.LoadEntries.RemoveAt(i);
                    i--;
                }
            }
        }
        /// <summary>
        /// These are the six braking and traction types whose factor _makeTrainFactors overwrites.
        /// Nosing and derailment are not among them and keep their own factors whenever a non-zero
        /// train factor exists.
        /// </summary>
        static bool _isWithTrainEntry(T_LoadEntry loadEntry)
        {
            return loadEntry.LoadType == T_LOAD_TYPE.BRAKING_LM71SW0_V1 ||
                    loadEntry.LoadType == T_LOAD_TYPE.BRAKING_LM71SW0_V2 ||
                    loadEntry.LoadType == T_LOAD_TYPE.BRAKING_SW2_V1 ||
                    loadEntry.LoadType == T_LOAD_TYPE.BRAKING_SW2_V2 ||
                    loadEntry.LoadType == T_LOAD_TYPE.TRACTION_V1 ||
                    loadEntry.LoadType == T_LOAD_TYPE.TRACTION_V2;
        }
        /// <summary>
        /// These are the six train types that the factor filters keep at zero and that supply the
        /// factor in _makeTrainFactors. The trainloads test in SetCoeffsToCombinations lists the
        /// same six. Unloaded types are not included, so unloaded entries are dropped as soon as
        /// their factor is zero.
        /// </summary>
        static bool _isTrainEntry(T_LoadEntry loadEntry)
        {
            return loadEntry.LoadType == T_LOAD_TYPE.SW0_V1 ||
                    loadEntry.LoadType == T_LOAD_TYPE.SW0_V2 ||
                    loadEntry.LoadType == T_LOAD_TYPE.LM71_V1 ||
                    loadEntry.LoadType == T_LOAD_TYPE.LM71_V2 ||
                    loadEntry.LoadType == T_LOAD_TYPE.SW2_V1 ||
                    loadEntry.LoadType == T_LOAD_TYPE.SW2_V2;
        }

        /// <summary>
        /// Lookup for the third pass. A load whose name contains NAME_HANGER_PRESTRESS gets 1
        /// before its type is checked, the same rule as in the other two dispatchers. Only SLS_FREQ
        /// has a table, and any other type gives 0. name must not be null, because Contains is
        /// called on it.
        /// </summary>
        static double _getForTempLoadFactor(T_COMB_TYPE combType, T_LOAD_TYPE ltype, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) { return 1; }
            
            switch (combType)
            {
                case T_COMB_TYPE.SLS_FREQ:
                    return _getSLSFreqForTempLoadFactor(ltype);
            }

            return 0;
        }
        
        /// <summary>
        /// This table matches the quasi-permanent one except that TNEG takes psi1_Te. With the
        /// defaults, only G at 1.0 and TNEG at 0.6 keep non-zero factors, so this pass yields a
        /// combination of permanent load and negative temperature.
        /// </summary>
        static double _getSLSFreqForTempLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;

                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                    return yQ_SLS * psi2_UNLOADED;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.TRACTION_V1:
                    return yQ_SLS * psi2_LM71_v1;

                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.TRACTION_V2:
                    return yQ_SLS * psi2_LM71_v2;

                case T_LOAD_TYPE.SW0_V1:
                    return yQ_SLS * psi2_SW0_v1;

                case T_LOAD_TYPE.SW0_V2:
                    return yQ_SLS * psi2_SW0_v2;

                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                    return yQ_SLS * psi2_SW2;

                // In every table, derailment shares the nosing coefficient of the same psi set.
                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_SLS * psi2_NOSING;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS * psi2_W;

                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi2_Trot;

                case T_LOAD_TYPE.TNEG:
                    return yTe_SLS * psi1_Te;
            }

            return 0;
        }
        
        /// <summary>
        /// 1) Filters out duplicate combinations in the given combination list and adds the rest to a new list.
        /// 2) Checks whether a combination includes convoys, in which case additional convoy starting combinations are created
        /// </summary>
        /// <param name="newCombinations">Original combination list</param>
        /// <returns>New combination list</returns>
        static List<T_Combination> FilterAndSetAdditionalConvoyCombinations(List<T_Combination> newCombinations)
        {
            // Keeps the first of any combinations that T_Combination.Equals finds equal, and
            // appends the convoy variants of each kept combination right after it. _exists scans
            // the whole output, variants included, so the number of Equals calls grows with the
            // square of the output size.
            List<T_Combination> combinations = new List<T_Combination>();

            foreach (T_Combination combination in newCombinations)
            {
                if (!_exists(combination, combinations))
                {
                    combinations.Add(combination);

                    // A duplicate is skipped together with its variants, so each distinct convoy
                    // combination contributes exactly 12 combinations: itself plus 11 variants.
                    if (combination.LoadEntries.Any(le => le.LType == T_LOADCOMB_TYPE.MAX_MX)) combinations.AddRange(GenerateRemainingConvoyCombinations(combination));
                }
            }
            return combinations;
        }

        /// <summary>
        /// Builds 11 new combinations of the same type, one for each i from 2 to 12. In each, every
        /// MAX_MX entry gets the enum value with integer i and every other entry becomes NORMAL,
        /// while name, factor, category and load type are taken over. Example: [G NORMAL 1.45,
        /// LM71_V1 MAX_MX 1.45] gives eleven combinations with G NORMAL and LM71_V1 typed
        /// (T_LOADCOMB_TYPE)2 through (T_LOADCOMB_TYPE)12.
        /// </summary>
        static List<T_Combination> GenerateRemainingConvoyCombinations(T_Combination combination)
        {
            List<T_Combination> newCombinations = new List<T_Combination>();

            for (int i = 2; i <= 12; i++)
            {
                T_Combination newCombination = new T_Combination("comb ", combination.Type);
                // The constructor used here takes the coefficient explicitly, so the factor
                // already set by SetCoeffsToCombinations carries into every variant.
                newCombination.LoadEntries = combination.LoadEntries.Select(le => new T_LoadEntry(le.LoadNameRESX, le.LType == T_LOADCOMB_TYPE.MAX_MX ? (T_LOADCOMB_TYPE)i : T_LOADCOMB_TYPE.NORMAL, le.Coeff, le.LCategory, le.LoadType)).ToList();
                newCombinations.Add(newCombination);
            }
            return newCombinations;
        }
        
        /// <summary>
        /// First-pass lookup. The prestress name rule wins over the type, and then the combination
        /// type selects the table. Quasi-permanent ignores the inverted flag, and any other type,
        /// SLS_FAT included, gives 0.
        /// </summary>
        static double _getLoadFactor(T_COMB_TYPE ctype, T_LOAD_TYPE ltype, bool inverted, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) { return 1; }
            
            switch (ctype)
            {
                case T_COMB_TYPE.ULS:
                    return _getULSLoadFactor(ltype, inverted);
                case T_COMB_TYPE.SLS_CARA:
                    return _getSLSCaraLoadFactor(ltype, inverted);
                case T_COMB_TYPE.SLS_FREQ:
                    return _getSLSFreqLoadFactor(ltype, inverted);
                case T_COMB_TYPE.SLS_QP:
                    return _getSLSQPLoadFactor(ltype);
            }

            return 0;
        }
        /// <summary>
        /// Second-pass lookup. It has no quasi-permanent branch, which matches the caller skipping
        /// that pass for SLS_QP.
        /// </summary>
        static double _getInvertedLoadFactor(T_COMB_TYPE combType, T_LOAD_TYPE ltype, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) { return 1; }
            
            switch (combType)
            {
                case T_COMB_TYPE.ULS:
                    return _getULSInvertedLoadFactor(ltype);
                case T_COMB_TYPE.SLS_CARA:
                    return _getSLSCaraInvertedLoadFactor(ltype);
                case T_COMB_TYPE.SLS_FREQ:
                    return _getSLSFreqInvertedLoadFactor(ltype);
            }

            return 0;
        }

        /// <summary>
        /// Traffic, braking, traction, nosing, derailment, unloaded trains and Trot all take the
        /// full yQ_ULS. TNEG is not listed and gets 0, so negative temperature never enters a ULS
        /// combination.
        /// </summary>
        static double _getULSLoadFactor(T_LOAD_TYPE ltype, bool inverted)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_ULS;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.SW0_V1:
                case T_LOAD_TYPE.SW0_V2:
                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                case T_LOAD_TYPE.TRACTION_V1:
                case T_LOAD_TYPE.TRACTION_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_ULS;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    // Example with the defaults: wind gets 1.5 * 0.6 = 0.9 when Q entries share
                    // the combination, and 1.5 otherwise, as in the sans-wind combination.
                    return inverted ? yW_ULS * psi0_W : yW_ULS;

                case T_LOAD_TYPE.Trot:
                    return yQ_ULS;
            }

            return 0;
        }
        /// <summary>
        /// Trains, with their braking and traction, take the psi0 of their track, and wind takes
        /// the full yW_ULS. SW2 and its braking share psi0_SW2, which defaults to 0.0. In a
        /// combination whose only train is SW2, the train and braking entries are therefore zero,
        /// and _makeTrainFactors then also zeroes nosing and removes all of them.
        /// </summary>
        static double _getULSInvertedLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_ULS;

                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                    return yQ_ULS * psi0_UNLOADED;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.TRACTION_V1:
                    return yQ_ULS * psi0_LM71_v1;

                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.TRACTION_V2:
                    return yQ_ULS * psi0_LM71_v2;

                case T_LOAD_TYPE.SW0_V1:
                    return yQ_ULS * psi0_SW0_v1;

                case T_LOAD_TYPE.SW0_V2:
                    return yQ_ULS * psi0_SW0_v2;

                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                    return yQ_ULS * psi0_SW2;

                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_ULS * psi0_NOSING;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_ULS;

                case T_LOAD_TYPE.Trot:
                    return yQ_ULS * psi0_Trot;
            }
            return 0;
        }

        /// <summary>
        /// Same layout as the ULS table but with the SLS factors. With the defaults, every traffic
        /// entry gets 1.0 and wind gets 1.0, or 0.6 when Q entries are present. TNEG gets 0 here as
        /// well.
        /// </summary>
        static double _getSLSCaraLoadFactor(T_LOAD_TYPE ltype, bool inverted)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.SW0_V1:
                case T_LOAD_TYPE.SW0_V2:
                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                case T_LOAD_TYPE.TRACTION_V1:
                case T_LOAD_TYPE.TRACTION_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_SLS;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return inverted ? yW_SLS * psi0_W : yW_SLS;

                case T_LOAD_TYPE.Trot:
                    return yQ_SLS;
            }

            return 0;
        }
        /// <summary>
        /// Same layout as the inverted ULS table but with the SLS factors. With the defaults, LM71
        /// and SW0 get 0.8, SW2 gets 0.0 and wind gets 1.0.
        /// </summary>
        static double _getSLSCaraInvertedLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;

                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                    return yQ_SLS * psi0_UNLOADED;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.TRACTION_V1:
                    return yQ_SLS * psi0_LM71_v1;

                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.TRACTION_V2:
                    return yQ_SLS * psi0_LM71_v2;

                case T_LOAD_TYPE.SW0_V1:
                    return yQ_SLS * psi0_SW0_v1;

                case T_LOAD_TYPE.SW0_V2:
                    return yQ_SLS * psi0_SW0_v2;

                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                    return yQ_SLS * psi0_SW2;

                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_SLS * psi0_NOSING;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS;

                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi0_Trot;
            }

            return 0;
        }

        /// <summary>
        /// First frequent pass: traffic takes the psi1 of its track, so by default LM71_V1 gets 0.8
        /// and LM71_V2 gets 0.7, or 0.7 * 1.33 = 0.931 with alpha_lm71 = 1.33. Unloaded entries get
        /// psi1_UNLOADED = 0 and are dropped.
        /// </summary>
        static double _getSLSFreqLoadFactor(T_LOAD_TYPE ltype, bool inverted)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;

                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                    return yQ_SLS * psi1_UNLOADED;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.TRACTION_V1:
                    return yQ_SLS * psi1_LM71_v1;

                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.TRACTION_V2:
                    return yQ_SLS * psi1_LM71_v2;

                case T_LOAD_TYPE.SW0_V1:
                    return yQ_SLS * psi1_SW0_v1;

                case T_LOAD_TYPE.SW0_V2:
                    return yQ_SLS * psi1_SW0_v2;

                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                    return yQ_SLS * psi1_SW2;

                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_SLS * psi1_NOSING;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    // Wind uses psi2_W, 0.0 by default, when Q entries are present, and psi1_W,
                    // 0.2 by default, otherwise. With the defaults, wind therefore drops out of
                    // first-pass frequent train combinations and survives only in the inverted
                    // pass and the sans-wind combination.
                    return inverted ? yW_SLS * psi2_W : yW_SLS * psi1_W;

                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi1_Trot;

                case T_LOAD_TYPE.TNEG:
                    // Example with the defaults: [G, LM71_V1, TNEG] gives TNEG 1.0 * 0.5 = 0.5
                    // here, while the third pass gives it 0.6.
                    return inverted ? yTe_SLS * psi2_Te : yTe_SLS * psi1_Te;
            }

            return 0;
        }
        /// <summary>
        /// Traffic moves to psi2 and wind to psi1_W. With the defaults all traffic factors are 0,
        /// so for [G, LM71_V1, Wy_Avec] only G 1.0 and Wy_Avec 0.2 remain after _makeTrainFactors
        /// removes the zero train entry.
        /// </summary>
        static double _getSLSFreqInvertedLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;

                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                    return yQ_SLS * psi2_UNLOADED;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.TRACTION_V1:
                    return yQ_SLS * psi2_LM71_v1;

                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.TRACTION_V2:
                    return yQ_SLS * psi2_LM71_v2;

                case T_LOAD_TYPE.SW0_V1:
                    return yQ_SLS * psi2_SW0_v1;

                case T_LOAD_TYPE.SW0_V2:
                    return yQ_SLS * psi2_SW0_v2;

                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                    return yQ_SLS * psi2_SW2;

                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_SLS * psi2_NOSING;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS * psi1_W;

                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi2_Trot;

                case T_LOAD_TYPE.TNEG:
                    return yTe_SLS * psi2_Te;
            }

            return 0;
        }

        /// <summary>
        /// Every traffic, wind and Trot entry takes psi2, and TNEG is not listed, so it gets 0.
        /// With the defaults all of these are 0, so a quasi-permanent combination keeps only its G
        /// entries and any entry whose name contains NAME_HANGER_PRESTRESS.
        /// </summary>
        static double _getSLSQPLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;

                case T_LOAD_TYPE.UNLOADED_V1:
                case T_LOAD_TYPE.UNLOADED_V2:
                    return yQ_SLS * psi2_UNLOADED;

                case T_LOAD_TYPE.LM71_V1:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V1:
                case T_LOAD_TYPE.TRACTION_V1:
                    return yQ_SLS * psi2_LM71_v1;

                case T_LOAD_TYPE.LM71_V2:
                case T_LOAD_TYPE.BRAKING_LM71SW0_V2:
                case T_LOAD_TYPE.TRACTION_V2:
                    return yQ_SLS * psi2_LM71_v2;

                case T_LOAD_TYPE.SW0_V1:
                    return yQ_SLS * psi2_SW0_v1;

                case T_LOAD_TYPE.SW0_V2:
                    return yQ_SLS * psi2_SW0_v2;

                case T_LOAD_TYPE.SW2_V1:
                case T_LOAD_TYPE.SW2_V2:
                case T_LOAD_TYPE.BRAKING_SW2_V1:
                case T_LOAD_TYPE.BRAKING_SW2_V2:
                    return yQ_SLS * psi2_SW2;

                case T_LOAD_TYPE.NOSING_V1:
                case T_LOAD_TYPE.NOSING_V2:
                case T_LOAD_TYPE.DERAIL_LM71_V1:
                case T_LOAD_TYPE.DERAIL_LM71_V2:
                    return yQ_SLS * psi2_NOSING;

                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS * psi2_W;

                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi2_Trot;
            }

            return 0;
        }

        /// <summary>
        /// Linear search using T_Combination.Equals, so what counts as a duplicate is decided by
        /// that method.
        /// </summary>
        static bool _exists(T_Combination c, List<T_Combination> list)
        {
            foreach (T_Combination comb in list)
                if (comb.Equals(c))
                    return true;
            return false;
        }
        #region Eurocode partial factors for ULS
        /// <summary>
        /// ULS partial factor YG_ULS
        /// </summary>
        static double yG_ULS = 1.45;
        /// <summary>
        /// ULS partial factor YQ_ULS
        /// </summary>
        static double yQ_ULS = 1.45;
        /// <summary>
        /// ULS partial factor YW_ULS
        /// </summary>
        static double yW_ULS = 1.5;
        #endregion

        #region Eurocode partial factors for SLS
        /// <summary>
        /// SLS partial factor YG_SLS
        /// </summary>
        static double yG_SLS = 1.0;
        /// <summary>
        /// SLS partial factor YQ_SLS
        /// </summary>
        static double yQ_SLS = 1.0;
        /// <summary>
        /// SLS partial factor YW_SLS
        /// </summary>
        static double yW_SLS = 1.0;
        /// <summary>
        /// SLS partial factor YT_eSLS
        /// </summary>
        static double yTe_SLS = 1.0;
        #endregion

        #region Eurocode combination factors for ULS
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_LM71_v1 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_LM71_v2 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_SW0_v1 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_SW0_v2 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_HSLM_v1 = 1.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_HSLM_v2 = 1.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_SW2 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_UNLOADED = 1.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_NOSING = 1.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_W = 0.6;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_Trot = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi0_Te = 0.6;
        #endregion

        #region Eurocode combination factors for SLS-FREQ
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_LM71_v1 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_LM71_v2 = 0.7;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_SW0_v1 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_SW0_v2 = 0.7;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_HSLM_v1 = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_HSLM_v2 = 0.7;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_SW2 = 1.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_UNLOADED = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_NOSING = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_W = 0.2;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_Trot = 0.8;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi1_Te = 0.6;
        #endregion

        #region Eurocode combination factors for SLS-QP
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_LM71_v1 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_LM71_v2 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_SW0_v1 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_SW0_v2 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_HSLM_v1 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_HSLM_v2 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_SW2 = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_UNLOADED = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_NOSING = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_W = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_Trot = 0.0;
        /// <summary>
        /// Values of combination coeffs
        /// </summary>
        static double psi2_Te = 0.5;
        #endregion
        /// <summary>
        /// Defaults to false and keeps the last value assigned through Nog for every later
        /// GenerateRail_ULA call.
        /// </summary>
        static bool nog = false;
    }
}
