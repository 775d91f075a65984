/*
 * A Line between two IPoint nodes that adds only a settable integer Id, which starts at 0.
 */
using System;
using DalsaRo;

namespace GarteMex
{
    [Serializable]
    public class GridLine : Line
    {
        
        #region "Attributes"

        Int32 id;

        

        #endregion

        #region "Properties"

        public Int32 Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        #endregion

        #region "Operations"

        public GridLine(IPoint sNode, IPoint eNode):
            base(sNode, eNode)
        {
        }

        #endregion
    }

    
}
