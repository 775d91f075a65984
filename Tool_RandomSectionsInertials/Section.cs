/*
 * Computes the geometric properties of a cross-section built from parts: polygons given by their
 * vertices, circles given by a centre and radius, and parts whose area and inertias are already
 * known. Section collects the parts into flat parallel lists, and its Solve hands those lists to
 * SolveSection. SolveSection makes two passes over the parts. The first sums area and static
 * moments to find the centre of gravity; the second shifts every point to that centre and sums the
 * inertias. It then derives the principal inertias and their angle into a SectionResults, using
 * the Tools helpers for area, centroid and coordinate shifting.
 */
using System;
using System.Collections.Generic;

namespace Tool_RandomSectionsInertials
{
    /// <summary>   
    /// Class that stores the information about the section 
    /// </summary>   
    public class Section
    {
        //Private Fields
        private List<int> NS;
        /// <summary>
        /// Points of all parts are stored end to end in the order the parts were added, so a part's
        /// points are found only by adding up the point counts of the parts before it.
        /// </summary>
        private List<double> TX;
        private List<double> TY;
        /// <summary>
        /// These per-part lists get exactly one entry per added part, so index k in each of them
        /// matches index k in the point-count list.
        /// </summary>
        private List<double> TCOEF;
        private List<double> PAIRE;
        private List<double> PXI;
        private List<double> PYI;
        private List<double> PXYI;
        /// <summary>
        /// Radius is nonzero only for circle parts; polygons and known parts store 0 here.
        /// </summary>
        private List<double> R;
        /// <summary>
        /// Rotation angle of a known part's own inertia axes, used in radians by Math.Cos and
        /// Math.Sin during solving.
        /// </summary>
        private List<double> PA;

        /// <summary>   
        /// Constructor creates empty lists for all parameters
        /// </summary>   
        public Section()
        {
            // The lists must exist before any Add method runs, or the first Add would throw.
            ClearLists();
        }

        /// <summary>   
        /// Erases the values of all parameters
        /// </summary>   
        public void DeleteAll()
        {
            // Replaces every list with a new empty one, so the next Solve sees no parts.
            ClearLists();
        }

        /// <summary>   
        /// Erases the values of all parameters
        /// </summary>   
        private void ClearLists()
        {
            // Type Declarations
            NS = new List<int>();
            TX = new List<double>();
            TY = new List<double>();
            TCOEF = new List<double>();
            PAIRE = new List<double>();
            PXI = new List<double>();
            PYI = new List<double>();
            PXYI = new List<double>();
            R = new List<double>();
            PA = new List<double>();
        }

        /// <summary>   
        /// Initializes a polygon parameters
        /// </summary>   
        // Stores the points of the polygon
        // And uses the AddRest-Method to store the remaining parameters
        public bool AddPolygon(double[] X, double[] Y, double Coef)
        {
            try{
                // A null X or Y makes X.Length throw, and the catch turns that into false.
                if (X.Length != Y.Length)
                    return false;

                // The solver infers a part's kind only from its point count: 1 means a known part,
                // 2 a circle, and 3 or more a polygon. A part with 0 points makes the solver
                // return null.
                NS.Add(X.Length);
                for (int i = 0; i < X.Length; i++)
                {
                    TX.Add(X[i]);
                    TY.Add(Y[i]);
                }
                // Area and inertias of a polygon are derived from its vertices later, so zeros are
                // stored for them here.
                AddRest(Coef, 0, 0, 0, 0, 0, 0);

                return true;
            }catch{
                return false;            
            }
        }

        /// <summary>   
        /// Initializes a circle parameters, stored as two points
        /// </summary>     
        // Stores the center and a dummy second point
        // Calls AddRest
        public bool AddCircle(double CenterX,double CenterY,double Radius, double Coef)
        {
            try
            {
                NS.Add(2);
                TX.Add(CenterX);
                TY.Add(CenterY);
                // The second point is padding that only brings the count to 2; the solver reads
                // only the first point and the radius.
                TX.Add(0);
                TY.Add(0);
                AddRest(Coef, Radius, 0, 0, 0, 0, 0);
                return true;
            }catch{
                return false;
            }
        }

