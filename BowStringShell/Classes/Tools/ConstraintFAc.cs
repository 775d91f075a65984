/*
 * Assigns end-node constraints to the hangers, braces and cross beams of a bridge, based on the
 * composition's constraint settings. _Gen is the entry point. Each hanger gets a six-component
 * constraint whose last two flags come from the settings, and each brace uses the BrRestr setting
 * at both ends. Cross beams are fixed or pinned according to the Bhinge pattern. For patterned
 * layouts, _getBeamAtTies locates end cross beams that share a node with the ties, and _getMidIdx
 * finds the beam nearest the middle of the remaining range. _addConstraints then writes the same
 * constraint type to both ends of each beam.
 */
using System;
using BasicEnums;
using BowStringApp.Struct;
using CCES_BasicStructuralElements;
using DalsaRo;

namespace BowStringShell.Classes.Tools
{
    internal static class ConstraintFAc
    {
        internal static void _Gen(AM_Bridge bridge)
        {
            // The as-cast assumes Composition_data is a CommonComposition_Data; every setting
            // below is read from its Constraint_ecce_Data.
            BowStringApp.Struct.CommonComposition_Data _com = bridge.Composition_data as BowStringApp.Struct.CommonComposition_Data;
            bool _h_ry = _com.Constraint_ecce_Data.Restraint_hang_to_tie_Ry;
            bool _h_rz = _com.Constraint_ecce_Data.Restraint_hang_to_tie_Rz;
            bool _c_ry = _com.Constraint_ecce_Data.Restraint_hang_to_arch_Ry;
            bool _c_rz = _com.Constraint_ecce_Data.Restraint_hang_to_arvh_Rz;
            // Наложение связей на подвеску
            for (int i = 0; i < bridge.Hangers.NumberOfChildren; i++)
            {
                // Each hanger end gets its own new Constraint. The first four components are
                // always restrained and only the last two follow the settings: the start node uses
                // the hang_to_tie flags and the end node the hang_to_arch flags.
                Hanger h = (Hanger)bridge.Hangers[i];
                // Условия у начального узла подвесок)
                Constraint c1 = CCES_BasicStructuralElements.Constraint.GenerateConstraint(true, true, true, true, _h_ry, _h_rz); // ну тут что поделать - просто заведомо несредненные коэффициенты
                // Условия у конечного узла подвесок 
                Constraint c2 = CCES_BasicStructuralElements.Constraint.GenerateConstraint(true, true, true, true, _c_ry, _c_rz);
                // установка их на концы подвесок
                h.SetConstraintOnStartNode(c1);
                h.SetConstraintOnEndNode(c2);
            }

            // Наложение связей на раскосы
            for (int i = 0; i < bridge.Braces.NumberOfChildren; i++)
            {
                // Both brace ends receive separately generated constraints built from the same
                // BrRestr value, so a brace is restrained identically at each end.
                Brace h = (Brace)bridge.Braces[i];
                // Условия у начального узла раскосов
                Constraint c1 = CCES_BasicStructuralElements.Constraint.GenerateConstraint(_com.Constraint_ecce_Data.BrRestr); // ну тут что поделать - просто заведомо несредненные коэффициенты
                // Условия у конечного узла раскосов 
                Constraint c2= CCES_BasicStructuralElements.Constraint.GenerateConstraint(_com.Constraint_ecce_Data.BrRestr);
                // установка их на концы раскосов
                h.SetConstraintOnStartNode(c1);
                h.SetConstraintOnEndNode(c2);
            }

            // Наложение связей на поперечные балки
            BP_BHINGE_TYPE bt = _com.Constraint_ecce_Data.Bhinge;
            // BH_0 fixes every cross beam at both ends; any other Bhinge value goes through the
            // mixed fixed and pinned layout below.
            if (bt == BP_BHINGE_TYPE.BH_0)
            {
                // НЕТ ШАРНИРОВ - все жесткие соединения
                for (int i = 0; i < bridge.CrossBeams.NumberOfChildren; i++)
                {
                    CrossBeam h = bridge.CrossBeams[i] as CrossBeam;
                    _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                }
            }
            else
            {
                // на этот момент ТЕХНОЛОГИЧЕСКИ для поперечных балок необходимо установить жесткие соединения
                // 2-я и предпоследняя
                // относительно поперечных балок - нужно узнать позиции поперечных балок 
                int number = bridge.CrossBeams.NumberOfChildren; // общее количество поперечных балок
                // start_idx and end_idx bound the range that is laid out centre-outwards. Beams 0
                // and 1 are outside it because they are always fixed just below, so at least two
                // cross beams must exist.
                int start_idx = 2;
                int end_idx = number-1;
                CrossBeam h = bridge.CrossBeams[0] as CrossBeam; _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                h = bridge.CrossBeams[1] as CrossBeam; _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                


                // End cross beams are searched for only when Ab is non-zero; each one found
                // narrows the patterned range to the beams strictly inside it.
                if (_com.Ab != 0)
                {
                    // если есть концевые поперечные балки - то определяем их индексы
                    int end_cs1_idx = -1;
                    int end_cs2_idx = -1;
                    CrossBeam cross_last = _getBeamAtTies(bridge, true, out end_cs1_idx);
                    CrossBeam cross_first = _getBeamAtTies(bridge, false, out end_cs2_idx);

                    if (cross_last != null)
                        _addConstraints(cross_last, CONSTRAINT_TYPE.FIXED);
                    if (cross_first != null)
                        _addConstraints(cross_first, CONSTRAINT_TYPE.FIXED);

                    // Beams from index 2 up to the start-side end beam are pinned, and the
                    // patterned range then begins just after it. For example, end_cs1_idx = 5 pins
                    // beams 2, 3 and 4 and sets start_idx to 6.
                    if (end_cs1_idx != -1)
                    {
                        // если есть крайние поперечные балки - то индекс начала чисто для жесткий соединений
                        for (int i = 2; i < end_cs1_idx; i++)
                        {
                            _addConstraints(bridge.CrossBeams[i] as CrossBeam, CONSTRAINT_TYPE.PINNED);
                        }
                        start_idx = end_cs1_idx + 1;
                    }

                    // The far side works the same way. With 20 beams and end_cs2_idx = 16, beams
                    // 17 to 19 are pinned and end_idx becomes 15.
                    if (end_cs2_idx != -1)
                    {
                        // если есть крайние поперечных балки - то индекс окончания для жестких соединений
                        for (int i = end_cs2_idx + 1; i <= end_idx; i++)
                        {
                            _addConstraints(bridge.CrossBeams[i] as CrossBeam, CONSTRAINT_TYPE.PINNED);
                        }
                        end_idx = end_cs2_idx-1;
                    }
                }

                // переходим к построению поперечных балок по принципу: около центра - жесткие соединения, дальше балки с шарнирами на концах

                // поиск серединной балки
                int min_i = -1;
                int count = 0;

                _getMidIdx(bridge, start_idx, end_idx, out min_i, out count);
                // min_i stays -1 for an empty range or one whose X span is zero or negative. In
                // that case _Gen returns and the beams in that range get no constraints.
                if (min_i == -1) return;
                // min_i is relative to start_idx, so it is shifted back to an absolute index into
                // CrossBeams.
                int mid_idx = min_i + start_idx; // индекс серединной

                // СЕРЕДИННАЯ БАЛКА ИЛИ ДВЕ ПОДРЯД
                h = bridge.CrossBeams[mid_idx] as CrossBeam; _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                int mid_left = mid_idx - 1;
                int mid_right = mid_idx + 1;
                // When two beams tie for nearest to the middle, they are taken to be mid_idx and
                // mid_idx + 1. Both are fixed and the right side starts after the pair.
                if (count == 2)
                {
                    h = bridge.CrossBeams[mid_idx + 1] as CrossBeam; _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                    mid_right = mid_idx + 2;
                }

                // BH_23 groups beams in threes; every other non-BH_0 value groups them in twos.
                int step = bt == BP_BHINGE_TYPE.BH_23 ? 3 : 2;
                
                int length = mid_left - start_idx+1;
                // length / step is integer division, so pesten is the largest multiple of step
                // that fits on this side. Beams counted beyond it are fixed.
                int pesten = Convert.ToInt32(length / step)*step;
                // inc_idx counts beams outwards from the centre, starting at 1 next to the middle
                // beam.
                int inc_idx = 1;
                // левая часть
                for (int i = mid_left; i >= start_idx; i--)
                {
                    h = bridge.CrossBeams[i] as CrossBeam;
                    // Within each full group the last beam is fixed and the rest pinned. For
                    // example, BH_12 with 5 beams on this side gives pesten 4: counts 1 and 3 are
                    // pinned, 2 and 4 fixed, and 5 fixed as a leftover. For any value other than
                    // BH_12 or BH_23 the modulo test never holds, so every beam up to pesten is
                    // pinned.
                    if ((bt == BP_BHINGE_TYPE.BH_12 && inc_idx % 2 == 0) || (bt == BP_BHINGE_TYPE.BH_23 && inc_idx % 3 == 0))
                        // жесткая
                        _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                    else
                        if (inc_idx <= pesten)
                            _addConstraints(h, CONSTRAINT_TYPE.PINNED);
                        else _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                    
                    inc_idx++;
                }
                // The right side repeats the rule from mid_right out to end_idx. For example,
                // BH_23 with 7 beams gives pesten 6: counts 1, 2, 4 and 5 are pinned, while 3, 6
                // and 7 are fixed.
                length = end_idx - mid_right + 1;
                pesten = Convert.ToInt32(length / step) * step;

                inc_idx = 1;
                // правая часть
                for (int i = mid_right; i <= end_idx; i++)
                {
                    h = bridge.CrossBeams[i] as CrossBeam;
                    if ((bt == BP_BHINGE_TYPE.BH_12 && inc_idx % 2 == 0) || (bt == BP_BHINGE_TYPE.BH_23 && inc_idx % 3 == 0))
                        // жесткая
                        _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                    else
                        if (inc_idx <= pesten)
                            _addConstraints(h, CONSTRAINT_TYPE.PINNED);
                        else _addConstraints(h, CONSTRAINT_TYPE.FIXED);
                    inc_idx++;
                }

            }
        }

