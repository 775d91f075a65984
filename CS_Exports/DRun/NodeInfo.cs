/*
 * Pairs a node name with its position along the line; TrainAxles reads both when spreading axle
 * loads.
 */
namespace CS_Exports.DRun
{
    public class NodeInfo
    {
        public string NodeName { get; set; }
        public double Position { get; set; }

        public NodeInfo(string nodeName,double position)
        {
            NodeName = nodeName;
            Position = position;
        }
    }
}
