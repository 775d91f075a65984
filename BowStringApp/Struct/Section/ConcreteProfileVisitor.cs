/*
 * Builds a closed point outline for a concrete profile, with one builder per profile type chosen
 * in Visit by runtime type. Each builder replaces the GeneratedData list, so the list reflects
 * only the latest handled visit, and each outline ends by repeating its first point. In centred
 * mode, ORTH and TAU outlines are raised by half their height so the origin sits at mid-height;
 * otherwise the top edge lies at z = 0 and the shape hangs below it. Dimensions are narrowed to
 * float before points are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PelraNex;
using CalveVia.Point2D;

namespace BowStringApp.Struct.Section
{
    public class ConcreteProfileVisitor : VisitorBase
    {

        #region attribute
        /// <summary>
        /// Null until a handled profile is visited; visiting anything else leaves the previous list
        /// in place.
        /// </summary>
        List<Point2D> outer;

        bool m_centralized;

        public List<Point2D> GeneratedData
        {
            get { return outer; }
        }
        #endregion

        #region Konstruktor


        /// <param name="centralized">Indikator, ob das Profil zentriert sein muss ist bei instationären berechnungen relevant</param>
        public ConcreteProfileVisitor(bool centralized)
        {
            m_centralized = centralized;
        }

        #endregion

        #region Methods


        #region Visitor Pattern

        /// <summary>
        /// Visitor- Methode für das ConcreteProfile
        /// </summary>
        /// <param name="host"></param>
        public override void Visit(object host) 
        {
            // Objects that are not profiles are ignored without error.
            if (!(host is ConcreteProfile))
                return;
            ConcreteProfile _profile = host as ConcreteProfile;

            if (_profile is ConcreteProfileTAU)
                this.ConcreteProfileTAU(_profile as ConcreteProfileTAU);
            if (_profile is ConcreteProfileORTH)
                this.ConcreteProfileORTH(_profile as ConcreteProfileORTH);
            if (_profile is ConcreteProfileCIRC)
                this.ConcreteProfileCIRC(_profile as ConcreteProfileCIRC);
        }

        #endregion

        #region private Methods


        /// <summary>
        /// Traces from the bottom-left corner: up the left side of the lower part, in to the upper
        /// part, across its top, down and out to the right overhang, then back along the bottom.
        /// Local Hf is H minus the profile's hf, the depth of the upper part, so the lower part
        /// spans depth hf.
        /// </summary>
        private void ConcreteProfileTAU(ConcreteProfileTAU concreteProfileTAU)
        {
            List<Point2D> outerN = new List<Point2D>();

            float Buf = (float)concreteProfileTAU.Bf;
            float Bw = (float)concreteProfileTAU.Bw;
            float B2 = (float)concreteProfileTAU.B2;
            float H = (float) concreteProfileTAU.H;
            float Hf = (float)(H - concreteProfileTAU.Hf);

            //nur für instationäre rechnungen notwendig
            float B1 = Buf - Bw - B2;
            // B1 mirrors the profile's derived B1 property, so the right overhang follows bf - bw
            // - b2.
            float z0 = 0;
            if(m_centralized)
                z0 = H / 2;//speziell für die instationären berechnungen wird das koordinatensystem in die mitte der profilhöhe gelegt.

            //die ersten punkte der außenkontur
            outerN.Add(new Point2D(-Bw / 2 - B2, -H + z0));
            outerN.Add(new Point2D(-Bw / 2 - B2, -Hf + z0));
            outerN.Add(new Point2D(-Bw / 2, -Hf + z0));
            outerN.Add(new Point2D(-Bw / 2, 0 + z0));
            outerN.Add(new Point2D(+Bw / 2, 0 + z0));
            outerN.Add(new Point2D(+Bw / 2, -Hf + z0));
            outerN.Add(new Point2D(+Bw / 2 + B1, -Hf + z0));
            outerN.Add(new Point2D(+Bw / 2 + B1, -H + z0));
            outerN.Add(new Point2D(-Bw / 2 - B2, -H + z0));

            // Points already present by Point2D's equality are skipped, so the repeated start
            // point is left out here and added back once after the loop; with b2 = 0, B1 = 0 or hf
            // = h, neighbouring points coincide and also collapse to one.
            outer = new List<Point2D>();
            foreach (Point2D _p in outerN)
            {
                if (!outer.Contains(_p))
                    outer.Add(_p);
            }
            outer.Add(outerN[0]);

        }

        /// <summary>
        /// Four corners traced clockwise from bottom-left with the start repeated to close;
        /// uncentred, the 86 by 60 default runs from (-43, -60) up to the top edge at z = 0.
        /// </summary>
        private void ConcreteProfileORTH(ConcreteProfileORTH concreteProfileORTH)
        {
            outer = new List<Point2D>();

            float Width = (float)concreteProfileORTH.Width;
            float Height = (float)concreteProfileORTH.Height;

            //für instationäre rechnungen
            float z0 = 0;
            if(m_centralized)
                z0 = Height / 2;

            outer.Add(new Point2D(-Width / 2, -Height + z0));
            outer.Add(new Point2D(-Width / 2, 0 + z0));
            outer.Add(new Point2D(+Width / 2, 0 + z0));
            outer.Add(new Point2D(+Width / 2, -Height + z0));
            outer.Add(new Point2D(-Width / 2, -Height + z0));
        }

        /// <summary>
        /// Twenty points at steps of 0.1π from angle 0, since 2π / 0.1π converts to 20, then (r, 0)
        /// again to close the outline.
        /// </summary>
        private void ConcreteProfileCIRC(ConcreteProfileCIRC concreteProfileCIRC)
        {
            outer = new List<Point2D>();

            float r = (float)concreteProfileCIRC.Radius;
            // The circle already lies centred on the origin, so centred mode needs no shift.
            float z0 = 0;

            double Step = 0.1 * Math.PI;
            double Position = 0;
            int np = Convert.ToInt32(2 * Math.PI / Step);

            for (int i = 0; i < np; i++)
            {
                double x1 = r * Math.Cos(Position);
                double y1 = r * Math.Sin(Position) + z0;
                outer.Add(new Point2D(x1, y1));
                Position = Position + Step;
            }
            outer.Add(new Point2D(r, z0));
        }

        #endregion
        #endregion
    }
}