        /// <summary>   
        /// Initializes a polygon with known area and inercia parameters
        /// </summary>     
        // Stores the center of gravity as a single point
        // Calls AddRest
        public bool AddKnownPolygon(double GCenterX,double GCenterY,double Area,double Coef,double Pxi,double Pyi,double Pxyi,double Pa)
        {
            try{
                // A single point marks the part as known, so its stored area and inertias are used
                // instead of being derived from geometry.
                NS.Add(1);
                TX.Add(GCenterX);
                TY.Add(GCenterY);
                AddRest(Coef, 0, Area, Pxi, Pyi, Pxyi, Pa);
                return true;
            }catch{
                return false;
            }
        }

        /// <summary>   
        /// Stores the remaining parameters of a part
        /// </summary>   
        private void AddRest(double Coef,double Radious,double Area,double Pxi,double Pyi,double Pxyi,double Pa)
        {
            // Every Add method ends here so that all per-part lists grow in step with the
            // point-count list.
            TCOEF.Add(Coef);
            PAIRE.Add(Area);
            R.Add(Radious);
            PXI.Add(Pxi);
            PYI.Add(Pyi);
            PXYI.Add(Pxyi);
            PA.Add(Pa);
        }

        /// <summary>   
        /// Solves the parameters of the single section
        /// </summary>   
        public SectionResults Solve()
        {
            SectionResults Results= new SectionResults();
            try
            {
                SolveSection SectionSolve = new SolveSection();
                // The stored lists are passed directly; the solver copies each part's points
                // before closing them, so the lists are not changed and Solve can be called again.
                Results = SectionSolve.Solve(NS, TX, TY, R, TCOEF, PAIRE, PXI, PYI, PXYI, PA);
            }
            catch
            {
                // Any exception leaves the all-zero default results and marks them UNKNOWN. A null
                // returned by the solver for a part with no points is passed on unchanged.
                Results.ErrorCode = SectionResults.Error.UNKNOWN;
            }
            return Results;
        }
    }

    /// <summary>   
    /// Class storing all geometrical properties of the whole section
    /// </summary>   
    public class SectionResults
    {
        /// <summary>
        /// The parameterless constructor sets OK; SolveSection sets one of the other codes to say
        /// which step failed and returns whatever it had summed up to that point.
        /// </summary>
        public enum Error
        {
            STATIC_MOMENTS_CALC,
            INERTIA_CALC,
            MAIN_INERTIA,
            UNKNOWN,
            OK
        };

        // Private Fields
        private Error errCode;
        private double tArea;
        /// <summary>
        /// Static moments are summed in the original coordinates; the X moment is the integral of y
        /// over the area, which is why it yields the Y coordinate of the centre of gravity.
        /// </summary>
        private double tStaticX;
        private double tStaticY;
        private double gCenterX;
        private double gCenterY;
        /// <summary>
        /// Inertias are taken about axes through the centre of gravity, parallel to the input axes.
        /// </summary>
        private double tInerX;
        private double tInerY;
        private double tInerXY;
        /// <summary>
        /// Principal inertias; Angle is the rotation in radians from the centroidal axes to the
        /// principal axes.
        /// </summary>
        private double mInerX;
        private double mInerY;
        private double angle;

