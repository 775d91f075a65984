using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Summary description for ConcreteProfileAdapter.
    /// </summary>
    public class ConcreteProfileAdapter
    {
        /// <summary>
        /// Section values, all zero unless the profile type is recognised and its dimensions pass
        /// the checks. Unknown profile types keep zeros everywhere except the height h.
        /// </summary>
        double Ax;
        double Ay;
        double Az;
        double Ix;
        double Iy;
        double Iz;
        double h;
        private ConcreteProfile _profile;

        private double m_x_cog = 0;
        private double m_y_cog = 0;
        public ConcreteProfileAdapter(ConcreteProfile inprof)
        {
            _profile = inprof;
            generate();
        }

        #region private functions

        private void generate()
        {
            // Everything is reset first, so an early return in a generator leaves zeros rather
            // than stale values.
            Ax = Ay = Az = Ix = Iy = Iz = h = 0;

            h = _profile.ProfileHeight();

            if (_profile is ConcreteProfileORTH)
            {
                _generateORTHO(_profile as ConcreteProfileORTH);
            }
            else if (_profile is ConcreteProfileTAU)
            {
                _generateTAU(_profile as ConcreteProfileTAU);
            }
            else if (_profile is ConcreteProfileCIRC)
            {
                _generateCIRC(_profile as ConcreteProfileCIRC);
            }
        }

        private void _generateTAU(ConcreteProfileTAU prof)
        {
            // The flange width must exactly equal twice the overhang plus the web width. The
            // comparison is an exact double comparison, so rounding in the inputs makes it fail.
            if (2*prof.B2 + prof.Bw != prof.Bf) return; // Bf = 2*B2 + Bw must be true
            double H = prof.H;
            double B = prof.Bf;
            // Local naming: B2 here is the web width and B1 is the flange thickness, not prof.B2.
            double B2 = prof.Bw;
            double B1 = prof.Hf;

            if (B <= 0 || H <= 0 || B2 <= 0 || B1 <= 0) return;

            if (B < B2 || H < B1) return;

            // Place for center of gravity
            double A1 = (H - B1)*B2;
            double A2 = B1*B;

            double A = A1 + A2;
            // vertical vector from out to the middle of the section
			double y1 = 0.5*(H - B1);
            // vertical vector from out to the middle of the profile
			double y2 = H - 0.5*B1;
            
            // Centroid height measured from the web end. Example: H=10, Hf=2, Bw=2, Bf=6 gives
            // A1=16, A2=12, y1=4, y2=9, so ys = (64+108)/28 ≈ 6.14.
            double ys = (y1 * A1 + y2 * A2)/A;
   
            m_x_cog = prof.Bf / 2.0;
            // ys is flipped so that it is measured from the opposite edge, and x is taken at the
            // middle of the flange.
            m_y_cog = prof.H - ys;

            // Effective surface areas (yet no intercepting faces)

            Ax = A;
			// The shear areas take 0.85 of the flange area for y and 0.85 of the web area for z.
			Ay = 0.85*A2;
			Az = 0.85*A1;

			// Some help values
			double B11 = Math.Min(B1, B2);
			// B11 is the thinner and B21 the thicker part, so N1 is at most 0.15.
			double B21 = Math.Max(B1, B2);
			double H1=H-B1;

			// Shear factor
			double N1 = 0.15*B11 / B21;

            // The torsion constant is approximated as the sum of flange and web rectangle terms
            // plus a junction term N1*Bw^4.
            double Ix1 = B * B1 * B1 * B1 * (1.0 / 3.0 - 0.21 * B1 / B * (1 - B1 * B1 * B1 * B1 / (12 * B * B * B * B) ));
            double Ix2 = H1 * B2 * B2 * B2 * (1.0 / 3.0 - 0.105 * B2 / H1 * (1 - B2 * B2 * B2 * B2 / (192 * H1 * H1 * H1 * H1) ) );
            double Ix3 = N1 * B2 * B2 * B2 * B2;
            double Ix_ = Ix1 + Ix2 + Ix3;
            Ix = Ix_;

            double Iy1 = ((H - B1) * Math.Pow(B2, 3)) / 12;
            double Iy2 = (B1 * Math.Pow(B, 3)) / 12;
            double Iy_ = Iy1 + Iy2;
            Iy = Iy_;

            double Iz1 = (B2 * Math.Pow(H - B1, 3)) / 12;
            double Iz2 = (B * Math.Pow(B1, 3)) / 12;
            double v1 = Math.Pow(ys - y1, 2);
            double v2 = Math.Pow(ys - y2, 2);
            // Parallel-axis rule: each part's own inertia plus its area times the squared distance
            // from the centroid.
            double Iz_ = Iz1 + v1 * A1 + (Iz2 + v2 * A2);
            Iz = Iz_;
        }

        /// <summary>
        /// Generates ProfileAttributes for ConcreteProfileORTH
        /// </summary>
        /// <param name="prof">ConcreteProfileORTH</param>
        private void _generateORTHO(ConcreteProfileORTH prof)
        {

            double H = prof.Height;
            double B = prof.Width;

            if (H == 0) return;
            if (B == 0) return;

            Ax = B * H;
            // Shear area is 5/6 of the gross area.
            Ay = Az = 5 * Ax / 6;

            double x_cog = H * 0.5;
            double y_cog = B * 0.5;

            //  Place for Center of Gravity (for norm operations)
            m_x_cog = y_cog;
            // x is taken at half the width and y at half the height. The local variable names are
            // swapped.
            m_y_cog = x_cog;

            Iy = H * B * B * B / 12;
            Iz = B * H * H * H / 12;

            double A = Math.Max(H, B);
            double B1 = Math.Min(H, B);
            
            double N = B1 / A;

            // Rectangle torsion constant with N the short side over the long side, at most 1.
            // Example: 300x300 gives N=1, factor 0.422, so Ix ≈ 0.422*300^4/3.
            double Ix_ = (1 - 0.63 * N + 0.052 * Math.Pow(N, 5));
            Ix_ = (Ix_ * A * B1 * B1 * B1) / 3;
            Ix = Ix_;
        }

        /// <summary>
        /// Generates ProfileAttributes for ConcreteProfileCIRC
        /// </summary>
        /// <param name="prof">ConcreteProfileCIRC</param>
        private void _generateCIRC(ConcreteProfileCIRC prof)
        {
            double D = prof.Radius * 2;
            double R = prof.Radius;

            if (D == 0) return;

            // Example: R=60 gives Ax ≈ 11310 and Iz = π*120^4/64 ≈ 1.018e7.
            Ax = Math.PI * R * R;

            // Both shear areas are set to 2R², which for R=60 is 7200.
            Az = 2 * R * R;
            Ay = 2 * R * R;

            double OX = prof.Radius;
            double OY = prof.Radius;
            double x_cog = OX;
            double y_cog = OY;

            //  Place for Center of Gravity (for norm operations)
            m_x_cog = y_cog;
            m_y_cog = x_cog;

            Iz = Math.PI * D * D * D * D / 64;
            Iy = Iz;
            // Polar inertia is taken as twice the bending inertia, which equals Iz*2
            // here.
            Ix = 2 * Iz;
        }

        #endregion

        #region public functions

        public double GetProfileAttribute(ProfileAttribute attribute)
        {
            switch (attribute)
            {
                case ProfileAttribute.Ax:
                    return Ax;
                case ProfileAttribute.Ay:
                    return Ay;
                case ProfileAttribute.Az:
                    return Az;
                case ProfileAttribute.h:
                    return h;
                case ProfileAttribute.Ix:
                    return Ix;
                case ProfileAttribute.Iy:
                    return Iy;
                case ProfileAttribute.Iz:
                    return Iz;
                default:
                    // An unlisted attribute returns 0 rather than throwing.
                    return 0;
            }
        }

        /// <summary>
        /// Returns the center of Gravity of the Profile
        /// Width as x coordinate, Height as y coordinate
        /// Origin is at the left bottom edge of the Profile main body 
        /// (eg. ConcreteProfileTAU the Base of the inner rectual)
        /// </summary>
        /// <param name="x_cog">Width</param>
        /// <param name="y_cog">Height</param>
        public void GetProfileCOG(ref double x_cog, ref double y_cog)
        {
            x_cog = m_x_cog;
            y_cog = m_y_cog;
        }

        #endregion
    }
}
