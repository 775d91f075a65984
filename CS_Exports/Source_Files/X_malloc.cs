/*
 * Finds beams by number and removes single loads from the model, keeping the total load counts and
 * the per-case, per-type counters in step with the lists. Callers pass the load's list index, and
 * LodCas is 1-based, so case n is LocArr[n - 1].
 */
using CalveVia;
using CS_Exports.Structures;
using System.Collections.Generic;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace CS_Exports.Source_Files
{
    public class X_malloc
    {
        public static BEAM_REC T_GetBeam(List<BEAM_REC> BeamPtr, int Num)
        {
            // Gives null when no beam has the number, and throws when more than one does.
            return BeamPtr.SingleOrDefault(beam => beam.IntNum.Equals(Num));
        }

        public static VIGN_REC T_RemoveBeamLoad(VIGN_REC Vign, BEAML_REC DelPtr, int i)
        {
            // Type 2 decrements NDist, type 1 NConc and type 4 NTemp. Any other type only lowers
            // the total.
            switch (DelPtr.Type)
            {
                case 2: 
                    Vign.LocArr[DelPtr.LodCas - 1].NDist--;
                    break;
                case 1: 
                    Vign.LocArr[DelPtr.LodCas - 1].NConc--;
                    break;
                case 4: 
                    Vign.LocArr[DelPtr.LodCas - 1].NTemp--;
                    break;
                default:
                    break;
            }

            Vign.NBLoads--;
            Vign.BLoadRoot.RemoveAt(i);

            return Vign;
        }

        public static VIGN_REC T_RemoveNodeLoad(VIGN_REC Vign, NODEL_REC DelPtr, int i)
        {
            // Type 6 decrements NDisp and type 5 NJoin; other types only lower the total.
            switch (DelPtr.Type)
            {
                case 6:
                    Vign.LocArr[DelPtr.LodCas - 1].NDisp--;
                    break;
                case 5:
                    Vign.LocArr[DelPtr.LodCas - 1].NJoin--;
                    break;
                default:
                    break;
            }

            Vign.NNLoads--;
            Vign.NLoadRoot.RemoveAt(i);

            return Vign;
        }
    }
}
