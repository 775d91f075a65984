/*
 * Models a bridge as a composite tree whose constructor builds three fixed branches: a structure
 * branch with nine member groups, a load branch with loading cases and three combination groups,
 * and a dimensions branch. The group accessors reach members purely by child index, so they depend
 * on the order of the Add calls in the constructor. Cross-beam geometry read through the
 * CrossBeams group feeds both the effective deck width calculation and the CanBeFiller checks,
 * which also read section and load data from Composition_data cast to CommonComposition_Data.
 * Composition data and the synchronization flag are saved and restored through ISerializable under
 * version "1.0".
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using PelraNex;
using DalsaRo;
using BowStringApp.Struct.Section;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Abstract base for bridges: derived types can set up their composition by overriding
    /// InitComposition, and they serialize through the constructor and GetObjectData pair below.
    /// </summary>
    [Serializable()]
    abstract public class AM_Bridge : PelraNex.Composite, ICloneable, ISerializable
    {
        /// <summary>
        /// Composition data for this bridge; assign it through Composition_data so that its
        /// Bridge_reference points back to this bridge.
        /// </summary>
        protected Composition_Data m_composition_data;

        public Composition_Data Composition_data
        {
            get { return m_composition_data; }
            // The back-reference is set through the new value after storing it, so assigning null
            // throws a NullReferenceException.
            set { m_composition_data = value; m_composition_data.Bridge_reference = this; }
        }

        #region Efektywna szerokość płyty pomostu
        //Efektywna szerokość płyty pomostu dla wskazanej poprzecznicy
        public double GetEffectiveWidth(Beam beam)
        {
            // Only cross beams have an effective width here; any other beam, and a cross beam not
            // found in the CrossBeams group, yields 0.
            if (!(beam is CrossBeam))
                return 0;

            // The beam is matched to its index by the == operator, and the result comes from the
            // index overload.
            for (int b = 0; b < CrossBeams.NumberOfChildren; b++)
                if (beam == CrossBeams[b])
                    return GetEffectiveWidth(b);

            //Powyżej powinno być znalezione rozwiązanie ale, jak na ironię, czasem "sie nie nzalazło"
            return 0;
        }

        //Efektywna szerokość płyty pomostu dla belki wskazanej przez indeks z listy poprzecznic
        public double GetEffectiveWidth(int beamIdx)
        {
            int beam_cnt = CrossBeams.NumberOfChildren;

            Line curr_beam_line, a_line, b_line;
            curr_beam_line = ((LinearElement)CrossBeams[beamIdx]).Line;
            // Neighbours follow a span order in which indices 0 and 1 are the two end beams and
            // indices 2 to count-1 are the interior beams in sequence: 0, 2, 3, …, count-1, 1.
            // Beam 0 has no left neighbour and has beam 2 on its right. Beam 1 has the last beam
            // on its left and none on its right. Beam 2 has beam 0 on its left, and the last beam
            // has beam 1 on its right. With three beams, beam 2 gets neighbours 0 and 1.
            a_line = (beamIdx == 0 ? null : beamIdx == 1 ? ((LinearElement)CrossBeams[beam_cnt - 1]).Line : beamIdx == 2 ? ((LinearElement)CrossBeams[0]).Line : ((LinearElement)CrossBeams[beamIdx - 1]).Line);
            b_line = (beamIdx == 1 ? null : beamIdx == (beam_cnt - 1) ? ((LinearElement)CrossBeams[1]).Line : beamIdx == 0 ? ((LinearElement)CrossBeams[2]).Line : ((LinearElement)CrossBeams[beamIdx + 1]).Line);

            double a = 0, b = 0;

            //Lewa połowa
            if (a_line != null)
            {
                // For the left neighbour, the distance is taken from its smaller X end to the
                // current beam's start node.
                double xMin = Math.Min(a_line.SNode.X, a_line.ENode.X);
                a = Math.Abs(xMin - curr_beam_line.SNode.X);
            }

            //Prawa połowa
            b = 0;
            if (b_line != null)
            {
                // For the right neighbour, the larger X end is used.
                double xMax = Math.Max(b_line.SNode.X, b_line.ENode.X);
                b = Math.Abs(xMax - curr_beam_line.SNode.X);
            }

            // xe is the mean of both neighbour distances; for an end beam one of them stays 0, so
            // xe is half the single spacing. Example: beams at X = 0, 2000 and 4000 give the
            // middle beam a = b = 2000 and xe = 2000, while the end beam at 0 gets a = 0, b = 2000
            // and xe = 1000.
            double xe = (a + b) / 2.0;

            double l = curr_beam_line.Length();
            // lh is one eighth of the current beam's own length, e.g. 1000 for a line of length
            // 8000.
            double lh = l / 8.0;

            double lw = 0.0;

            // Dla belki skrajnej
            bool End_beam = false;
            // Given the neighbour rule above, a neighbour is missing only for indices 0 and 1, so
            // only those two are end beams.
            if (b_line == null || a_line == null)
            {
                End_beam = true;
            }

            // Wyciąg profilu poprzecznicy
            CommonComposition_Data c = ((CommonComposition_Data)this.Composition_data);
            SteelProfile profile = c.Section_data.Cb_section;
            if (End_beam)
            {
                // End beams take End_cb_section and interior beams take Cb_section; lw is
                // GetProfileUFWidth of whichever profile applies.
                profile = c.Section_data.End_cb_section;
            }
            lw = profile.GetProfileUFWidth();

            // End beam: half of lw plus the smaller of lh and xe/2, so lw = 300, lh = 1000 and xe
            // = 1000 give 150 + 500 = 650. Interior beam: the smaller of 2·lh and xe, so lh = 1000
            // and xe = 2000 give 2000.
            if (End_beam)
                return (0.5 * lw + Math.Min(lh, 0.5 * xe));		// Szerokość współpracująca po  stronie rozpiętości 
            else
                return Math.Min(2.0 * lh, xe);                  // Szerokość współpracująca
        }
        #endregion

        /// <summary>
        /// The base InitComposition clears this flag, the constructor sets it to true at its end,
        /// and it is saved and restored with the bridge.
        /// </summary>
        private bool m_isSynchronized;

        #region Granty model

        public bool IsSynchronized
        {
            get { return m_isSynchronized; }
            set { m_isSynchronized = value; }
        }

        // Grant Łuków
        public Composite Arches
        {
            // These accessors index the structure branch (child 0) in the order the constructor
            // adds its groups: 0 arches, 1 decks, 2 hangers, 3 cross beams, 4 ties, 5 braces, 6
            // composite cross beams, 7 supports, 8 footways.
            get { return (Composite)this[0][0]; }
        }

        // Grant Pomostu
        public Composite Decks
        {
            get { return (Composite)this[0][1]; }
        }

        // Grant Wieszaków
        public Composite Hangers
        {
            get { return (Composite)this[0][2]; }
        }

        // Grant Poprzecznic
        public Composite CrossBeams
        {
            get { return (Composite)this[0][3]; }
        }

        // Grant Zategowań
        public Composite Ties
        {
            get { return (Composite)this[0][4]; }
        }

        // Grant Stężeń
        public Composite Braces
        {
            get { return (Composite)this[0][5]; }
        }

        public Composite CompositeCrossBeams
        {
            get { return (Composite)this[0][6]; }
        }

        public Composite Supports
        {
            get { return (Composite)this[0][7]; }
        }

		public Composite FootWays
		{
			get { return (Composite)this[0][8]; }
		}

        #endregion

        #region "Na potrzeby AdapterK2"

        #region "Dostęp do info o przekrojach"
        protected Composite Creature
        {
            // This is the same node as this[0], the structure branch the constructor adds first.
            get { return (Composite)m_Children[0]; }
        }
        #endregion Dostęp do info o przekrojach

        protected AM_Bridge(string id, MediatorBase med)
            : base(id, med)
        {
            // The order of these Add calls fixes the child indices that every accessor relies on;
            // inserting or reordering a group shifts all later indices.
            Composite creature = new Composite("Creature", med);
            Add(creature);
            creature.Add(new Composite("Arches", med));
            creature.Add(new Composite("Decks", med));
            creature.Add(new Composite("Hangers", med));
            creature.Add(new Composite("CrossBeams", med));
            creature.Add(new Composite("Ties", med));
            creature.Add(new Composite("Braces", med));
            creature.Add(new Composite("CompositeCrossBeams", med));
            creature.Add(new Composite("Supports", med));
            creature.Add(new Composite("Footways", med));

            Composite loadRoot = new Composite("LoadsRoot", med);
            Add(loadRoot);
            loadRoot.Add(new Composite("LoadingCases", med));
            loadRoot.Add(new Composite("CombinationsSLS", med));
            loadRoot.Add(new Composite("CombinationsULS", med));
            loadRoot.Add(new Composite("CombinationsULA", med));
            //Creature - (0)
            // Arches   - (0)
            // Decks    - (1)
            // Hangers  - (2)
            // CrossBeams - (3)
            // Ties - (4)
            // Braces - (5)
            // Loads Root - (1)
            // LoadingCases - (0)
            // CombinationsSLS - (1)
            // CombinationsULS - (2)
            // CombinationsULA - (3)
            // Dimensions - (2)

            Composite dims = new Composite("Dims", med);
            Add(dims);

            // InitComposition is virtual, so an override runs here, before the derived class's own
            // constructor body. The flag is then set to true whatever the override did.
            InitComposition();
            m_isSynchronized = true;
        }

        #region Access to grant members
        public Composite LoadingCases
        {
            // Load groups sit under child 1 in the order they were added: 0 loading cases, then
            // the SLS, ULS and ULA combinations.
            get { return (Composite)this[1][0]; }
        }

        public Composite CombinationsSLS
        {
            get { return (Composite)this[1][1]; }
        }

        public Composite CombinationsULS
        {
            get { return (Composite)this[1][2]; }
        }

        public Composite CombinationsULA
        {
            get { return (Composite)this[1][3]; }
        }

        public Composite Dimensions
        {
            get { return (Composite)m_Children[2]; }
        }

        #endregion

        // Wczytanie dowolnego Profilu
        public SteelProfile GetProfile(String section_name)
        {
            // Null and empty names return null without a mediator lookup.
            if (section_name == null)
                return null;

            if (section_name != null && section_name.Length == 0)
                return null;

            // Any lookup result that is not a BeamSectionTypeBase, including null, ends in an
            // exception naming the section; for a beam section, its start profile is returned.
            SectionType section = (SectionType)Mediator.GetSection(section_name);
            if (section is BeamSectionTypeBase)
                return (section as BeamSectionTypeBase).ProfileStart;
            else
            {
                String exceptionText = String.Format("{0} section not found in local list", section_name);
                throw new Exception(exceptionText);
            }
        }

        // Master of Material
        public BowStringApp.Struct.Material.Material GetMaterial(String mat_name)
        {
            // The as-cast returns null when the mediator's material is not of this Material type.
            MaterialBase mat_found = Mediator.GetMaterial(mat_name);
            return mat_found as BowStringApp.Struct.Material.Material;
        }

        #region "Method of ISerializable" 
        protected AM_Bridge(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // GetString throws if the version key is missing, and tags that String.Compare orders
            // after "1.0" are rejected.
            String vDn = info.GetString("AM_BridgeVersion");

            if (String.Compare(vDn, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            m_composition_data = ((Composition_Data)info.GetValue("m_composition_data", typeof(Composition_Data)));
            m_isSynchronized = info.GetBoolean("m_isSynchronized");
        }
        #endregion Methods of ISerializable

        #region "Method of SerializationInfo"
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first, then the version tag and the two fields that the
            // deserializing constructor reads back under the same keys.
            base.GetObjectData(info, context);

            info.AddValue("AM_BridgeVersion", "1.0");
            info.AddValue("m_composition_data", m_composition_data);
            info.AddValue("m_isSynchronized", m_isSynchronized);
        }
        #endregion Methods of SerializationInfo

		public virtual void InitComposition()
        {
			// The base implementation only clears the synchronization flag.
			m_isSynchronized = false;
        }
        #endregion

        public bool isEmpty(Containment_Selector sel)
        {
            // For All, the bridge counts as empty only when the cross beam, composite cross beam
            // and support groups have no children; the other groups are not checked.
            if (sel == Containment_Selector.All)
            {
                if (CrossBeams.NumberOfChildren > 0)
                    return false;

                if (CompositeCrossBeams.NumberOfChildren > 0)
                    return false;

                if (Supports.NumberOfChildren > 0)
                    return false;

                return true;
            }

            if (sel == Containment_Selector.Beams)
            {
                if (CrossBeams.NumberOfChildren > 0)
                    return false;

                if (CompositeCrossBeams.NumberOfChildren > 0)
                    return false;

                return true;
            }

            if (sel == Containment_Selector.Supports)
            {
                if (Supports.NumberOfChildren > 0)
                    return false;

                return true;
            }

            // Any other selector value reports the bridge as not empty.
            return false;
        }

        /// <summary>
        /// Weryfikuje czy spełnione są wymagane parametry by pasowała nam nowa populacja poprzecznic
        /// wziętych z żywej struktury dla naszego SB
        /// </summary>
        public bool CanBeFiller(ref string str)
        {
            // str is cleared first; the checks run in order, and the first one that fails writes
            // its message to str and returns false.
            str = "";

            //Wyciąg danych do weryfikacji
            CommonComposition_Data data = (Composition_data as CommonComposition_Data);
            // Composition_data must be a CommonComposition_Data; every section check uses the
            // Cb_section profile's height, width and GetProfileLFThick value.
            SteelProfile profile = data.Section_data.Cb_section;

            double h = profile.GetProfileHeight();
            double b = profile.GetProfileWidth();
            double lfThick = profile.GetProfileLFThick();

            double hCMean = data.Lds_data.Hcmean(data.Bb);

            //Weryfikacja przekroju
            if (h < 210 || h > 1100)
            {
                str = "210 <= h (mm) <= 1100 --> h = " + Math.Round(h, 2).ToString();
                return false;
            }

            // The largest allowed interior spacing is h/3 + 600, capped at 700: h = 240 gives 680,
            // and any h of 300 or more gives 700.
            double s_w_max = Math.Min((h / 3.0 + 600.0), 700.0);

            int beam_cnt = CrossBeams.NumberOfChildren;

            //Oddzielnie dla wieloskrajnych i nie
            if (CrossBeams.NumberOfChildren >= 4)
            {
                //Weryfikacja rozstawu poprzecznic s_w
                double s_max = 0;
                double s_min = double.MaxValue;
                // Only interior beams 2 to count-1 are compared, each with the next index, so end
                // beams 0 and 1 stay out of sw and sf. Four beams give one pair, beams 2 and 3.
                for (int b_idx = 2; b_idx <= CrossBeams.NumberOfChildren - 2; b_idx++)
                {
                    CrossBeam c1 = CrossBeams[b_idx] as CrossBeam;
                    CrossBeam c2 = CrossBeams[b_idx + 1] as CrossBeam;

                    double d = Math.Abs(c1.Line.SNode.X - c2.Line.SNode.X);
                    s_max = Math.Max(s_max, d);
                    s_min = Math.Min(s_min, d);
                }

                if (s_max > s_w_max)
                {
                    str = "sw (mm) <= " + s_w_max.ToString() + " --> sw = " + Math.Round(s_max, 2).ToString();
                    return false;
                }

                //Weryfikacja rozstawu poprzecznic s_f
                double s_f = s_min - b;
                if (s_f < 150)
                {
                    str = "sf (mm) >= 150  --> sf = " + Math.Round(s_f, 2).ToString();
                    return false;
                }
            }

            //Weryfikacja odległości osiowych cc
            CrossBeam cb_0 = CrossBeams[0] as CrossBeam;
            // Each end beam is compared with its adjacent interior beam in span order: beam 0 with
            // beam 2, and beam 1 with the last beam. Indices 0, 1 and 2 are read, so at least
            // three cross beams are expected.
            CrossBeam cb_2 = CrossBeams[2] as CrossBeam;

            double cc = Math.Abs(cb_0.Line.SNode.X - cb_2.Line.SNode.X);
            if (cc < 80) // (!) Tabela 4.2 w normce ~ 120mm (!)
            {
                str = "cc (mm) >= 80  --> cc = " + Math.Round(cc, 2).ToString();
                return false;
            }

            cb_0 = CrossBeams[1] as CrossBeam;
            cb_2 = CrossBeams[beam_cnt - 1] as CrossBeam;

            cc = Math.Abs(cb_0.Line.SNode.X - cb_2.Line.SNode.X);
            if (cc < 80) // (!) Tabela 4.2 w normce ~ 120mm (!)
            {
                str = "cc (mm) >= 80  --> cc = " + Math.Round(cc, 2).ToString();
                return false;
            }

            //Weryfikacja zakotwienia cst
            double cst = hCMean + lfThick - h;
            // cst is the value of Hcmean(Bb) plus lfThick minus h. Example: 320 + 20 - 240 = 100
            // passes the 70 to 150 range but fails the h/3 = 80 limit below.
            if (cst < 70) //(!) Tabela 4.2 w normce ~ 60mm (!)
            {
                str = "cst (mm) >= 70  --> cst = " + Math.Round(cst, 2).ToString();
                return false;
            }

            if (cst > 150)
            {
                str = "cst (mm) <= 150  --> cst = " + Math.Round(cst, 2).ToString();
                return false;
            }

            if (cst > h / 3.0)
            {
                str = "cst <= h/3";
                return false;
            }

            //Jeśli wszystko ok dochodzimy na koniec
            return true;
        }
    }
}
