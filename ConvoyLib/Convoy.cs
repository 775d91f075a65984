/*
 * Defines road, service-vehicle, tram and unit-train load patterns and turns each into a list of
 * axle positions and load values. ConvoyLib reads a dataset from an XML file once, in its
 * constructor. Every later query runs against that in-memory dataset. GetConvoy gathers a named
 * convoy row and the point and surface load rows that share its id into a Convoy object. The
 * weight, width and length methods are then computed from that object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ConvoyLib
{
    /// <summary>
    /// One lane pattern. The count of vehicles per lane is kept between 2 and 3 by the constructor
    /// only; a default-constructed value leaves n_v at 0.
    /// </summary>
    public struct ConvoyData
    {
        public string str;   // The pattern identifier to recognize that kind of loads.
        public double F;        // Total load per vehicle.
        /// <summary>
        /// Derived width, for example n_v = 2, inter_w = 2, inter_d = 1, edge_d = 0.5 gives 2*2 +
        /// 1*1 + 2*0.5 = 6.
        /// </summary>
        public double _LaneW   // Minimum lane width.
        {
            get
            {
                return this.n_v * this.inter_w + (this.n_v - 1) * this.inter_d + 2 * this.edge_d;
            }
        }
        public double edge_d;  // Distance between pairs of loads.
        public double inter_d; // Distance between internal vehicles.
        public double inter_w; // Distance between lane internal vehicles.
        public double l_dist;   // Distance between longitudinal vehicles.
        public int n_v;        // Number of vehicles per lane.
        public int n_l;        // Number of lanes.   

        /// <summary>
        /// Clamps n_v, so 1 becomes 2 and 5 becomes 3. All other arguments are stored unchecked,
        /// including a zero or negative lane count.
        /// </summary>
        public ConvoyData(string str, double F, double edge_dist, double inter_dist, double inter_widht, int n_v, int n_l, double long_dist)
        { this.str = str; this.F = F; this.edge_d = edge_dist; this.inter_d = inter_dist; this.inter_w = inter_widht; this.n_v = n_v; if (this.n_v < 2) this.n_v = 2; if (this.n_v > 3)  this.n_v = 3;   this.n_l = n_l; this.l_dist = long_dist;}

        // Returns a List<double[]> where item[0] = y_position; item[1] = positive load; item[2] = number of vehicles per lane; item[3] = minimum lane width.
        public List<double[]> GetLongCoordList()
        {
            List<double[]> list = new List<double[]>();
            double p = 0;
            // Produces one item per lane, so an n_l of zero or less gives an empty list.
            for (int i = 1; i <= this.n_l; i++)
            {
                double[] t = new double[4];
                t[0] = p;
                double load = this.F;
                // Splits the vehicle load into halves and then over the vehicles, for example F =
                // 600 with n_v = 3 gives 600 / 2 / 3 = 100.
                t[1] = load / 2 / n_v; // Dividing by two.
                t[2] = n_v;
                t[3] = _LaneW;
                // The step comes after the item is filled, so lanes sit at 0, -l_dist, -2*l_dist
                // and so on.
                p -= l_dist;
                list.Add(t);
            }
            return list;
        }
    }

    public class Convoy
    {
        /// <summary>
        /// Wraps each load row in its own object. The caller supplies rows already filtered to this
        /// convoy.
        /// </summary>
        public Convoy(ConvoyDataSet.ConvoyRow convoyRow, List<ConvoyDataSet.PonctualLoadRow> ponctualLoads, List<ConvoyDataSet.SurfaceLoadRow> surfaceLoads)
        {
            Id = convoyRow.id;
            Name = convoyRow.name;
            PonctualLoads = ponctualLoads.Select(load => new Convoy_PonctualLoad(load)).ToList();
            SurfaceLoads = surfaceLoads.Select(load => new Convoy_SurfaceLoad(load)).ToList();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public List<Convoy_PonctualLoad> PonctualLoads { get; set; }
        public List<Convoy_SurfaceLoad> SurfaceLoads { get; set; }
    }

    public class Convoy_PonctualLoad
    {
        /// <summary>
        /// Multiplies load and coordinates by 10 and negates x, so x = 1.5 becomes X = -15.
        /// </summary>
        public Convoy_PonctualLoad(ConvoyDataSet.PonctualLoadRow load)
        {
            Id = load.id;
            ConvoyId = load.convoyId;
            Fz = load.f*10;
            X = -load.x*10;
            Y = load.y*10;
        }
        public int Id { get; set; }
        public int ConvoyId { get; set; }
        public double Fz { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }
    public class Convoy_SurfaceLoad
    {
        public Convoy_SurfaceLoad(ConvoyDataSet.SurfaceLoadRow load)
        {
            Id = load.id;
            ConvoyId = load.convoyId;
            // Divides the surface load by 10 while the coordinates are multiplied by 10. Pressure
            // times rectangle area therefore grows tenfold, the same factor applied to point
            // loads. For example f = 5 over a 1 by 2 rectangle gives 0.5 * 10 * 20 = 100, against
            // 5 * 2 = 10 before scaling.
            Fz = load.f /10;
            X1 = -load.x1*10;
            Y1 = load.y1*10;
            X2 = -load.x2*10;
            Y2 = load.y2*10;
        }
        public int Id { get; set; }
        public int ConvoyId { get; set; }
        public double Fz { get; set; }
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }
    }


    /// <summary>
    /// Two-axle vehicle. Its weight counts each axle load twice, and its minimum lane width is
    /// simply inter_d.
    /// </summary>
    public struct ServiceVehData
    {
        public string str;          // The pattern identifier to recognize that kind of loads.
        public double F1;           // Front axle load.
        public double F2;           // Rear axle load.
        internal double _Weight     // Weight.
        {
            get
            {
                return 2 * F1 + 2 * F2;
            }
        }
        public double _LaneW         // Minimum lane width.
        {
            get
            {
                return this.inter_d;
            }
        }
        public double inter_d;      // Distance between pairs of loads.
        public double l_dist;       // Distance between axles.

        public ServiceVehData(string str, double F1, double F2, double inter_dist, double long_dist)
        {
            this.str = str;
            this.F1 = F1;
            this.F2 = F2;
            this.inter_d = inter_dist;
            this.l_dist = long_dist;
        }

        // Returns a List<double[]> where item[0] = y_position; item[1] = positive load; item[2] = minimum lane width.
        public List<double[]> GetLongCoordList()
        {
            List<double[]> list = new List<double[]>();
            double p = 0;
            double load = this.F1;
            // Gives exactly two items: the front axle with F1 at 0, then the rear axle with F2 at
            // -l_dist. Each array has four slots, but the fourth is never set and stays 0.
            for (int i = 1; i <= 2; i++)
            {
                double[] t = new double[4];
                t[0] = p;
                t[1] = load;
                t[2] = _LaneW;
                p -= l_dist;
                list.Add(t);
                load = this.F2;
            }
            return list;
        }
    }

    /// <summary>
    /// Tram pattern of N convoys, each with four wheel loads spaced by H, G, H and then A to the
    /// next convoy.
    /// </summary>
    public struct TramData
    {
        public string str;          // The pattern identifier to recognize that kind of loads.
        public double F;            // Wheel load.
        public double H;            // Distance between bogies.
        public double A;            // Distance between axels in the same bogy.
        public double G;            // Distance between trucks.
        public int N;               // Number of convoys.
        public double dyn_f;        // Dynamic model adjustment factor. 
        public double hunt_f;        // Hunting model adjustment factor. 
        public double brak_f;        // Braking model adjustment factor. 

        public TramData(string str, double F, double H, double G, double A, int N, double dyn_f, double hunt_f, double brak_f)
        { this.str = str; this.F = F; this.G = G; this.A = A; this.H = H; this.N = N; this.dyn_f = dyn_f; this.brak_f = brak_f; this.hunt_f = hunt_f; }


        // Returns a List<double[]> where item[0] = y_position; item[1] = positive load.
        public List<double[]> GetHuntingCoordList()
        {
            // Each item carries the whole hunting load of all convoys, four wheels per convoy. For
            // example F = 50, hunt_f = 0.1, N = 2 gives 50 * 0.1 * 2 * 4 = 40.
            double F_hunt = F * hunt_f * N * 4;
                   
            List<double[]> list = new List<double[]>();
            double p = 0;
            for (int i = 1; i <= this.N; i++)
            {
                double[] t = new double[2];
                t[0] = p;
                t[1] = F_hunt;
                list.Add(t);

                // The step 2H + A + G equals the advance per convoy in GetLongCoordList, H + G + H
                // + A, so both lists start each convoy at the same position.
                p -= (2 * H + A + G);
            }
            return list;
        }

        public double Braking
        {
            get
            {
                // The local copy shadows the field as a double, so the product is computed in
                // floating point.
                double N = this.N;
                double NN = N * 4;
                return NN * F * brak_f;
            }
        }

        // Returns a List<double[]> where item[0] = y_position; item[1] = positive load.
        public List<double[]> GetLongCoordList()
        {
            List<double[]> list = new List<double[]>();
            double p = 0;
            double load = this.F;
            // For example H = 1, G = 2, A = 3 places the loads at 0, -1, -3, -4, and the next
            // convoy begins at -7. N of zero or less returns an empty list.
            for (int i = 1; i <= this.N; i++)
            {
                // First load
                double[] t = new double[2];
                t[0] = p;
                t[1] = load;
                list.Add(t);

                // Second load
                p -= H;
                t = new double[2];
                t[0] = p;
                t[1] = load;
                list.Add(t);

                // Third load
                p -= G;
                t = new double[2];
                t[0] = p;
                t[1] = load;
                list.Add(t);
                p -= H;
                // Fourth load
                t = new double[2];
                t[0] = p;
                t[1] = load;
                list.Add(t);
                
                p -= A;
            }
            return list;
        }
    }

    public class ConvoyLib
    {
        private ConvoyDataSet convoy_ds = new ConvoyDataSet();
        public ConvoyLib(string file)
        {
           // The file is read here, so every later query sees only its contents.
           convoy_ds.ReadXml(file);
        }
        public List<string> GetAbnormalNames()
        {
            // Rows are picked by exact, case-sensitive comparison of the type string. The two
            // methods below work the same way.
            return convoy_ds.tblConvoy.Where(r => r.type =="Abnormal").Select(r => r.name).ToList();
        }

        public List<string> GetTramNames()
        {
            return convoy_ds.tblConvoy.Where(r => r.type == "Tramway").Select(r => r.name).ToList();
        }

        public List<string> GetSVNames()
        {
            return convoy_ds.tblConvoy.Where(r => r.type == "ServiceVehicle").Select(r => r.name).ToList();
        }

        /// <summary>
        /// Get convoy by name.
        /// </summary>
        public Convoy GetConvoy(string name)
        {            
            // Returns null when no row has the name. SingleOrDefault throws if more than one row
            // has it.
            var convoy_ =  convoy_ds.tblConvoy.SingleOrDefault(c => c.name == name);

            if (convoy_ == null)
                return null;

            var loads = convoy_ds.tblPonctualLoad.Where(load => load.convoyId == convoy_.id).ToList();
            var surface_loads = convoy_ds.tblSurfaceLoad.Where(load => load.convoyId == convoy_.id).ToList();

            return new Convoy(convoy_, loads, surface_loads);
        }

        /// <summary>
        /// Get convoy weight.
        /// </summary>
        /// <param name="name">The convoy's name.</param>
        /// <returns>Total weight.</returns>
        public double GetConvoyWeight(string name)
        {
            var convoy = GetConvoy(name);

            // An unknown name gives 0, which cannot be told apart from a convoy with no loads.
            if (convoy == null)
                return 0;

            return GetConvoyWeight(convoy);
        }

        /// <summary>
        /// Get convoy weight.
        /// </summary>
        /// <param name="convoy">The convoy object.</param>
        /// <returns>Total weight.</returns>
        public double GetConvoyWeight(Convoy convoy)
        {            
            // Absolute values keep loads of opposite sign from cancelling. Each surface load adds
            // its pressure times its rectangle area.
            var p_load = convoy.PonctualLoads.Sum((Convoy_PonctualLoad l) => Math.Abs(l.Fz));

            var s_load = convoy.SurfaceLoads.Sum((Convoy_SurfaceLoad l) => Math.Abs(l.Fz) * Math.Abs(l.X2 - l.X1) * Math.Abs(l.Y2 - l.Y1));

            return p_load + s_load;
        }

        public double GetConvoyWidth(string name)
        {
            var convoy = GetConvoy(name);

            if (convoy == null)
                return 0;

            return GetConvoyWidth(convoy);
        }

        /// <summary>
        /// Takes the larger of the point-load spread and the widest single surface load.
        /// </summary>
        public double GetConvoyWidth(Convoy convoy)
        {
            double p_width = GetConvoyPonctualWidth(convoy);
            double s_width = GetConvoySurfaceWidth(convoy);

            return Math.Max(p_width, s_width);
        }

        public double GetConvoyPonctualWidth(Convoy convoy)
        {
            // Width is the spread of Y across all point loads, so a single load, or loads all on
            // one line, gives 0.
            return convoy.PonctualLoads.Count > 0 ? Math.Abs(convoy.PonctualLoads.Min(l => l.Y) - convoy.PonctualLoads.Max(l => l.Y)) : 0d;
        }

        public double GetConvoySurfaceWidth(Convoy convoy)
        {
            // Measures each rectangle on its own and keeps the widest. Separate rectangles side by
            // side are not added together.
            return convoy.SurfaceLoads.Count > 0 ? convoy.SurfaceLoads.Max(l => Math.Abs(l.Y2 - l.Y1)) : 0d;
        }

        public double GetConvoyLength(Convoy convoy)
        {
            // Point length is the spread of the X values, which were negated on construction.
            // Surface length is the largest X2 minus the smallest X1. An empty list contributes 0.
            var p_length = convoy.PonctualLoads.Any() ? convoy.PonctualLoads.Max(l => l.X) - convoy.PonctualLoads.Min(l => l.X) : 0d;
            var s_length = convoy.SurfaceLoads.Any() ? convoy.SurfaceLoads.Max(l => l.X2) - convoy.SurfaceLoads.Min(l => l.X1) : 0d;

            return Math.Max(p_length, s_length);
        }

        public UniTrain GetUnitrain(string name)
        {
            // An unknown name returns the default struct: a null name and zero for N, D, d and F.
            UniTrain ut = new UniTrain();
            var trainRow = convoy_ds.tblUniTrain.FindByid(name);
            if (trainRow != null)
                ut = new UniTrain(trainRow.id, trainRow.N, trainRow.D, trainRow.d, trainRow.force);

            return ut;
        }

        public List<string> GetUniTrains()
        {
            List<string> ut = new List<string>();
            foreach (ConvoyDataSet.tblUniTrainRow trainRow in convoy_ds.tblUniTrain.Rows)
            {
                ut.Add(trainRow.id);
            }
            return ut;
        }
    }

    public struct UniTrain
    {
        public string Name;
        public int N;
        public double D;
        public double d;
        public double F;

        private const double d1 = 3;
        private const double D1 = 11;
        private const double d2 = 3.525;

        public UniTrain(string _Name, int _N, double _D, double _d,  double _F)
        { Name = _Name; N = _N; D = _D; d = _d; F = _F; }

        /// <summary>
        /// The first value of each item is the spacing from the previous axle, with 0 for the first
        /// axle, and the second is F. There are 7 fixed items at each end and 2N in between, 14 +
        /// 2N in all.
        /// </summary>
        public List<double[]> GetLongCoordList()
        {
            List<double[]> list = new List<double[]>();
            // Gap chosen so the ends and centre fit the unit spacing. For example D = 20, d = 2
            // gives 20 - 1 - 2 - 1.7625 = 15.2375.
            double p = D - d / 2 - d - d2 / 2;
            double[] t = new double[2];
            t[0] = 0;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d1;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = D1;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d1;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d2;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = p;
            t[1] = F;
            list.Add(t);
            // Each unit adds the pair of gaps d and D - d, so the spacing stays D for every
            // unit. N of zero or less adds no units.
            for (int i = 1; i <= N; i++)
            {
                t = new double[2];
                t[0] = d;
                t[1] = F;
                list.Add(t);
                t = new double[2];
                t[0] = (D - d);
                t[1] = F;
                list.Add(t);

            }
            t = new double[2];
            t[0] = d;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = p;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d2;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d1;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = D1;
            t[1] = F;
            list.Add(t);
            t = new double[2];
            t[0] = d1;
            t[1] = F;
            list.Add(t);

            return list;
        }

        public double GetTotalDistr()
        {
            double tl = GetTotalLen();
            // Total load, since every one of the 14 + 2N axles carries F. Dividing by the length
            // gives load per unit length.
            double W = (14 + 2 * N) * F;
            return W / tl;
        }

        public double GetTotalLen()
        {
            // Equals the sum of all gaps in GetLongCoordList. The two end groups give 2 * (3 + 11
            // + 3 + 3.525) = 41.05. The d, p, p and d terms give 2D - 3.525. The loop adds N*D.
            // Together that is (N + 2)D + 37.525.
            return (N + 2) * D + 37.525;
        }

    }
}