        /// <summary>
        /// Finds the beam in CrossBeams[stard_idx..end_idx] whose line-midpoint X is closest to
        /// halfway between the first and last beam's X. min_i is returned relative to stard_idx.
        /// count is 1, or more when later beams are exactly as close.
        /// </summary>
        private static void _getMidIdx(AM_Bridge bridge, int stard_idx, int end_idx,out int min_i, out int count)
        {
            min_i = -1;
            count = 0;
            int length = end_idx - stard_idx+1 ;
            if (length < 1) return;
            // посчитаем массив Х-координат
            double[] xs = new double[length];
            int t_count = 0;
            for (int i = stard_idx; i <= end_idx; i++)
            {
                CrossBeam h = bridge.CrossBeams[i] as CrossBeam;
                xs[t_count++] = h.Line.GetMiddle().X;
            }
            // The span is taken from the first and last entries, so X is expected to increase with
            // index. For example, xs = 0, 10, 20, 30 gives middle_point 15: distance 5 is first
            // met at i = 1, and i = 2 at the same distance makes count 2.
            double middle_tangyn = xs[length - 1] - xs[0];
            double middle_point = xs[0] + middle_tangyn / 2;
            // Starting min_delt at twice a positive span lets the first beam win the strict
            // comparison. With a zero span nothing is strictly smaller, so min_i stays -1.
            double min_delt = 2 * middle_tangyn;
            for (int i = 0; i <= length-1; i++)
                if (Math.Abs(middle_point - xs[i]) < min_delt)
                {
                    min_delt = Math.Abs(middle_point - xs[i]);
                    min_i = i;
                    count = 1;
                }
                else if
                    (Math.Abs(middle_point - xs[i]) == min_delt)
                    count = count+1;
        }

