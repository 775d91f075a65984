/*
 * Holds a set of double dimensions written through plain properties, and on every read derives
 * from them a chain of widths and a lane layout. Lr subtracts Extd, Extg, Trg and Trd from Dmb +
 * Exw1 + Exw2, L takes Bnd and Bng off Lr, and Lane_width, Lane_no and Remaining_area all start
 * from L. Nothing is cached, so setters may be called in any order and the next read of each
 * derived property reflects them. No input is checked, so zero or negative values go straight into
 * the sums.
 */
namespace Titre2Data
{
    public class Titre2_Data
    {
        private double m_dmb;
        private double m_epp;
        private double m_exw1;
        private double m_exw2;
        private double m_trg;
        private double m_trd;
        private double m_bng;
        private double m_bnd;
        private double m_extg;
        private double m_extd;
        private int m_poutre;

        public Titre2_Data()
        { }

        public double Dmb
        {
            get
            {
                return m_dmb;
            }
            set
            {
                m_dmb = value;
            }
        }
        public double Epp
        {
            get
            {
                return m_epp;
            }
            set
            {
                m_epp = value;
            }
        }
        public double Exw1
        {
            get
            {
                return m_exw1;
            }
            set
            {
                m_exw1 = value;
            }
        }
        public double Exw2
        {
            get
            {
                return m_exw2;
            }
            set
            {
                m_exw2 = value;
            }
        }
        public double Trg
        {
            get
            {
                return m_trg;
            }
            set
            {
                m_trg = value;
            }
        }
        public double Trd
        {
            get
            {
                return m_trd;
            }
            set
            {
                m_trd = value;
            }
        }

        public double Bng
        {
            get
            {
                return m_bng;
            }
            set
            {
                m_bng = value;
            }
        }
        public double Bnd
        {
            get
            {
                return m_bnd;
            }
            set
            {
                m_bnd = value;
            }
        }
        public double Extg
        {
            get
            {
                return m_extg;
            }
            set
            {
                m_extg = value;
            }
        }
        public double Extd
        {
            get
            {
                return m_extd;
            }
            set
            {
                m_extd = value;
            }
        }

        /// <summary>
        /// Gross sum of the three added dimensions, the same figure Lr starts from before its
        /// subtractions.
        /// </summary>
        public double Total
        {
            get
            {
                return
                (
                       m_dmb +
                       m_exw1 +
                       m_exw2
                );
            }
        }
        /// <summary>
        /// Reads Lr on each call, so every read of L recomputes the whole chain; Lr 9000 with Bnd
        /// 500 and Bng 500 gives 8000.
        /// </summary>
        public double L
        {
            get
            {
                return (

                    Lr -
                    m_bnd -
                    m_bng

                     );
            }
        }
        public double Lr
        {
            get
            {
                return (

                    m_dmb +
                     m_exw1 +
                     m_exw2 -
                     m_extd -
                     m_extg -
                     m_trg -
                     m_trd

                     );
            }
        }

        /// <summary>
        /// Width left over after the lanes: L 10000 gives 3 lanes of 3000 and leaves 1000, while L
        /// 5600 gives 2 lanes of 2800 and leaves 0.
        /// </summary>
        public double Remaining_area
        {
            get
            {
                return (L - Lane_width * Lane_no);
            }
        }
        /// <summary>
        /// Three bands on L: at 6000 or more the width is fixed at 3000, from 5400 up to but not
        /// including 6000 it is L/2, and below 5400 it is 3000 again.
        /// </summary>
        public double Lane_width
        {
            get
            {
                double tmp = 0;
                double fullw = L;
                if (fullw >= 6000)
                {
                    tmp = 3000;

                }
                else if (fullw >= 5400)
                {
                    // Splits L into two equal halves, matching the two lanes Lane_no returns in
                    // this band.
                    tmp = fullw / 2;

                }
                else
                {
                    tmp = 3000;
                }
                return (tmp);
            }
        }
        public int Lane_no
        {
            get
            {
                int tmp = 0;
                double fullw = L;
                // Uses the same band limits as Lane_width, so a width and a lane count read for
                // the same L always belong to the same band.
                if (fullw >= 6000)
                {
                    // The cast truncates toward zero, so L 8000 gives 2 lanes and L 9000 gives 3.
                    tmp = (int)(fullw / 3000);

                }
                else if (fullw >= 5400)
                {
                    tmp = 2;

                }
                else
                {
                    tmp = 1;
                }
                return (tmp);

            }
        }

        public int Poutre
        {
            get
            {
                return m_poutre;
            }
            set
            {
                m_poutre = value;
            }
        }

    }
}
