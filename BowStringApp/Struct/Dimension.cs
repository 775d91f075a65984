/*
 * Holds a named dimension annotation as a Line plus its value as text, with naming and the
 * mediator handled by the Leaf base. Clone goes through the copy constructor. Binary serialization
 * writes the line and value beside a version tag, and the protected constructor reads them back by
 * the same keys.
 */
using System;

using System.Text;

using PelraNex;

using DalsaRo;
using CCES_BasicStructuralElements;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable()]
    public class Dimension : Leaf, ISerializable, ICloneable
    {
        private Line m_line;
        /// <summary>
        /// Linea que contiene la dimension
        /// </summary>
        public Line Line
        {
            get { return m_line; }
            set { m_line = value; }
        }

        private string m_val;
        /// <summary>
        /// Valor de la dimension
        /// </summary>
        public string Val
        {
            get { return m_val; }
            set { m_val = value; }
        }

        public Dimension(string name, 
                        Line line,
                        string val,
                        MediatorBase med)
            : base(name, med)
        {
            this.m_line = line;
            this.m_val = val;
        }

        /// <summary>
        /// Builds a new Line from new Node objects made from the source's start and end nodes, so
        /// the copy never shares the source's Line instance. The name, the value string and the
        /// mediator reference are passed on unchanged. Requires inSupp.Line to be non-null, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public Dimension(Dimension inSupp)
            :this(inSupp.Name, new Line(new Node(inSupp.Line.SNode), new Node( inSupp.Line.ENode)), inSupp.Val,  inSupp.Mediator)
        {
        }

        #region "Serialization"

        protected Dimension(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string DimensionVersion = info.GetString("DimensionVersion");

            // A version that sorts before "1.0" leaves m_line and m_val at null; GetString throws
            // if the tag is missing.
            if (String.Compare(DimensionVersion, "1.0") < 0)
            {
                // Do nothing
            }
            else
            {
                this.m_line = (Line)info.GetValue("Line", typeof(Line));

                this.m_val = info.GetString("Val");
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // These keys must match the names read in the protected deserialization constructor.
            info.AddValue("DimensionVersion", "1.0");

            info.AddValue("Line", this.m_line);

            info.AddValue("Val", this.m_val);
        }

        /// <summary>
        /// para deep copy
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new Dimension(this);
        }

        #endregion
    }
}
