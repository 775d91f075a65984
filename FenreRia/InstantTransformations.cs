/*
 * Builds right-handed local axes for a 3D line and converts coordinates between them and global
 * axes. E_LocSys fills a direction-cosine array (local x, y, z axes in entries 1-3, 4-6, 7-9,
 * entry 0 untouched) that T_LocalToGlobal and T_GlobalToLocal read. Local_To_Local chains them,
 * local A to global to local B. Arrays therefore need at least 10 entries.
 */
using System;
using System.Linq;


namespace FenreRia
{
    public static class InstantTransformations
    {
        /// <summary>
        /// Local x is the unit line direction, local y is perpendicular to it with the largest
        /// possible global Y component, and local z is horizontal; y and z are then turned by BETA
        /// about x. E.g. a line along +X gives x=(1,0,0), y=(0,1,0), z=(0,0,1). Coincident end
        /// points give LEN 0 and non-finite axes.
        /// </summary>
        public static void E_LocSys(double XINTS, double YINTS, double ZINTS, double XINTE, double YINTE, double ZINTE, double[] BLS, double[] SUV, double FAC, double BETA)
        {
            /* CALCULATION OF LOCAL SYSTEM
    *   INPUT:
    *               XINTS, ...  -------------> COORDINATES OF THE BEGINING OF THE LINE RESPECTIVELY
    *               XINTE, ...  -------------> COORDINATES OF THE ENDING OF THE LINE  RESPECTIVELY
    *               FAC ---------------------> LENGTH OF THE EACH LOCAL DIRECTION (INCH UNITS) 
    *               BETA --------------------> ROTATION ANGLE ABOUT THE LINE DUE TO XY DIRECTION (RADIANS)
    *   OUTPUT:
    *               SUV    __________________>  COST VECTOR
    *               BLS    __________________>  COORDINATES OF THE END POINTS OF 3 AXIS DIRECTIONS AND CENTER POINT
    */
            double U, V, W, AA, BB, CC, DD, EE, FF, GG, HH, II, SN, CS, LEN;
            double LOW = 0.00001;
            W = XINTE - XINTS;
            V = YINTE - YINTS;
            U = ZINTE - ZINTS;
            LEN = System.Math.Sqrt(W * W + V * V + U * U);
            AA = W / LEN;
            BB = V / LEN;
            CC = U / LEN;

            // A line along global Y leaves no horizontal direction to divide by, so fixed axes are
            // used: along +Y, x=(0,1,0), y=(-1,0,0), z=(0,0,1).
            if (System.Math.Abs(System.Math.Abs(BB) - 1) < LOW)
            {
                DD = -BB;
                EE = 0;
                FF = 0;
                GG = 0;
                HH = 0;
                II = 1;
            }
            else
            {
                SN = AA * AA + CC * CC;
                CS = System.Math.Sqrt(SN);
                DD = -AA * BB / CS;
                EE = SN / CS;
                FF = -BB * CC / CS;
                GG = -CC / CS;
                HH = 0;
                II = AA / CS;
            }

            SUV[1] = AA;
            SUV[2] = BB;
            SUV[3] = CC;
            SUV[4] = DD;
            SUV[5] = EE;
            SUV[6] = FF;
            SUV[7] = GG;
            SUV[8] = HH;
            SUV[9] = II;

            // y' = y cos + z sin and z' = z cos - y sin rotate the pair about x; angles under
            // 0.000001 rad are skipped.
            if (System.Math.Abs(BETA) > 0.000001)
            {
                CS = System.Math.Cos(BETA);
                SN = System.Math.Sin(BETA);
                SUV[4] = DD * CS + GG * SN;
                SUV[5] = EE * CS + HH * SN;
                SUV[6] = FF * CS + II * SN;
                SUV[7] = GG * CS - DD * SN;
                SUV[8] = HH * CS - EE * SN;
                SUV[9] = II * CS - FF * SN;
            }

            // BLS gets the three axis tips FAC from the line's midpoint; Local_To_Local passes FAC
            // 0, leaving three copies of the midpoint.
            W = (XINTS + XINTE) * 0.5;
            V = (YINTS + YINTE) * 0.5;
            U = (ZINTS + ZINTE) * 0.5;

            BLS[1] = W + SUV[1] * FAC;
            BLS[2] = V + SUV[2] * FAC;
            BLS[3] = U + SUV[3] * FAC;
            BLS[4] = W + SUV[4] * FAC;
            BLS[5] = V + SUV[5] * FAC;
            BLS[6] = U + SUV[6] * FAC;
            BLS[7] = W + SUV[7] * FAC;
            BLS[8] = V + SUV[8] * FAC;
            BLS[9] = U + SUV[9] * FAC;
        }

