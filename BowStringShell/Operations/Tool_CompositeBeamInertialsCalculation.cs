namespace BowStringShell.Operations
{
    /// <summary>
    /// Elastic properties of a steel beam acting with the concrete slab above it, as one
    /// uncracked section turned into steel by the modular ratio n = Es / Ecm.
    /// </summary>
    public static class Tool_CompositeBeamInertialsCalculation
    {
        /// <summary>
        /// The section: the steel profile (A0, I0, centroid Ycg0 above its bottom) and, in M, the
        /// slab on its top flange.
        /// </summary>
        public class Maquete_Rics
        {
            public double A0;
            public double I0;
            public double Ycg0;
            public Slab M = new Slab();
        }

        /// <summary>
        /// The slab over a steel profile of height H: a rib zone of height e on the top flange,
        /// then the solid concrete of depth c over the effective width b. In the rib zone the
        /// concrete is d wide at the flange and widens by n on each side per unit of height; with
        /// Hole it is left out. The bars cAs1 and cAs2 lie e1 and e2 below the slab's top.
        /// </summary>
        public class Slab
        {
            public double b;
            public double H;
            public double d;
            public double c;
            public double e;
            public double n;
            public bool Hole;
            public double cAs1;
            public double cAs2;
            public double e1;
            public double e2;
        }

        public class CompositeSectionInertialsGenerator
        {
            private readonly Maquete_Rics m_maq;
            private readonly double m_n;

            public CompositeSectionInertialsGenerator(Maquete_Rics maquete, double n)
            {
                m_maq = maquete;
                m_n = n;
            }

            /// <summary>Transformed area, in steel units.</summary>
            public double Area { get; private set; }
            /// <summary>Transformed second moment of area about the composite centroid.</summary>
            public double Inertia { get; private set; }
            /// <summary>Height of the composite centroid above the bottom of the steel.</summary>
            public double Ycg { get; private set; }

            public void Generate()
            {
                Slab s = m_maq.M;
                double top = s.H + s.e + s.c;
                // Each part: transformed area, its centroid height, its own inertia.
                double[,] parts = new double[5, 3];
                parts[0, 0] = m_maq.A0;
                parts[0, 1] = m_maq.Ycg0;
                parts[0, 2] = m_maq.I0;
                if (!s.Hole && s.e > 0)
                {
                    double a = s.d * s.e + s.n * s.e * s.e;
                    double t = (s.d * s.e * s.e / 2 + 2 * s.n * s.e * s.e * s.e / 3) / a;
                    double iBase = s.d * s.e * s.e * s.e / 3 + s.n * s.e * s.e * s.e * s.e / 2;
                    parts[1, 0] = a / m_n;
                    parts[1, 1] = s.H + t;
                    parts[1, 2] = (iBase - a * t * t) / m_n;
                }
                parts[2, 0] = s.b * s.c / m_n;
                parts[2, 1] = top - s.c / 2;
                parts[2, 2] = s.b * s.c * s.c * s.c / 12 / m_n;
                parts[3, 0] = s.cAs1;
                parts[3, 1] = top - s.e1;
                parts[4, 0] = s.cAs2;
                parts[4, 1] = top - s.e2;

                double area = 0, moment = 0;
                for (int i = 0; i < 5; i++)
                {
                    area += parts[i, 0];
                    moment += parts[i, 0] * parts[i, 1];
                }
                Area = area;
                Ycg = area > 0 ? moment / area : 0;
                double inertia = 0;
                for (int i = 0; i < 5; i++)
                {
                    double dy = parts[i, 1] - Ycg;
                    inertia += parts[i, 2] + parts[i, 0] * dy * dy;
                }
                Inertia = inertia;
            }
        }
    }
}