        /// <summary>
        /// Scans cross beams from index 2 onward and returns the first whose start node is the
        /// first tie's node or whose end node is the second tie's node, but not both. With start
        /// true the ties' start nodes are used, otherwise their end nodes. Returns null with idx -1
        /// when nothing matches; Ties must hold at least two entries.
        /// </summary>
        private static BowStringApp.Struct.CrossBeam _getBeamAtTies(AM_Bridge bridge, bool start, out int idx)
        {
            idx = -1;
            Tie tie1 = bridge.Ties[0] as Tie;
            Tie tie2 = bridge.Ties[1] as Tie;
            IPoint pth1 = tie1.Line.SNode; // paths
            IPoint pth2 = tie2.Line.SNode;
            if (start == false)
            {
                pth1 = tie1.Line.ENode; // paths
                pth2 = tie2.Line.ENode;
            }
            for (int i = 2; i <= bridge.CrossBeams.NumberOfChildren-1; i++)
            {
                CrossBeam cb = bridge.CrossBeams[i] as CrossBeam;
                if ((cb.Line.SNode == pth1 && cb.Line.ENode != pth2) || (cb.Line.SNode != pth1 && cb.Line.ENode == pth2))
                {
                    idx = i;
                    return cb;
                }
            }
            return null;
        }

        /// <summary>
        /// Generates a separate constraint of the given type for each end, so the start and end
        /// nodes each get their own instance.
        /// </summary>
        private static void _addConstraints(CrossBeam beam, CONSTRAINT_TYPE t)
        {
            beam.SetConstraintOnStartNode(CCES_BasicStructuralElements.Constraint.GenerateConstraint(t));
            beam.SetConstraintOnEndNode(CCES_BasicStructuralElements.Constraint.GenerateConstraint(t));
        }
    }
}