        // Public Properties
        public double TArea
        {
            get { return tArea; }
            set { tArea = value; }
        }
        public double TStaticX
        {
            get { return tStaticX; }
            set { tStaticX = value; }
        }
        public double TStaticY
        {
            get { return tStaticY; }
            set { tStaticY = value; }
        }
        public double GCenterX
        {
            get { return gCenterX; }
            set { gCenterX = value; }
        }
        public double GCenterY
        {
            get { return gCenterY; }
            set { gCenterY = value; }
        }
        public double TInerX
        {
            get { return tInerX; }
            set { tInerX = value; }
        }
        public double TInerY
        {
            get { return tInerY; }
            set { tInerY = value; }
        }
        public double TInerXY
        {
            get { return tInerXY; }
            set { tInerXY = value; }
        }
        public double MInerX
        {
            get { return mInerX; }
            set { mInerX = value; }
        }
        public double MInerY
        {
            get { return mInerY; }
            set { mInerY = value; }
        }
        public double Angle
        {
            get { return angle; }
            set { angle = value; }
        }
        public Error ErrorCode
        {
            get { return errCode; }
            set { errCode = value; }
        }

        // Constructor with all values
        public SectionResults(double TotalArea, double TotalStaticX, double TotalStaticY, double CenterX, double CenterY, double TotalInerX, double TotalInerY, double TotalInerXY, double MomentInerX, double MomentInerY, double The, Error Error_Code)
        {
            tArea = TotalArea;
            tStaticX = TotalStaticX;
            tStaticY = TotalStaticY;
            gCenterX = CenterX;
            gCenterY = CenterY;
            tInerX = TotalInerX;
            tInerY = TotalInerY;
            tInerXY = TotalInerXY;
            mInerX = MomentInerX;
            mInerY = MomentInerY;
            this.angle = The;
            errCode = Error_Code;
        }

        // Constructor with no parameters
        public SectionResults()
        {
            // Starting from zero matters because SolveSection.Solve adds each part's contribution
            // onto these properties.
            tArea = 0;
            tStaticX = 0;
            tStaticY = 0;
            gCenterX = 0;
            gCenterY = 0;
            tInerX = 0;
            tInerY = 0;
            tInerXY = 0;
            mInerX = 0;
            mInerY = 0;
            this.angle = 0;
            errCode = Error.OK;
        }        
    }

    /// <summary>   
    /// Class for retriving the geometrical properties of the section
    /// </summary>   
    class SolveSection
    {
        // Method calculates the static moments of each polygon in the profile
        private bool StaticMoments(List<double> X, List<double> Y, double Coef, out double STMX, out double STMY)
        {
            STMX = 0;
            STMY = 0;
            try
            {
                //adds the starting point of the profile to the list at the end
                int size = X.Count;
                // The first point is appended to close the polygon, which changes the caller's
                // list. If CalculateArea has already closed it, the extra segment has zero length
                // and adds nothing.
                X.Add(X[0]);
                Y.Add(Y[0]);

                //for every segment 
                for (int i = 0; i < size; i++)
                {
                    // For the unit square (0,0),(1,0),(1,1),(0,1), only the edge (1,1)->(0,1) adds
                    // to STMX: (1-0)*(1+1+1) = 3, so STMX = 3/6 = 0.5, which equals the area 1
                    // times the centroid height 0.5.
                    STMX += (X[i] - X[i + 1]) * (Y[i + 1] * Y[i + 1] + Y[i] * Y[i] + Y[i + 1] * Y[i]);
                    STMY += (Y[i + 1] - Y[i]) * (X[i + 1] * X[i + 1] + X[i] * X[i] + X[i + 1] * X[i]);
                }

                // Coef scales the part's contribution, so a negative coefficient subtracts it, for
                // example for a hole.
                STMX = Coef * STMX / 6;
                STMY = Coef * STMY / 6;

                return true;
            }
            catch
            {
                return false;
            }
        }

