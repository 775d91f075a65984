/*
 * Builds 2D section outlines for steel profiles. Visit clears the four output arrays and tests the
 * host against each supported SteelProfile type. The matching builder casts the section's
 * dimensions to float and has ProfileMesher.SectionOutline fill PointF lists. GenerateProfiles
 * copies those lists into Point2D arrays, which the GeneratedData properties expose until the next
 * Visit clears them, so they must be read right after a visit. For L2 and L2 welded sections, and
 * I2 or H2 sections with nonzero D, the constructor flag decides whether the second shape goes to
 * GeneratedDataOut_2 or to GeneratedDataIn.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
using PelraNex;

using BowStringApp.Struct.Section;

using PassiveView;
using BowStringApp;

using ProfileMesher;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// Overrides only Visit. After a visit it holds no reference to the section, only the generated
    /// arrays.
    /// </summary>
    public class SteelProfileMVPOglVisitor : VisitorBase
    {
        /// <summary>
        /// GenerateProfiles copies dataOut into profileOut, dataIn into profileIn, dataOut_2 into
        /// profileOut_2 and dataIn2 into profileIn_2. Each stays null when the last visit gave it
        /// no points.
        /// </summary>
        private Point2D[] profileIn;
		private Point2D[] profileIn_2;
        private Point2D[] profileOut;
        private Point2D[] profileOut_2;

        /// <summary>
        /// These return the stored arrays themselves, not copies, so a caller that edits an element
        /// changes what the visitor holds until the next Visit replaces it.
        /// </summary>
        public Point2D[] GeneratedDataIn { get { return profileIn; } }
		public Point2D[] GeneratedDataIn_2 { get { return profileIn_2; } }
		public Point2D[] GeneratedDataOut { get { return profileOut; } }
        public Point2D[] GeneratedDataOut_2 { get { return profileOut_2; } }

        /// <summary>
        /// Set by the constructor. For the L2, L2 welded, I2 and H2 builders it decides whether the
        /// second shape is kept in profileOut_2 or passed back through the inner slot into
        /// profileIn.
        /// </summary>
        private bool m_draw = true;


        public SteelProfileMVPOglVisitor(bool d)
        {
            m_draw = d;
        }

        /// <summary>
        /// Clears all outputs first. A host that is not a SteelProfile, or a SteelProfile of a type
        /// not listed here, therefore leaves every GeneratedData property null rather than showing
        /// the previous section's outline.
        /// </summary>
        public override void Visit(object host)
        {
            Reset();

            if (!(host is BowStringApp.Struct.Section.SteelProfile))
                return;

            BowStringApp.Struct.Section.SteelProfile sp = host as BowStringApp.Struct.Section.SteelProfile;

            // Each test is a separate if rather than else-if. A section matching several listed
            // types runs every matching builder, and later builders overwrite the arrays they set.
            if (sp is BowStringApp.Struct.Section.SteelProfileIRolled)
                SteelProfileIRolled(sp as BowStringApp.Struct.Section.SteelProfileIRolled);

            if (sp is BowStringApp.Struct.Section.SteelProfileIWelded)
                SteelProfileIWelded(sp as BowStringApp.Struct.Section.SteelProfileIWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileHRolled)
                SteelProfileHRolled(sp as BowStringApp.Struct.Section.SteelProfileHRolled);

            if (sp is BowStringApp.Struct.Section.SteelProfileHWelded)
                SteelProfileHWelded(sp as BowStringApp.Struct.Section.SteelProfileHWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileTWelded)
                SteelProfileTWelded(sp as BowStringApp.Struct.Section.SteelProfileTWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileIBarRolled)
                SteelProfileIBarRolled(sp as BowStringApp.Struct.Section.SteelProfileIBarRolled);

            if (sp is BowStringApp.Struct.Section.SteelProfileIBarWelded)
                SteelProfileIBarWelded(sp as BowStringApp.Struct.Section.SteelProfileIBarWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileI2BarRolled)
                SteelProfileI2BarRolled(sp as BowStringApp.Struct.Section.SteelProfileI2BarRolled);

             if (sp is BowStringApp.Struct.Section.SteelProfileI2BarWelded)
                SteelProfileI2BarWelded(sp as BowStringApp.Struct.Section.SteelProfileI2BarWelded);

			if (sp is BowStringApp.Struct.Section.SteelProfileTableWelded)
				SteelProfileTableWelded(sp as SteelProfileTableWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileI2Rolled)
                SteelProfileI2Rolled(sp as BowStringApp.Struct.Section.SteelProfileI2Rolled);

            if (sp is BowStringApp.Struct.Section.SteelProfileH2Rolled)
                SteelProfileH2Rolled(sp as BowStringApp.Struct.Section.SteelProfileH2Rolled);

            if (sp is BowStringApp.Struct.Section.SteelProfileBoxWelded)
                SteelProfileBoxWelded(sp as BowStringApp.Struct.Section.SteelProfileBoxWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileCHS)
                SteelProfileCHS(sp as BowStringApp.Struct.Section.SteelProfileCHS);

            if (sp is BowStringApp.Struct.Section.SteelProfileCHSWelded)
                SteelProfileCHSWelded(sp as BowStringApp.Struct.Section.SteelProfileCHSWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileRod)
                SteelProfileRod(sp as BowStringApp.Struct.Section.SteelProfileRod);

            if (sp is BowStringApp.Struct.Section.SteelProfileRodWelded)
                SteelProfileRodWelded(sp as BowStringApp.Struct.Section.SteelProfileRodWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileBar)
                SteelProfileBar(sp as BowStringApp.Struct.Section.SteelProfileBar);

            if (sp is BowStringApp.Struct.Section.SteelProfileBarWelded)
                SteelProfileBarWelded(sp as BowStringApp.Struct.Section.SteelProfileBarWelded);

            if (sp is BowStringApp.Struct.Section.SteelProfileL2)
                SteelProfileL2(sp as BowStringApp.Struct.Section.SteelProfileL2);

            if (sp is BowStringApp.Struct.Section.SteelProfileL2Welded)
                SteelProfileL2Welded(sp as BowStringApp.Struct.Section.SteelProfileL2Welded);

            if (sp is BowStringApp.Struct.Section.SteelProfileRHS)
                SteelProfileRHS(sp as BowStringApp.Struct.Section.SteelProfileRHS);

            if (sp is BowStringApp.Struct.Section.SteelProfileRHSWelded)
                SteelProfileRHSWelded(sp as BowStringApp.Struct.Section.SteelProfileRHSWelded);

        }

        /// <summary>
        /// Nulls all four arrays. The two-list GenerateProfiles never touches profileOut_2 or
        /// profileIn_2, so without this reset a two-shape section followed by a single-shape one
        /// would keep the old second outline.
        /// </summary>
        private void Reset()
        {
            this.profileIn = null;
            this.profileIn_2 = null;
            this.profileOut = null;
            this.profileOut_2 = null;
        }

        /// <summary>
        /// H and D are passed with both flange widths, both flange thicknesses and Tw, all cast to
        /// float. The filled lists go to the two-list GenerateProfiles.
        /// </summary>
        private void SteelProfileBoxWelded(BowStringApp.Struct.Section.SteelProfileBoxWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.BoxWeldedProfile((float)prof.Bf1, (float)prof.Bf2, (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.H, (float)prof.D, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

		/// <summary>
		/// Passes L1 to L4 and then T1 to T3 in that order. The result comes back as one dataOut
		/// and one dataIn list.
		/// </summary>
		private void SteelProfileTableWelded(SteelProfileTableWelded prof) {
			List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
			List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

			bool ret = SectionOutline.TableWeldedProfile(
				(float)prof.L1,
				(float)prof.L2,
				(float)prof.L3,
				(float)prof.L4,
				(float)prof.T1,
				(float)prof.T2,
				(float)prof.T3,
				ref dataOut,
				ref dataIn);

			this.GenerateProfiles(dataOut, dataIn);
		}

        private void SteelProfileIBarRolled(BowStringApp.Struct.Section.SteelProfileIBarRolled prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.IBarRolledProfile((float)prof.H, (float)prof.Tflange, (float)prof.B, (float)prof.Tweb, (float)prof.L, (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Differs from the rolled variant only in thickness data: separate Tf1 and Tf2 with Tw,
        /// instead of one Tflange with Tweb.
        /// </summary>
        private void SteelProfileIBarWelded(BowStringApp.Struct.Section.SteelProfileIBarWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.IBarWeldedProfile((float)prof.H, (float)prof.Tf1, (float)prof.Tf2, (float)prof.B, (float)prof.Tw, (float)prof.L, (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Fills three lists and gives the four-list GenerateProfiles null for the fourth, so
        /// profileIn_2 ends null. Example: if SectionOutline returns 10, 10 and 0 points,
        /// profileOut and profileOut_2 get 10 each and profileIn stays null.
        /// </summary>
        private void SteelProfileI2BarRolled(BowStringApp.Struct.Section.SteelProfileI2BarRolled prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataOut_2 = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.I2BarRolledProfile((float)prof.H, (float)prof.Tflange, (float)prof.B, (float)prof.Tweb, (float)prof.L, (float)prof.T, ref dataOut, ref dataOut_2, ref dataIn);

            this.GenerateProfiles(dataOut, dataOut_2, dataIn, null);
        }

        /// <summary>
        /// Same three-list handling as the rolled variant, with Tf1, Tf2 and Tw as the thickness
        /// data.
        /// </summary>
        private void SteelProfileI2BarWelded(BowStringApp.Struct.Section.SteelProfileI2BarWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataOut_2 = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.I2BarWeldedProfile((float)prof.H, (float)prof.Tf1, (float)prof.Tf2, (float)prof.B, (float)prof.Tw, (float)prof.L, (float)prof.T, ref dataOut, ref dataOut_2, ref dataIn);

            this.GenerateProfiles(dataOut, dataOut_2, dataIn, null);

        }

        private void SteelProfileRHS(BowStringApp.Struct.Section.SteelProfileRHS prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.RHSProfile((float)prof.H, (float)prof.B, (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Makes the same RHSProfile call with H, B and T as the rolled builder, so equal
        /// dimensions give identical outlines.
        /// </summary>
        private void SteelProfileRHSWelded(BowStringApp.Struct.Section.SteelProfileRHSWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.RHSProfile((float)prof.H, (float)prof.B, (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// With m_draw true, the second list is passed in the last outline position and stored in
        /// profileOut_2, with no inner outline. With m_draw false, dataIn takes that position and
        /// its result lands in profileIn instead. The flag is also handed to L2Profile itself.
        /// </summary>
        private void SteelProfileL2(BowStringApp.Struct.Section.SteelProfileL2 prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataOut_2 = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = false;

            if (m_draw)
            {
                ret = ProfileMesher.SectionOutline.L2Profile((float)prof.H, (float)prof.B, (float)prof.T, (float)prof.Tp, m_draw, ref dataOut, ref dataOut_2);

                this.GenerateProfiles(dataOut, dataOut_2, null, null);
            }
            else
            { 
                ret = ProfileMesher.SectionOutline.L2Profile((float)prof.H, (float)prof.B, (float)prof.T, (float)prof.Tp, m_draw, ref dataOut, ref dataIn);

                this.GenerateProfiles(dataOut, dataIn);
            }
        }

        /// <summary>
        /// Same split as SteelProfileL2, with separate Th and Tb thicknesses in place of a single
        /// T.
        /// </summary>
        private void SteelProfileL2Welded(BowStringApp.Struct.Section.SteelProfileL2Welded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataOut_2 = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = false;

            if (m_draw)
            {
                ret = ProfileMesher.SectionOutline.L2WeldedProfile((float)prof.H, (float)prof.B, (float)prof.Th, (float)prof.Tb, (float)prof.Tp, m_draw, ref dataOut, ref dataOut_2);

                this.GenerateProfiles(dataOut, dataOut_2, null, null);
            }
            else
            {
                ret = ProfileMesher.SectionOutline.L2WeldedProfile((float)prof.H, (float)prof.B, (float)prof.Th, (float)prof.Tb, (float)prof.Tp, m_draw, ref dataOut, ref dataIn);

                this.GenerateProfiles(dataOut, dataIn);
            }
        }

        /// <summary>
        /// CHSProfile is given radii. The outer is D / 2 and the inner is that minus the wall T,
        /// with each term cast to float before subtracting. Example: D = 100 and T = 5 give 50 and
        /// 45.
        /// </summary>
        private void SteelProfileCHS(BowStringApp.Struct.Section.SteelProfileCHS prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.CHSProfile((float)(prof.D / 2.0), (float)(prof.D / 2.0) - (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Identical to SteelProfileCHS, including the radius calculation.
        /// </summary>
        private void SteelProfileCHSWelded(BowStringApp.Struct.Section.SteelProfileCHSWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.CHSProfile((float)(prof.D / 2.0), (float)(prof.D / 2.0) - (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Unlike the tube builders, RodProfile receives the full D, not a radius.
        /// </summary>
        private void SteelProfileRod(BowStringApp.Struct.Section.SteelProfileRod prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.RodProfile((float)prof.D, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Identical to SteelProfileRod.
        /// </summary>
        private void SteelProfileRodWelded(BowStringApp.Struct.Section.SteelProfileRodWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.RodProfile((float)prof.D, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// BarProfile receives L and T. The welded bar builder below makes the same call.
        /// </summary>
        private void SteelProfileBar(BowStringApp.Struct.Section.SteelProfileBar prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.BarProfile((float)prof.L, (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        private void SteelProfileBarWelded(BowStringApp.Struct.Section.SteelProfileBarWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.BarProfile((float)prof.L, (float)prof.T, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Runs the three-list overload first and writes profileOut_2 only if it succeeds. An empty
        /// dataOut returns false with none of the four arrays written, so they stay null from
        /// Reset. A null or empty dataOut_2 leaves profileOut_2 null.
        /// </summary>
        private bool GenerateProfiles(List<System.Drawing.PointF> dataOut, List<System.Drawing.PointF> dataOut_2, List<System.Drawing.PointF> dataIn, List<System.Drawing.PointF> dataIn2)
        {
            bool ret = GenerateProfiles(dataOut, dataIn, dataIn2);

            if (!ret)
                return false;

            this.profileOut_2 = null;
            if (dataOut_2 != null)
            {
                int dataOutCount_2 = dataOut_2.Count;
                if (dataOutCount_2 > 0)
                {
                    this.profileOut_2 = new Point2D[dataOutCount_2];
                    for (int i = 0; i < dataOutCount_2; i++)
                        this.profileOut_2[i] = (Point2D)dataOut_2[i];
                }
            }

            return ret;
        }

        /// <summary>
        /// Chains to the two-list overload, then copies dataIn2 into profileIn_2 under the same
        /// rule: a null or empty input gives a null array. On failure profileIn_2 is not written.
        /// </summary>
        private bool GenerateProfiles(List<System.Drawing.PointF> dataOut, List<System.Drawing.PointF> dataIn, List<System.Drawing.PointF> dataIn2)
        {
            bool ret = GenerateProfiles(dataOut, dataIn);

            if (!ret)
                return false;

            this.profileIn_2 = null;
            if (dataIn2 != null)
            {
                int dataIn2Count = dataIn2.Count;
                if (dataIn2Count > 0)
                { 
                    this.profileIn_2 = new Point2D[dataIn2Count];
                    for (int i = 0; i < dataIn2Count; i++)
                        this.profileIn_2[i] = (Point2D)dataIn2[i];
                }
            }

            return ret;
        }

        /// <summary>
        /// The only overload that checks dataOut. An empty list fails the whole chain before
        /// anything is written. dataOut must not be null, because its Count is read directly.
        /// </summary>
        private bool GenerateProfiles(List<System.Drawing.PointF> dataOut, List<System.Drawing.PointF> dataIn)
        {
            int dataOutCount = dataOut.Count;

            if (dataOutCount <= 0)
                return false;

            // Points are converted one by one with the Point2D cast into a fresh array, so later
            // changes to the list do not resize or reorder the stored outline.
            this.profileOut = new Point2D[dataOutCount];
            for (int i = 0; i < dataOutCount; i++)
                this.profileOut[i] = (Point2D)dataOut[i];

            this.profileIn = null;
            if (dataIn != null)
            {
                // dataOutCount is reused here to hold the count of the inner list.
                dataOutCount = dataIn.Count;
                if (dataOutCount > 0)
                {
                    this.profileIn = new Point2D[dataOutCount];
                    for (int i = 0; i < dataOutCount; i++)
                        this.profileIn[i] = (Point2D)dataIn[i];
                }
            }

            return true;
        }

        /// <summary>
        /// IProfile takes H, B, Tweb and Tflange in that order.
        /// </summary>
        private void SteelProfileIRolled(BowStringApp.Struct.Section.SteelProfileIRolled prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.IProfile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        private void SteelProfileHRolled(BowStringApp.Struct.Section.SteelProfileHRolled prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.IProfile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// D picks the call. Exactly 0.0 uses the I2Profile overload without D or the draw flag and
        /// stores a plain dataOut and dataIn pair. Any other value passes D and m_draw and splits
        /// between profileOut_2 and profileIn as SteelProfileL2 does.
        /// </summary>
        private void SteelProfileI2Rolled(BowStringApp.Struct.Section.SteelProfileI2Rolled prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataOut_2 = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = false;

            if (prof.D == 0.0)
            {
                ret = ProfileMesher.SectionOutline.I2Profile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, ref dataOut, ref dataIn);
                this.GenerateProfiles(dataOut, dataIn);
            }
            else
            { 
                if (m_draw)
                { 
                    ret = ProfileMesher.SectionOutline.I2Profile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, (float)prof.D, m_draw, ref dataOut, ref dataOut_2);

                    this.GenerateProfiles(dataOut, dataOut_2, null, null);
                }
                else
                {
                    ret = ProfileMesher.SectionOutline.I2Profile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, (float)prof.D, m_draw, ref dataOut, ref dataIn);

                    this.GenerateProfiles(dataOut, dataIn);
                }
            }               
        }

        /// <summary>
        /// Identical to SteelProfileI2Rolled, down to calling I2Profile with the same fields.
        /// </summary>
        private void SteelProfileH2Rolled(BowStringApp.Struct.Section.SteelProfileH2Rolled prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataOut_2 = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = false;

            if (prof.D == 0.0)
            {
                ret = ProfileMesher.SectionOutline.I2Profile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, ref dataOut, ref dataIn);
                this.GenerateProfiles(dataOut, dataIn);
            }
            else
            { 
                if (m_draw)
                { 
                    ret = ProfileMesher.SectionOutline.I2Profile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, (float)prof.D, m_draw, ref dataOut, ref dataOut_2);

                    this.GenerateProfiles(dataOut, dataOut_2, null, null);
                }
                else
                {
                    ret = ProfileMesher.SectionOutline.I2Profile((float)prof.H, (float)prof.B, (float)prof.Tweb, (float)prof.Tflange, (float)prof.D, m_draw, ref dataOut, ref dataIn);

                    this.GenerateProfiles(dataOut, dataIn);
                }
            }               
        }

        /// <summary>
        /// Passes H, Blf, Buf, Tw, Tlf and Tuf in that order. SteelProfileHWelded below makes the
        /// same call.
        /// </summary>
        private void SteelProfileIWelded(BowStringApp.Struct.Section.SteelProfileIWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.IWeldedProfile((float)prof.H, (float)prof.Blf, (float)prof.Buf, (float)prof.Tw, (float)prof.Tlf, (float)prof.Tuf, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        private void SteelProfileHWelded(BowStringApp.Struct.Section.SteelProfileHWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.IWeldedProfile((float)prof.H, (float)prof.Blf, (float)prof.Buf, (float)prof.Tw, (float)prof.Tlf, (float)prof.Tuf, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Builds a single dataOut and dataIn pair from H, B, Tw and Tf and stores it through the
        /// two-list GenerateProfiles.
        /// </summary>
        private void SteelProfileTWelded(BowStringApp.Struct.Section.SteelProfileTWelded prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();

            bool ret = ProfileMesher.SectionOutline.TWeldedProfile((float)prof.H, (float)prof.B, (float)prof.Tw, (float)prof.Tf, ref dataOut, ref dataIn);

            this.GenerateProfiles(dataOut, dataIn);
        }
    }
}