        /// <summary>
        /// Rotation only, with the local axes as matrix columns; no translation is applied.
        /// </summary>
        public static void T_LocalToGlobal(double[] Uv, double xl, double yl, double zl, ref double xg, ref double yg, ref double zg)
        {
            xg = xl * Uv[1] + yl * Uv[4] + zl * Uv[7];
            yg = xl * Uv[2] + yl * Uv[5] + zl * Uv[8];
            zg = xl * Uv[3] + yl * Uv[6] + zl * Uv[9];
        }

        /// <summary>
        /// Projects the single global component Value along axis Dir (4-6 act as 1-3) onto the
        /// local axes; summing the calls for 1, 2 and 3 gives the full transform. Other Dir values
        /// leave x, y, z unchanged.
        /// </summary>
        public static void T_GlobalToLocal(double[] Uv, double Value, int Dir, ref double x, ref double y, ref double z)
        {
            if (Dir > 3)
                Dir = Dir - 3;

            switch (Dir)
            {
                case 1:
                    x = Value * Uv[1];
                    y = Value * Uv[4];
                    z = Value * Uv[7];
                    break;
                case 2:
                    x = Value * Uv[2];
                    y = Value * Uv[5];
                    z = Value * Uv[8];
                    break;
                case 3:
                    x = Value * Uv[3];
                    y = Value * Uv[6];
                    z = Value * Uv[9];
                    break;
            }
        }

        /// <summary>
        /// A receives BLS and B the direction cosines; the second E_LocSys overwrites B, so system
        /// A's conversion finishes first. When isVector is true the value is treated as a position
        /// relative to the lines' start points: A's start is added after rotating to global and B's
        /// start is subtracted before rotating into B. Otherwise only rotation is applied.
        /// </summary>
        public static void Local_To_Local(double rotaA,
                                                //SYSTEM A PARAMETERS
                                                double x1a, double y1a, double z1a, // line begin point
                                                double x2a, double y2a, double z2a, // line end point
                                    double rotaB,
                                                //SYSTEM B PARAMETERS
                                                double x1b, double y1b, double z1b, // line begin point
                                                double x2b, double y2b, double z2b, // line end point
                                    double x, double y, double z,
                                    ref double X, ref double Y, ref double Z,
                                    bool isVector)
        {
            // A > GLOBAL > B
            double[] A = new double[10];
            double[] B = new double[10];

            // convert from local of A to global
            E_LocSys(x1a, y1a, z1a, x2a, y2a, z2a, A, B, 0, rotaA);
            double x_Temp = 0;
            double y_Temp = 0;
            double z_Temp = 0;
            T_LocalToGlobal(B, x, y, z, ref x_Temp, ref y_Temp, ref z_Temp);
            if (isVector)
            {
                x_Temp += x1a;
                y_Temp += y1a;
                z_Temp += z1a;
            }

            // convert from global to local of B
            E_LocSys(x1b, y1b, z1b, x2b, y2b, z2b, A, B, 0, rotaB);
            double xx = 0;
            double yy = 0;
            double zz = 0;
            if (isVector)
                T_GlobalToLocal(B, x_Temp - x1b, 1, ref xx, ref yy, ref zz);
            else
                T_GlobalToLocal(B, x_Temp, 1, ref xx, ref yy, ref zz);
            X = xx;
            Y = yy;
            Z = zz;

            if (isVector)
                T_GlobalToLocal(B, y_Temp - y1b, 2, ref xx, ref yy, ref zz);
            else
                T_GlobalToLocal(B, y_Temp, 2, ref xx, ref yy, ref zz);
            X = X + xx;
            Y = Y + yy;
            Z = Z + zz;

            if (isVector)
                T_GlobalToLocal(B, z_Temp - z1b, 3, ref xx, ref yy, ref zz);
            else
                T_GlobalToLocal(B, z_Temp, 3, ref xx, ref yy, ref zz);
            X = X + xx;
            Y = Y + yy;
            Z = Z + zz;
        }
    }
}