        //This method calculates the inertias of a profile
        private bool CalculateInertia(List<double> X, List<double> Y, double RI, double Coef, out double XI, out double YI, out double XYI)
        {
            XI = 0;
            YI = 0;
            XYI = 0;
            int size = X.Count;
            try
            {
                //a circle is stored as two points
                if (size == 2)
                {
                    // A circle is recognised by having two points; its inertia is its own
                    // centroidal inertia pi*r^4/4 plus the parallel-axis term area times the
                    // squared distance of its centre.
                    double ownInertia = Math.PI * Math.Pow(RI, 4) / 4;
                    double area = Coef * Math.PI * RI * RI;
                    XI = Coef * ownInertia + area * Y[0] * Y[0];
                    YI = Coef * ownInertia + area * X[0] * X[0];
                    // A circle has no own product of inertia, so only the offset term remains.
                    XYI = area * X[0] * Y[0];
                    return true;
                }

                X.Add(X[0]);
                Y.Add(Y[0]);
                //for every segment
                for (int i = 0; i < size; i++)
                {
                    // This sums the integral of y squared over the polygon edge by edge. For the
                    // unit square only the edge (1,1)->(0,1) counts: 1*2*2 = 4, and 4/12 gives 1/3
                    // about the origin.
                    XI += (X[i] - X[i + 1]) * (Y[i + 1] + Y[i]) * (Y[i + 1] * Y[i + 1] + Y[i] * Y[i]);
                    YI += (Y[i + 1] - Y[i]) * (X[i + 1] + X[i]) * (X[i + 1] * X[i + 1] + X[i] * X[i]);
                    XYI += (Y[i + 1] - Y[i]) * ((Y[i + 1] + Y[i]) * ((X[i + 1] + X[i]) * (X[i + 1] + X[i]))+ 2*(Y[i] * (X[i] * X[i]) + Y[i + 1] * (X[i + 1] * X[i + 1])));
                }

                // The divisors 12 and 24 finish the edge-integral formulas, and Coef scales or
                // negates the part as it does for area.
                XI = Coef * XI / 12;
                YI = Coef * YI / 12;
                XYI = Coef * XYI / 24;
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Calculates the main inertias and the angle of the principal axes
        // Returns True if sucessfully, False if not
        private bool CalculateMainInertia(double XI, double YI, double XYI, out double VPRX, out double VPRY, out double THE)
        {
            THE = 0;
            VPRY = 0;
            VPRX = 0;
            try
            {
                // The product of inertia is compared relative to the sum of the inertias, so the
                // threshold scales with the size of the section. Below it, the input axes are
                // already taken as principal.
                if (Math.Abs(XYI / (YI + XI)) > 0.00000001)
                {
                    // When the inertias are equal, the tangent formula would divide by zero, so
                    // the angle is fixed at pi/4 and the principal values become the mean plus or
                    // minus XYI.
                    if (Math.Abs(YI - XI) < 0.000000000001) //equal inertias -> axes at 45 degrees
                    {
                        THE = Math.PI / 4;
                        VPRY = ((YI + XI) / 2 + XYI);
                        VPRX = ((YI + XI) / 2 - XYI);
                    }
                    else //calculates the tangens of the rotated axes
                    {                        
                        // Example: XI=2, YI=4, XYI=1 gives atan(1)/2 = pi/8. Then VPRY = 0.854*4 +
                        // 0.146*2 + 0.707 = 4.414 and VPRX = 1.586, which is 3 plus or minus
                        // sqrt(2). THE always lies between -pi/4 and pi/4.
                        THE = Math.Atan(2 * XYI / (YI - XI)) / 2;
                        double cosTHE = Math.Cos(THE);
                        double sinTHE = Math.Sin(THE);

                        VPRY = cosTHE * cosTHE * YI + sinTHE * sinTHE * XI + 2 * cosTHE * sinTHE * XYI;
                        VPRX = sinTHE * sinTHE * YI + cosTHE * cosTHE * XI - 2 * cosTHE * sinTHE * XYI;
                    }
                }
                else //simple inertia
                {
                    THE = 0;
                    VPRY = YI;
                    VPRX = XI;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Calculates all geometrical properties of the whole section
        public SectionResults Solve(List<int> NS,List<double> TX, List<double> TY, List<double> R, List<double> TCOEF, List<double> PAIRE, List<double> PXI, List<double> PYI, List<double> PXYI, List<double> PA)
        {            
            //F,G centered coordinates
            SectionResults Results = new SectionResults();
            // Running offset into TX/TY; it must grow by each part's point count so the next part
            // reads its own points.
            int profileCount =0;     // tracks the current profile
            int size = 0;            // point count of the current profile

            //this loop gets the area, static moments of whole section
            for (int k = 0; k < NS.Count; k++)
            {
                size = NS[k];
                double Coef = TCOEF[k];
                // Fresh lists per part keep the closing points that the helpers append out of the
                // stored coordinate lists.
                List<double> X = new List<double>();
                List<double> Y = new List<double>();
                double area = 0;
                double stmx = 0;
                double stmy = 0;

                for (int j = 0; j < size; j++)
                {
                    X.Add(TX[j + profileCount]);
                    Y.Add(TY[j + profileCount]);
                }

                // Circles and polygons get their area from geometry, known parts from their stored
                // area times Coef, and a part with no points aborts the solve with null.
                if (size >= 2)                
                    area = Tools.CalculateArea(X, Y, R[k], Coef);                
                else 
                {
                    if (size == 1)
                        area = Coef * PAIRE[k];
                    else 
                        return null;
                }

                if (size >= 3)               
                {
                    if (!StaticMoments(X, Y, Coef, out stmx, out stmy))
                    {
                        Results.ErrorCode = SectionResults.Error.STATIC_MOMENTS_CALC;
                        return Results;
                    }                    
                }
                else 
                {
                    if (size == 2 || size == 1)
                    {
                        // For circles and known parts, the whole area is taken to sit at the
                        // single stored centre point.
                        stmx = area * Y[0];
                        stmy = area * X[0];
                    }
                    else 
                        return null;
                }

                profileCount += size;
                Results.TArea += area;
                Results.TStaticX += stmx;
                Results.TStaticY += stmy;
            }


            //gets the center of gravity of the section                       
            double xcg = 0;
            double ycg = 0;

            // With a total area near zero, the centre stays at (0,0), and the inertias are then
            // taken about the original origin.
            Tools.CenterOfGravity(Results.TArea, Results.TStaticX, Results.TStaticY, out xcg, out ycg);
            Results.GCenterY = ycg;
            Results.GCenterX = xcg;

            //gets the new coordinates relative to the new center
            List<double> F = new List<double>();
            List<double> G = new List<double>();
            // All points, including the circles' padding points, are shifted, so the offsets used
            // in the second pass stay aligned with NS.
            Tools.SStoCG(TX, TY, xcg, ycg, out F, out G);

            profileCount = 0;
            double xi = 0;
            double yi = 0;
            double xyi = 0;

            //this loop gets the inertias of the whole section
            for (int k = 0; k < NS.Count; k++)
            {
                size = NS[k];
                double Coef = TCOEF[k];

                List<double> X = new List<double>();
                List<double> Y = new List<double>();

                for (int j = 0; j < size; j++)
                {
                    X.Add(F[j + profileCount]);
                    Y.Add(G[j + profileCount]);
                }

                // Coordinates here are already relative to the centre of gravity, so the offset
                // terms inside CalculateInertia act as parallel-axis shifts to the section's
                // centroid.
                if (size >= 2)
                {
                    if (!CalculateInertia(X, Y, R[k], Coef, out xi, out yi, out xyi))
                    {
                        Results.ErrorCode = SectionResults.Error.INERTIA_CALC;
                        return Results;
                    }
                }
                else
                {
                    xi = PXI[k];
                    yi = PYI[k];
                    xyi = PXYI[k];

                    // Rotates the known part's own inertias by PA before the shift; an angle of
                    // exactly zero skips the rotation and keeps the stored values.
                    if (PA[k] != 0)
                    {
                        double cosSquared = Math.Cos(PA[k]) * Math.Cos(PA[k]);
                        double sinSquared = Math.Sin(PA[k]) * Math.Sin(PA[k]);
                        double sin2A = Math.Sin(2 * PA[k]);
                        double ownXi = xi;
                        double ownYi = yi;
                        double ownXyi = xyi;

                        xi = ownXi * cosSquared + ownYi * sinSquared - ownXyi * sin2A;
                        yi = ownXi * sinSquared + ownYi * cosSquared + ownXyi * sin2A;
                        xyi = (ownXi - ownYi) * sin2A / 2 + ownXyi * Math.Cos(2 * PA[k]);
                    }

                    // Parallel-axis shift with the stored area, then Coef scales the whole part,
                    // matching how its area was counted in the first pass.
                    xi = Coef * (xi + PAIRE[k] * Y[0] * Y[0]);
                    yi = Coef * (yi + PAIRE[k] * X[0] * X[0]);
                    xyi = Coef * (xyi + PAIRE[k] * X[0] * Y[0]);
                }

                profileCount += size;
                Results.TInerX += xi;
                Results.TInerY += yi;
                Results.TInerXY += xyi;
            }

            double mixeri = 0;
            double miniery = 0;
            double thelta = 0;

            //gets the main inertias of the section                      
            if (!CalculateMainInertia(Results.TInerX, Results.TInerY, Results.TInerXY, out mixeri, out miniery, out thelta))
            {
                // The inertia sums are kept, but the principal values and angle stay zero.
                Results.ErrorCode = SectionResults.Error.MAIN_INERTIA;
                return Results;
            }

            //asignates the values to the external SectionResults class
            Results.Angle = thelta;
            Results.MInerX = mixeri;
            Results.MInerY = miniery;

            return Results;
        }
    }

    public class Tools
    {
        // Calculates the Profile Area for the Polygon and the Circle
        public static double CalculateArea(List<double> X, List<double> Y, double RI, double Coef)
        {
            double Area;
            int Size = X.Count;
            // Two points mean a circle, so the points are ignored and pi*r^2 is used.
            if (Size == 2)
            {
                Area = Coef * Math.PI * RI * RI;
                return Area;
            }
            
            else
            {
                // The first point is appended to close the polygon, which changes the caller's
                // list, as StaticMoments relies on.
                X.Add(X[0]);
                Y.Add(Y[0]);
                Area = 0;
                for (int i = 0; i < Size; i++)
                {
                    // Shoelace sum. For the unit square listed counter-clockwise, only the edge
                    // (1,0)->(1,1) adds (1)*(2) = 2, so the area is 1. A clockwise order gives a
                    // negative area.
                    Area += (Y[i + 1] - Y[i]) * (X[i + 1] + X[i]);
                }
                Area = Coef * Area / 2;
                return Area;
            }
                       

        }

        //Calculates the Center-Of-Gravity
        public static void CenterOfGravity(double Area, double Stmx, double Stmy, out double Xcg, out double Ycg)
        {
            Xcg = 0;
            Ycg = 0;

            // Dividing by a near-zero area would blow up, so the centre is left at the origin
            // instead.
            if (Math.Abs(Area) > 0.000001)
            {
                Xcg = Stmy / Area;
                Ycg = Stmx / Area;
            }

        }

        //Moves the profile coordinates to the center of gravity
        public static void SStoCG(List<double> X, List<double> Y, double XT, double YT, out List<double> TX, out List<double> TY)
        {
            // New lists are returned, so the input coordinates keep their original values.
            TX = new List<double>();
            TY = new List<double>();

            for (int i = 0; i < X.Count; i++)
            {
                TX.Add(X[i] - XT);
                TY.Add(Y[i] - YT);
            }
        }
    }
}
