/*
 * Splits a road bridge cross-section into transverse strips and picks the widest carriageway
 * strip. _generatePortions measures positions from the deck centreline, with the deck edges at
 * -Bb/2 and Bb/2. It tags each strip as pavement, deck, or extra deck lying outside a footway.
 * _getDeckList keeps only the deck strips and _findMiddleDeck picks the widest of them; the bridge
 * overload of _findMiddleDeck runs these three steps in that order. _getPavementVal separately
 * returns a product of two load-data values.
 */
using System.Collections.Generic;

namespace BuildingApp.Structure.AM
{
    static class RoadLoadFactoryTools
    {
        /// <summary>
        /// Returns a new list holding the DECK strips in their original order; DECKEXTRA and
        /// PAVEMENT strips are dropped and the input list is left unchanged.
        /// </summary>
        internal static List<LenPortion> _getDeckList(List<LenPortion> list)
        {
            List<LenPortion> ret = new List<LenPortion>();
            foreach (var item in list)
            {
                if (item.port == PortType.DECK)
                    ret.Add(item);
            }
            return ret;
        }

        /// <summary>
        /// Strips are added in a fixed order: footways, outer deck strips, then inner deck and tram
        /// footways. Only strips with positive width are added, so zero or inverted widths produce
        /// no entry.
        /// </summary>
        internal static List<LenPortion> _generatePortions(BowStringApp.Struct.AM_RoadBridge bridge)
        {
            List<LenPortion> list = new List<LenPortion>();
            var data = bridge.CompositionData;
            double Bb = data.Bb;
            double fw_left_W = data.Load_data.Footway_left_width;
            double fw_left_excess = data.Load_data.Footway_left_overhang;
            double fw_right_W = data.Load_data.Footway_right_width;
            double fw_right_excess = data.Load_data.Footway_right_overhang;
            double tr_W = data.Load_data.Tram_voie_w;
            double t_W1 = data.Load_data.Tram_ped_w1;
            double t_W2 = data.Load_data.Tram_ped_w2;
            double t_X = data.Load_data.Tram_voie_pos;
            // Overhangs are measured outward from the deck edges, so a positive overhang puts a
            // footway partly beyond the deck and a negative one leaves a deck strip outside it.
            double start = -Bb / 2 - fw_left_excess;
            double end = start + fw_left_W;
            double pend = Bb / 2 + fw_right_excess;
            double pstar = pend - fw_right_W;
            double b1 = -Bb / 2;
            double b2 = Bb / 2;
            double s1 = 0;
            double s2 = 0;
            //Footway left (or deck)
            if (b1 > start)
            {
                // Clips the footway at the deck edge: with Bb 10, overhang 0.5 and width 2, start
                // is -5.5 and end is -3.5, so the pavement runs from -5 to -3.5.
                s1 = b1;
                s2 = end;
            }
            else
            {
                s1 = start;
                s2 = end;
            }
            if (s2 - s1 > 0)
            {
                list.Add(new LenPortion(s1, s2, PortType.PAVEMENT));
            }
            //Footway right (or deck)
            if (pend > b2)
            {
                // Same clipping on the right, where the footway end is cut back to Bb/2.
                s1 = pstar;
                s2 = b2;
            }
            else
            {
                s1 = pstar;
                s2 = pend;
            }
            if (s2 - s1 > 0)
            {
                list.Add(new LenPortion(s1, s2, PortType.PAVEMENT));
            }
            //Deck(s) external to the footways
            if (fw_left_excess < 0)
            {
                // With overhang -0.3 on a deck of width 10, start is -4.7, giving an extra strip
                // from -5 to -4.7.
                s1 = b1;
                s2 = start;
                if (s2 - s1 > 0)
                    list.Add(new LenPortion(s1, s2, PortType.DECKEXTRA));
            }
            if (fw_right_excess < 0)
            {
                s1 = pend;
                s2 = b2;
                if (s2 - s1 > 0)
                    list.Add(new LenPortion(s1, s2, PortType.DECKEXTRA));
            }
            //Deck(es) internal to the footways
            if (data.Load_data.Tram_exists == false)
            {
                // Without a tram, the whole gap between the two footways is one carriageway strip.
                s1 = end;
                s2 = pstar;
                if (s2 - s1 > 0)
                    list.Add(new LenPortion(s1, s2, PortType.DECK));

            }
            else
            {
                // Any Tram_ped value other than the three handled here adds no inner strip at all.
                if (data.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.OUTSIDE)
                {
                    double dt = 0, dft = 0;
                    // The track begins right at the left footway, a tram footway of width t_W2
                    // follows it, and the rest up to the right footway is deck; the track strip
                    // itself is added as no portion.
                    dt = end + tr_W;
                    dft = dt + t_W2;
                    s1 = dt; s2 = dft;
                    //Footway tram
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.PAVEMENT));
                    s1 = dft; s2 = pstar;
                    //road tram deck
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.DECK));
                }
                else if (data.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.INSIDE)
                {
                    double dt, dft;
                    // Mirror case: the track ends at the right footway, a tram footway of width
                    // t_W1 lies just left of it, and deck fills the span from the left footway to
                    // that tram footway.
                    dt = pstar - tr_W - t_W1;
                    dft = dt + t_W1;
                    s1 = dt; s2 = dft;
                    //Footway tram
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.PAVEMENT));
                    s1 = end; s2 = dt;
                    //road tram deck
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.DECK));

                }
                else if (data.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.BOTH)
                {
                    double dt1, dft1, dt2, dft2;
                    // The track is centred at t_X from the left deck edge, with a tram footway on
                    // each side. With Bb 10, t_X 5, track 2 and both footways 1, the footways span
                    // -2 to -1 and 1 to 2, leaving deck on both outer sides.
                    dt1 = b1 + t_X - tr_W / 2 - t_W1;
                    dft1 = dt1 + t_W1;
                    dt2 = dft1 + tr_W;
                    dft2 = dt2 + t_W2;
                    s1 = dt1; s2 = dft1;
                    //Footway tram
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.PAVEMENT));
                    s1 = dt2; s2 = dft2;
                    //Footway tram
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.PAVEMENT));
                    s1 = end; s2 = dt1;
                    //road tram deck
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.DECK));
                    s1 = dft2; s2 = pstar;
                    //road tram deck
                    if (s2 - s1 > 0)
                        list.Add(new LenPortion(s1, s2, PortType.DECK));

                }
            }
            return list;
        }
        /// <summary>
        /// Returns the strip with the largest width. The -1 seed makes the first item the initial
        /// pick, ties keep the earlier strip, and an empty list returns default(LenPortion).
        /// </summary>
        internal static LenPortion _findMiddleDeck(List<LenPortion> list, double B)
        {
            double longer = -1;
            var toret = default(LenPortion);
            foreach (var item in list)
            {
                double mid = (item.end - item.start) / 2;
                if (longer == -1)
                {
                    longer = mid;
                    toret = item;
                    continue;
                }
                if (longer < mid)
                {
                    longer = mid;
                    toret = item;
                }
            }
            return toret;
        }
        /// <summary>
        /// Multiplies Live_comb_coeff by Live_distr from the given load data.
        /// </summary>
        internal static double _getPavementVal(BowStringApp.Struct.BPRoad_LoadData load_data)
        {
            return load_data.Live_comb_coeff * load_data.Live_distr;
        }
        /// <summary>
        /// Runs generation, DECK filtering and selection in sequence, so DECKEXTRA and pavement
        /// strips are never candidates.
        /// </summary>
        internal static LenPortion _findMiddleDeck(BowStringApp.Struct.AM_RoadBridge bridge)
        {
            List<LenPortion> liste = _generatePortions(bridge);
            List<LenPortion> DeckList = _getDeckList(liste);
            return _findMiddleDeck(DeckList, bridge.CompositionData.Bb);
        }
    }
}
