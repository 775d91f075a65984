/*
 * Models one storey of a sway check as the height interval Start to End, with its physical
 * columns, a summary result and a numeric Result. Two storeys are equal when their bounds match
 * exactly, and they sort by the midpoint of their bounds.
 */
using System;
using System.Collections.Generic;
using AnalysisManagementKernel;
using BowstringStaticAnalysis.T3L;
using CCES_BasicStructuralElements;

namespace AnalysisManagement
{
    /// <summary>
    /// Represents a storey
    /// </summary>
    public class SwayCheck_Storey : IComparable<SwayCheck_Storey> 
    {
        public string ID;
        public double Start;
        public double End;
        /// <summary>
        /// Midpoint of the interval, e.g. Start 3.0 and End 6.0 give 4.5.
        /// </summary>
        public double Middle
        {
            get
            {
                return (Start + End) / 2;
            }
        }

        public System.Collections.Generic.List<SwayCheck_PhysicalColumn> ListPhysicalColumn =
            new System.Collections.Generic.List<SwayCheck_PhysicalColumn>();

        /// <summary>
        /// Starts as a direction-X result filled with zeros until it is replaced.
        /// </summary>
        public Instant_PermutabilityResult FullRes =
            new Instant_PermutabilityResult(CalveVia.DIRECTION.X, 0, 0, 0, 0);

        public double Result = 0;

    

        /// <summary>
        /// Only Start and End are compared, with exact double equality; ID, columns and results are
        /// ignored. Other object types fall back to base equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            SwayCheck_Storey tar;

            if (!(obj is SwayCheck_Storey)) return base.Equals(obj);
            else
            {
                tar = obj as SwayCheck_Storey;
                return (tar.End == End && tar.Start == Start);
            }
        }

        #region IComparable<SwayCheck_Storey> Membri di

        /// <summary>
        /// Orders by midpoint, e.g. 0–3 (1.5) sorts before 3–6 (4.5). Storeys 0–6 and 2–4 both give
        /// 3, so they compare as 0 even though Equals is false.
        /// </summary>
        public int CompareTo(SwayCheck_Storey other)
        {
            return (this.Middle.CompareTo(other.Middle));
        }

        #endregion
    }


    public class SwayCheck_PhysicalColumn
    {
        /// <summary>
        /// SNode and ENode hold the column's start and end nodes.
        /// </summary>
        public BowstringStaticAnalysis.T3L.Node SNode; //start node
        public BowstringStaticAnalysis.T3L.Node ENode; //end node

        public string ColumnName;
    }
}
