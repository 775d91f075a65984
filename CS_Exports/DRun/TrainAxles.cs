using System;
using System.Collections.Generic;
using System.Linq;

namespace CS_Exports.DRun
{
    /// <summary>
    /// Spreads moving axle loads to the neighbouring nodes over time. Axles and Loads are matched
    /// by index, and nodes are assumed sorted by position.
    /// </summary>
    public class TrainAxles
    {
        #region Public Data
        public double[] Axles;
        public double[] Loads;
        public double Speed;
        public double TimeStep;
        public double TotalTime;
        #endregion

        #region Constructor

        public TrainAxles(double[] axles, double[] loads, double speed, double timeStep, double totalTime)
        {
            Axles = axles;
            Loads = loads;
            Speed = speed;
            TimeStep = timeStep;
            TotalTime = totalTime;
        }
        #endregion
        /// <summary>
        /// Generates a loading history for a series of nodes based on the positions of axles on a train.
        /// </summary>
        /// <param name="nodes">Array of NodeInfo that represent nodes and their positions.</param>
        /// <returns>A dictionary mapping node names to their corresponding loading values.</returns>
        public Dictionary<string, double> GetLoadingHistory(NodeInfo[] nodes)
        {
            // Initialize a dictionary to store node names and their corresponding loading values.
            Dictionary<string, double> loadingHistoryDictionary = new Dictionary<string, double>();

            // Iterate over time from 0 to TotalTime, incrementing by TimeStep.
            for (double time = 0; time <= TotalTime; time += TimeStep)
            {
                // Calculate displacement at current time.
                double displacement = Speed * time;

                // Loop through each node in 'nodes'.
                for (int i = 0; i < nodes.Length; i++)
                {
                    NodeInfo node = nodes[i];
                    double nodePos = node.Position;
                    double nodeLoading = 0;

                    // Loop through each axle position (taking into account train movement).
                    for (int j = 0; j < Axles.Length; j++)
                    {
                        double axlePos = Axles[j] + displacement;
                        double axleLoad = Loads[j];

                        // Identify neighboring nodes based on the current node's position.
                        double nextNodePos = i < nodes.Length - 1 ? nodes[i + 1].Position : double.MaxValue;
                        double prevNodePos = i > 0 ? nodes[i - 1].Position : double.MinValue;

                        // Calculate distances between the axle and the neighbor nodes.
                        double distToNextNode = Math.Abs(nextNodePos - axlePos);
                        double distToPrevNode = Math.Abs(prevNodePos - axlePos);

                        // Initialize the loading to 0 for each axle position.
                        double loading = 0;

                        // Skip the axle if it is outside the defined range.
                        if (axlePos < 0 || axlePos > nodes[nodes.Length - 1].Position)
                        {
                            continue;
                        }

                        // If the axle is between the current node and the next node, compute its contribution to the loading.
                        if (nodePos <= axlePos && axlePos <= nextNodePos)
                        {
                            // Linear share: an axle at the node gives the full load, and one at
                            // the next node gives zero. For example, load 100 with nodes 0 and 10
                            // and the axle at 4 gives 60.
                            loading = axleLoad / (nextNodePos - nodePos) * distToNextNode;
                        }
                        // If the axle is between the previous node and the current node, compute its contribution to the loading.
                        else if (prevNodePos <= axlePos && axlePos <= nodePos)
                        {
                            loading = axleLoad / (nodePos - prevNodePos) * distToPrevNode;
                        }

                        // If loading contribution is positive, add it to the node's total loading.
                        if (loading > 0)
                        {
                            nodeLoading += loading;
                        }
                    }

                    // If the total loading for the node is positive, add it to the dictionary.
                    if (nodeLoading > 0)
                    {
                        // The key includes position and time to six decimals, so each node-time
                        // pair is a separate entry; equal names at equal positions overwrite.
                        string key = $"{node.NodeName} {node.Position:F6} {time:F6}";
                        loadingHistoryDictionary[key] = nodeLoading;
                    }
                }
            }

            return loadingHistoryDictionary;
        }
    }
}
