/*
 * Builds lists of load combinations for footing checks from a list of loading cases, weighting
 * each case with safety and combination factors held in mutable static fields. Template
 * combinations are built first by GenerateFootCombinations or GenerateEulerCombinations, each
 * template listing which loading cases act together. SetCoeffsToCombinations then turns each
 * template into one to three factored combinations for a given combination type, leaving out
 * entries whose factor is not positive. FilterAndSetAdditionalConvoyCombinations finally removes
 * duplicates and, after each combination holding a convoy entry, appends copies for the further
 * convoy variants. Because the factors are static, a value set through the properties applies to
 * every later call until it is changed again.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Tool_CombinationGeneration
{


	/// <summary>
	/// Description of Tool_CombinGenFoot.
	/// </summary>
	public static class Tool_CombinGenFoot
	{

        #region Getters and setters

        /// <summary>
        /// Each property reads or writes its static field directly with no checks. A factor set to
        /// zero or below makes the lookups return a non-positive value, and SetCoeffsToCombinations
        /// then leaves that load out of every combination it builds.
        /// </summary>
        public static double YG_ULS { get => yG_ULS; set => yG_ULS = value; }

        public static double YQ_ULS { get => yQ_ULS; set => yQ_ULS = value; }

        public static double YW_ULS { get => yW_ULS; set => yW_ULS = value; }

        public static double YG_SLS { get => yG_SLS; set => yG_SLS = value; }

        public static double YQ_SLS { get => yQ_SLS; set => yQ_SLS = value; }

        public static double YW_SLS { get => yW_SLS; set => yW_SLS = value; }

        public static double YTe_SLS { get => yTe_SLS; set => yTe_SLS = value; }

        public static double Psi0_Q_SV { get => psi0_Q_SV; set => psi0_Q_SV = value; }

        public static double Psi0_Q_Trot { get => psi0_Q_Trot; set => psi0_Q_Trot = value; }

        public static double Psi0_W { get => psi0_W; set => psi0_W = value; }

        public static double Psi0_Te { get => psi0_Te; set => psi0_Te = value; }

        public static double Psi1_Q_SV { get => psi1_Q_SV; set => psi1_Q_SV = value; }

        public static double Psi1_Q_Trot { get => psi1_Q_Trot; set => psi1_Q_Trot = value; }

        public static double Psi1_W { get => psi1_W; set => psi1_W = value; }

        public static double Psi1_Te { get => psi1_Te; set => psi1_Te = value; }

        public static double Psi2_Q_SV { get => psi2_Q_SV; set => psi2_Q_SV = value; }

        public static double Psi2_Q_Trot { get => psi2_Q_Trot; set => psi2_Q_Trot = value; }

        public static double Psi2_W { get => psi2_W; set => psi2_W = value; }

        public static double Psi2_Te { get => psi2_Te; set => psi2_Te = value; }

        /// <summary>
        /// Write-only. The value stays in a static field and is passed to
        /// T_Combination.GenULACommon on every later GenerateFoot_ULA call.
        /// </summary>
        public static bool Nog { set => nog = value; }

        #endregion

        #region ULA Methods

        /// <summary>
        /// Defaults used by the ULS lookups are 1.35 on G and traffic (Q) loads and 1.50 on wind.
        /// The SLS ones are all 1.00.
        /// </summary>
        static double yG_ULS = 1.35;//'ΥG
        static double yQ_ULS = 1.35;//'ΥQ
        static double yW_ULS = 1.50;//'ΥW
        static double yG_SLS = 1.00;//'ΥG
        static double yQ_SLS = 1.00;//'ΥQ
        static double yW_SLS = 1.00;//'ΥW
        static double yTe_SLS = 1.00;//'ΥTE
        /// <summary>
        /// psi0 values appear in the ULS and SLS_CARA factors, psi1 in SLS_FREQ, and psi2 in SLS_QP
        /// and in the reduced entries of the SLS_FREQ variants. A psi2 of 0 for traffic and wind
        /// makes those entries drop out.
        /// </summary>
        static double psi0_Q_SV = 0.75;
        static double psi0_Q_Trot = 0.4;
        static double psi0_W = 0.6;// ' and "Ψ"
        static double psi0_Te = 0.6;//   'Te
        static double psi1_Q_SV = 0.75;
        static double psi1_Q_Trot = 0.4;
        static double psi1_W = 0.2;// ' and "Ψ"
        static double psi1_Te = 0.6;//'Te
        static double psi2_Q_SV = 0.0;//SV2
        static double psi2_Q_Trot = 0.0;//Trot
        static double psi2_W = 0.0;// and "Ψ"
        static double psi2_Te = 0.50;// 'Te
        static bool nog = false;
        /// <summary>
        /// Generation of combinations for ULA 
        /// </summary>
        static List<T_Combination> GenULACommon(List<T_LoadingCase> loads)
        {
            // Only the loads and the current nog flag are passed on. The factoring, de-duplication
            // and convoy expansion in this class are not applied on this path.
            return T_Combination.GenULACommon(loads, nog);
        }

        #endregion

        #region SLS Methods

        /// <summary>
        /// Generation of SLS combinations
        /// </summary>
        public static List<T_Combination> GenerateFoot_SLS(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            // Two template sets are built. The set without temperature (slsfreq false) feeds
            // SLS_CARA and SLS_QP, and the set that also adds TNEG cases feeds SLS_FREQ. Each pass
            // is de-duplicated on its own, so the result is all characteristic, then all frequent,
            // then all quasi-permanent combinations, and a combination can recur once per type.
            List<T_Combination> combinationTemplates = GenerateFootCombinations(loads, false);
            List<T_Combination> combinationTemplatesFrom = GenerateFootCombinations(loads, true);

            List<T_Combination> temp = SetCoeffsToCombinations(combinationTemplates, T_COMB_TYPE.SLS_CARA);
            combinations = FilterAndSetAdditionalConvoyCombinations(temp);

            temp = SetCoeffsToCombinations(combinationTemplatesFrom, T_COMB_TYPE.SLS_FREQ);
            temp = FilterAndSetAdditionalConvoyCombinations(temp);
            combinations.AddRange(temp);

            // Under SLS_QP with default factors, traffic and wind get psi2 = 0 and TNEG gets no
            // factor, so most templates shrink to their G entries alone. The filter then keeps one
            // of those equal copies.
            temp = SetCoeffsToCombinations(combinationTemplates, T_COMB_TYPE.SLS_QP);
            temp = FilterAndSetAdditionalConvoyCombinations(temp);
            combinations.AddRange(temp);
            return combinations;

        }
        #endregion

        #region ULS Methods
        /// <summary>
        /// Only the templates without temperature are used, so TNEG cases never enter. Each
        /// template holding both traffic and wind also yields an inverted combination; the G plus
        /// Sans wind template has no traffic and does not.
        /// </summary>
        public static List<T_Combination> GenerateFoot_ULS(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            List<T_Combination> combinationTemplates = GenerateFootCombinations(loads, false);

            List<T_Combination> temp = SetCoeffsToCombinations(combinationTemplates, T_COMB_TYPE.ULS);
            combinations = FilterAndSetAdditionalConvoyCombinations(temp);

            return combinations;

        }

        /// <summary>
        /// Returns whatever T_Combination.GenULACommon builds, with no further processing here.
        /// </summary>
        public static List<T_Combination> GenerateFoot_ULA(List<T_LoadingCase> loads)
        {
            return GenULACommon(loads);
        }
        #endregion

        #region Euler Methods

        /// <summary>
        /// Euler templates never contain wind, so none is inverted and each entry gets the plain
        /// ULS factor, for example 1.35 for G and for SV1 or SV2.
        /// </summary>
        public static List<T_Combination> GenerateEuler(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            List<T_Combination> combinationTemplates = GenerateEulerCombinations(loads);

            List<T_Combination> temp = SetCoeffsToCombinations(combinationTemplates, T_COMB_TYPE.ULS);
            combinations = FilterAndSetAdditionalConvoyCombinations(temp);
            return combinations;
        }
        /// <summary>
        /// Trace: loads G1, G2, SV1a, SV1b, SV2a give the templates [G1,G2], [G1,G2,SV1a],
        /// [G1,G2,SV1b] and [G1,G2,SV2a]. That is one template per traffic case, unlike the footing
        /// templates, which group them. With no G case, the G template is absent and the others
        /// start empty.
        /// </summary>
        static List<T_Combination> GenerateEulerCombinations(List<T_LoadingCase> loads)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            //'First create combinations with G
            combinations = generateCombination(combinations, new List<T_LoadEntry>(), loads, new List<T_LOAD_TYPE> { T_LOAD_TYPE.G });

            // preload is the G template's own entry list. Each new template copies its entries
            // into a fresh list, so adding traffic entries later does not change it.
            List<T_LoadEntry> preload = combinations.Count() > 0 ? combinations.First().LoadEntries : new List<T_LoadEntry>();

            //'Create only regular + SV1 combinations
            combinations = generateCombinationEuler(combinations, preload, loads, T_LOAD_TYPE.SV1);
            //'Create only regular + SV2 combinations

            combinations = generateCombinationEuler(combinations, preload, loads, T_LOAD_TYPE.SV2);

            return combinations;
        }
        /// <summary>
        /// Appends one template per loading case of the given type: a fresh list with the preload
        /// entries, followed by that case. The case is entered as NORMAL even when IsConvoy is set,
        /// so the added traffic entry never triggers convoy variants. Returns the same list it was
        /// given.
        /// </summary>
        static List<T_Combination> generateCombinationEuler(List<T_Combination> l, List<T_LoadEntry> preload, List<T_LoadingCase> loads, T_LOAD_TYPE load_type1)
        {
            List<T_LoadingCase> temp = loads.Where(load => load_type1.Equals(load.Ltype)).ToList();
            foreach (T_LoadingCase v in temp)
            {
                T_Combination c = new T_Combination("comb ");
                c.LoadEntries.AddRange(preload);

                LOADENTRY_CATEGORY a = _getLoadEntryCategory(v.Ltype);
                c.LoadEntries.Add(new T_LoadEntry(v.Name, T_LOADCOMB_TYPE.NORMAL, a, v.Ltype));
                l.Add(c);
            }

            return l;
        }

        #endregion

        #region Generic methods
        /// <summary>
        /// The G template is built first, and its entry list becomes the preload copied into every
        /// other template; the G-only template stays first in the result. Trot belongs to both
        /// traffic groups, so cases with Trot but no SV2 or BRAKING_ACCEL2 still yield a second
        /// group template holding G and Trot.
        /// </summary>
        static List<T_Combination> GenerateFootCombinations(List<T_LoadingCase> loads, bool slsfreq)
        {
            List<T_Combination> combinations = new List<T_Combination>();
            combinations = generateCombination(combinations, new List<T_LoadEntry>(), loads, new List<T_LOAD_TYPE> { T_LOAD_TYPE.G });

            List<T_LoadEntry> preload = combinations.Count() > 0 ? combinations.First().LoadEntries : new List<T_LoadEntry>();

            // Each inner list is one group: all cases of any listed type go into a single
            // template. So SV1, Trot and BRAKING_ACCEL1 always act together, and likewise the
            // second group.
            List<List<T_LOAD_TYPE>> methodList = new List<List<T_LOAD_TYPE>> {
                                            new List<T_LOAD_TYPE> { T_LOAD_TYPE.SV1, T_LOAD_TYPE.Trot, T_LOAD_TYPE.BRAKING_ACCEL1 },
                                            new List<T_LOAD_TYPE> { T_LOAD_TYPE.SV2, T_LOAD_TYPE.Trot, T_LOAD_TYPE.BRAKING_ACCEL2 }};

            List<List<T_LOAD_TYPE>> methodListWindAvec = new List<List<T_LOAD_TYPE>> { new List<T_LOAD_TYPE> { T_LOAD_TYPE.Wy_Avec, T_LOAD_TYPE.Wz_Avec } };
            List<List<T_LOAD_TYPE>> methodListTNeg = new List<List<T_LOAD_TYPE>> { new List<T_LOAD_TYPE> { T_LOAD_TYPE.TNEG } };

            List<T_Combination> temp1 = new List<T_Combination>();
            // temp1 gets up to two templates, one per traffic group that has at least one matching
            // case. Groups with none are skipped by generateCombination.
            foreach (List<T_LOAD_TYPE> methodLT in methodList) { temp1 = generateCombination(temp1, preload, loads, methodLT); }
            //'ΟΙ βασικοί συνδυασμοί

            List<T_Combination> temp2 = new List<T_Combination>();
            foreach (T_Combination comb in temp1)
            {
                // Each traffic template is extended with every Avec wind case. temp2 has as many
                // templates as temp1 when such a case exists and is empty otherwise.
                foreach (List<T_LOAD_TYPE> methodLT in methodListWindAvec) { temp2 = generateCombination(temp2, comb.LoadEntries, loads, methodLT); }
            }
            //'οι βασικοί συνδυασμοί + wind Avec

            List<T_Combination> temp2TNeg = new List<T_Combination>();
            // Traffic templates with TNEG added, and below, traffic plus Avec wind plus TNEG. Both
            // sets are kept only when slsfreq is set.
            foreach (T_Combination comb in temp1)
            {
                foreach (List<T_LOAD_TYPE> methodLT in methodListTNeg) { temp2TNeg = generateCombination(temp2TNeg, comb.LoadEntries, loads, methodLT); }
            }
            //'οι βασικοί συνδυασμοί + Tempneg

            List<T_Combination> temp3 = new List<T_Combination>();
            foreach (T_Combination comb in temp2)
            {
                foreach (List<T_LOAD_TYPE> methodLT in methodListTNeg) { temp3 = generateCombination(temp3, comb.LoadEntries, loads, methodLT); }
            }
            //'οι βασικοί συνδυασμοί + wind Avec + Tempneg        

            combinations.AddRange(temp1);
            combinations.AddRange(temp2);
            if (slsfreq)
            {
                combinations.AddRange(temp2TNeg);
                combinations.AddRange(temp3);
            }

            //'οι βασικοί συνδυασμοί + wind Sans

            combinations = generateCombination(combinations, preload, loads, new List<T_LOAD_TYPE> { T_LOAD_TYPE.Wy_Sans, T_LOAD_TYPE.Wz_Sans });

            return combinations;

        }
        /// <summary>
        /// Puts every case whose type is in load_types into one new template, after a copy of the
        /// preload entries. Convoy cases are marked MAX_MX so the later filter expands them. When
        /// no case matches, no empty template is added. The list passed in is also the list
        /// returned.
        /// </summary>
        static List<T_Combination> generateCombination(List<T_Combination> l, List<T_LoadEntry> preload, List<T_LoadingCase> loads, List<T_LOAD_TYPE> load_types)
        {
            List<T_LoadingCase> temp = loads.Where(load => load_types.Contains(load.Ltype)).ToList();
            if (temp.Count > 0)
            {
                T_Combination c = new T_Combination("comb ");
                c.LoadEntries.AddRange(preload);

                foreach (T_LoadingCase v in temp)
                {
                    T_LOADCOMB_TYPE a = v.IsConvoy ? T_LOADCOMB_TYPE.MAX_MX : T_LOADCOMB_TYPE.NORMAL;
                    LOADENTRY_CATEGORY b = _getLoadEntryCategory(v.Ltype);
                    c.LoadEntries.Add(new T_LoadEntry(v.Name, a, b, v.Ltype));
                }
                l.Add(c);
            }

            return l;
        }
        /// <summary>
        /// Create new combinations depending on combination type
        /// </summary>
        static List<T_Combination> SetCoeffsToCombinations(List<T_Combination> combinations, T_COMB_TYPE ctype)
        {
            // inverted is set when a template holds a traffic (Q) entry together with wind or TE.
            // The inverted combination is added only for traffic with wind, and the temperature
            // combination only for traffic with TE under SLS_FREQ.
            List<T_Combination> newCombinations = new List<T_Combination>();
            foreach (T_Combination c in combinations)
            {
                bool isCDependent = c.LoadEntries.Any(loadEntry => loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.Q));
                bool isWDependent = c.LoadEntries.Any(loadEntry => loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.W));
                bool isTEDependent = c.LoadEntries.Any(loadEntry => loadEntry.LCategory.Equals(LOADENTRY_CATEGORY.ΤΕ));
                // Example, ULS template G+SV1+Wy_Avec: inverted is true. The normal combination
                // gets 1.35, 1.35 and 1.5×0.6 = 0.9; the inverted one below gets 1.35, 1.35×0.75 =
                // 1.0125 and 1.5.
                bool inverted = isCDependent && (isTEDependent | isWDependent);
                bool isWinverted = isWDependent && isCDependent;
                bool isTinverted = isTEDependent && isCDependent;
                T_Combination newC = new T_Combination("comb ", ctype);
                double lfactor;
                foreach (T_LoadEntry le in c.LoadEntries)
                {
                    //'The normal combination
                    lfactor = _getLoadFactor(ctype, le.LoadType, inverted, le.LoadNameRESX);
                    // Entries with a factor of 0 are left out, so a combination can hold fewer
                    // entries than its template, or none. It is still added.
                    if (lfactor > 0)
                    {
                        newC.LoadEntries.Add(new T_LoadEntry(le, lfactor));
                    }
                }
                newCombinations.Add(newC);

                // Skipped for SLS_QP, where _getInvertedLoadFactor gives 0 for every entry except
                // names caught by the prestress rule.
                if (!(ctype == T_COMB_TYPE.SLS_QP) & isWinverted)
                {
                    //'The inverted combination
                    newC = new T_Combination("comb ", ctype);
                    foreach (T_LoadEntry le in c.LoadEntries)
                    {
                        double lfactorInv;
                        lfactorInv = _getInvertedLoadFactor(ctype, le.LoadType, le.LoadNameRESX);
                        if (lfactorInv > 0)
                        {
                            newC.LoadEntries.Add(new T_LoadEntry(le, lfactorInv));
                        }
                    }
                    newCombinations.Add(newC);
                }

                // Example, SLS_FREQ template G+SV1+TNEG: the normal combination has G 1, SV1 0.75
                // and TNEG 0.5. This extra one keeps G 1 and TNEG 1×0.6 = 0.6, while SV1 at psi2 =
                // 0 is dropped.
                if (ctype == T_COMB_TYPE.SLS_FREQ & isTinverted)
                {
                    //'The For Temperature combination
                    newC = new T_Combination("comb ", ctype);
                    foreach (T_LoadEntry le in c.LoadEntries)
                    {
                        double lfactorfortemp;
                        lfactorfortemp = _getForTempLoadFactor(ctype, le.LoadType, le.LoadNameRESX);
                        if (lfactorfortemp > 0)
                        {
                            newC.LoadEntries.Add(new T_LoadEntry(le, lfactorfortemp));
                        }
                    }
                    newCombinations.Add(newC);
                }
            }
            return newCombinations;
        }

        /// <summary>
        /// Highest convoy index. GenerateRemainingConvoyCombinations makes variants 2 through this
        /// value, which is 11 per convoy combination.
        /// </summary>
        const int _maxCV = 12;
        static List<T_Combination> FilterAndSetAdditionalConvoyCombinations(List<T_Combination> newCombinations)
        {

            List<T_Combination> filteredCombs = new List<T_Combination>();
            // Keeps the first of each group of equal combinations in input order, as judged by
            // T_Combination.Equals. A kept combination with a MAX_MX entry is followed at once by
            // its variants. These are added without the duplicate check, but later input
            // combinations are checked against them.
            foreach (T_Combination newC in newCombinations)
            {
                if (!_exists(newC, filteredCombs))
                {
                    filteredCombs.Add(newC);
                    if (newC.LoadEntries.Any(le => le.LType == T_LOADCOMB_TYPE.MAX_MX))
                    {
                        filteredCombs.AddRange(GenerateRemainingConvoyCombinations(newC));
                    }
                }
            }
            return filteredCombs;
        }
        static List<T_Combination> GenerateRemainingConvoyCombinations(T_Combination combination)
        {
            List<T_Combination> combinations = new List<T_Combination>();

            // For i = 2 to 12, builds a copy with the same type, names, coefficients, categories
            // and load types. Each MAX_MX entry takes the enum value i, and every other entry
            // takes the enum value 0.
            for (int i = 2; i <= _maxCV; i++)
            {
                T_Combination comb = new T_Combination("comb ", combination.Type);
                comb.LoadEntries = combination.LoadEntries.Select(le => new T_LoadEntry(le.LoadNameRESX, (le.LType == T_LOADCOMB_TYPE.MAX_MX) ? (T_LOADCOMB_TYPE)i : 0, le.Coeff, le.LCategory, le.LoadType)).ToList();
                combinations.Add(comb);
            }
            return combinations;

        }
        #endregion

        #region Internal methods


        /// <summary>
        ///  'Ανάλογα τον τύπο της τυχαίας φόρτισης επιστέφει τον συντελεστή που πολλαπλασιάζει την κάθε φόρτιση
        /// </summary>
        static double _getLoadFactor(T_COMB_TYPE ctype, T_LOAD_TYPE lcat, bool inverted, string name)
        {
            // Any entry whose name contains this text keeps a factor of 1.0 in every combination
            // type, before the per-type lookup. The inverted and temperature lookups apply the
            // same rule, and unknown combination types give 0.
            if (name.Contains("NAME_HANGER_PRESTRESS")) { return 1.0; }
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
                    return 0.0;
            }
        }
        /// <summary>
        /// Only ULS, SLS_CARA and SLS_FREQ have inverted factors. For other types every entry
        /// except the name case above gets 0 and is dropped.
        /// </summary>
        static double _getInvertedLoadFactor(T_COMB_TYPE combType, T_LOAD_TYPE lcat, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) { return 1.0; }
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
        /// Only SLS_FREQ has a temperature variant. Other types give 0 except for the name case
        /// above.
        /// </summary>
        static double _getForTempLoadFactor(T_COMB_TYPE combType, T_LOAD_TYPE lcat, string name)
        {
            if (name.Contains("NAME_HANGER_PRESTRESS")) { return 1.0; }
            switch (combType)
            {
                case T_COMB_TYPE.SLS_FREQ:
                    return _getSLSFreqForTempLoadFactor(lcat);
            }
            return 0.0;
        }
        /// <summary>
        /// Traffic cases, Trot included, take the ULS Q factor. Wind drops to psi0 when inverted
        /// (1.5 × 0.6 = 0.9). TNEG and any other type fall to 0, so they never appear in a ULS
        /// combination.
        /// </summary>
        static double _getULSLoadFactor(T_LOAD_TYPE lcat, bool inverted)
        {
            switch (lcat)
            {
                case T_LOAD_TYPE.G:
                    return yG_ULS;//'1.35
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_ULS;//'1.35
                case T_LOAD_TYPE.Trot:
                    return yQ_ULS;//  '1.35
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    if (inverted)
                    {
                        return yW_ULS * psi0_W;//'1.5*0.6
                    }
                    else
                    {
                        return yW_ULS;// '1.5
                    }
                default:
                    return 0;
            }
        }
        /// <summary>
        /// In the inverted ULS combination the roles swap: traffic is reduced by psi0 (1.35 × 0.75
        /// = 1.0125 for SV, 1.35 × 0.4 = 0.54 for Trot), and wind keeps its full 1.5.
        /// </summary>
        static double _getULSInvertedLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_ULS;//'1.35
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_ULS * psi0_Q_SV;//' 1.35*0.75
                case T_LOAD_TYPE.Trot:
                    return yQ_ULS * psi0_Q_Trot;//'1.35*0.4
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_ULS;// '1.5
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Follows the ULS lookup but with SLS factors. TNEG is not listed, so characteristic
        /// combinations carry no temperature entry.
        /// </summary>
        static double _getSLSCaraLoadFactor(T_LOAD_TYPE lcat, bool inverted)
        {
            switch (lcat)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;// '1
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_SLS;//'1
                case T_LOAD_TYPE.Trot:
                    // The SLS γQ is used here, giving 1 × 0.4 = 0.4, while the other
                    // characteristic traffic loads use 1.
                    return yQ_SLS * psi0_Q_Trot;//'1*0.4
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    if (inverted)
                    {
                        return yW_SLS * psi0_W;//'1*0.6
                    }
                    else
                    {
                        return yW_SLS;// '1
                    }
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// In the inverted characteristic combination, SV and braking drop to 1 × 0.75 = 0.75, Trot
        /// stays at 0.4, and wind is full at 1.
        /// </summary>
        static double _getSLSCaraInvertedLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;// '1
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_SLS * psi0_Q_SV;//' 1*0.75
                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi0_Q_Trot;//'1*0.4
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS;// '1
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Frequent values are SV and braking 0.75 and Trot 0.4. TNEG is 0.6, or 0.5 when the
        /// template holds traffic. Wind is 0.2, or 0 with traffic present, so that wind entry drops
        /// out.
        /// </summary>
        static double _getSLSFreqLoadFactor(T_LOAD_TYPE ltype, bool inverted)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;//'1
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_SLS * psi1_Q_SV;
                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi1_Q_Trot;
                case T_LOAD_TYPE.TNEG:
                    if (inverted)
                    {
                        return yTe_SLS * psi2_Te;
                    }
                    else
                    {
                        return yTe_SLS * psi1_Te;
                    }
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    if (inverted)
                    {
                        return yW_SLS * psi2_W;// '1.00 * 0.0
                    }
                    else
                    {
                        return yW_SLS * psi1_W;// '1.00 * 0.2
                    }
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// This is the inverted frequent combination for traffic with wind. By default traffic at
        /// psi2 = 0 drops out, wind rises to 0.2 and TNEG takes 0.5, leaving G, wind and any
        /// temperature case.
        /// </summary>
        static double _getSLSFreqInvertedLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;//'1
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_SLS * psi2_Q_SV;
                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi2_Q_Trot;
                case T_LOAD_TYPE.TNEG:
                    return yTe_SLS * psi2_Te;
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS * psi1_W;// '1.00 * 0.2
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// In the temperature-led frequent combination, TNEG takes the SLS Q factor times psi1_Te,
        /// 1 × 0.6 = 0.6. Traffic and wind fall to psi2, 0 by default.
        /// </summary>
        static double _getSLSFreqForTempLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;//'1
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_SLS * psi2_Q_SV;
                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi2_Q_Trot;
                case T_LOAD_TYPE.TNEG:
                    return yQ_SLS * psi1_Te;
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS * psi2_W;// '1.00 * 0.0
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Traffic and wind use psi2 (0 by default), and TNEG is not listed. So by default only G
        /// entries remain, plus any names caught by the rule in _getLoadFactor.
        /// </summary>
        static double _getSLSQPLoadFactor(T_LOAD_TYPE ltype)
        {
            switch (ltype)
            {
                case T_LOAD_TYPE.G:
                    return yG_SLS;//'1
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return yQ_SLS * psi2_Q_SV;
                case T_LOAD_TYPE.Trot:
                    return yQ_SLS * psi2_Q_Trot;
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return yW_SLS * psi2_W;// '1.00 * 0.0
                default:
                    return 0.0;
            }
        }


        /// <summary>
        /// ' Αντιστοίχηση των τύπων φόρτισης ανα κατηγορία συντελεστή [W, Q, G, ΤΕ]
        /// </summary>
        static LOADENTRY_CATEGORY _getLoadEntryCategory(T_LOAD_TYPE ltype)
        {
            // Unlisted types, G among them, fall to category G. SetCoeffsToCombinations reads
            // these categories to decide which inverted variants to build.
            switch (ltype)
            {
                case T_LOAD_TYPE.Wy_Avec:
                case T_LOAD_TYPE.Wz_Avec:
                case T_LOAD_TYPE.Wy_Sans:
                case T_LOAD_TYPE.Wz_Sans:
                    return LOADENTRY_CATEGORY.W;
                case T_LOAD_TYPE.Trot:
                case T_LOAD_TYPE.BRAKING_ACCEL1:
                case T_LOAD_TYPE.BRAKING_ACCEL2:
                case T_LOAD_TYPE.SV1:
                case T_LOAD_TYPE.SV2:
                    return LOADENTRY_CATEGORY.Q;
                case T_LOAD_TYPE.TNEG:
                    return LOADENTRY_CATEGORY.ΤΕ;
                default:
                    return LOADENTRY_CATEGORY.G;
            }
        }


        /// <summary>
        /// ' Λίστα με όλα τα G με συντελεστή 1 για κάθε έναν
        /// </summary>
        static List<T_LoadEntry> _getGList(List<T_LoadingCase> loads)
        {
            // Each G case becomes a NORMAL entry with coefficient 1, in the order of the input
            // list.
            LOADENTRY_CATEGORY lcat = LOADENTRY_CATEGORY.G;
            return loads.Where(l => l.Ltype == T_LOAD_TYPE.G).Select(l => new T_LoadEntry(l.Name, T_LOADCOMB_TYPE.NORMAL, 1, lcat, T_LOAD_TYPE.G)).ToList();
        }

        /// <summary>
        /// Checks whether an equal combination is already in the list
        /// </summary>
        static bool _exists(T_Combination c, List<T_Combination> list)
        {
            // Linear scan, so filtering n combinations takes Equals calls growing with the square
            // of n.
            foreach (var c1 in list) if (c1.Equals(c)) return true;
            return false;
        }
        #endregion


    }
}
