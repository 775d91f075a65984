/*
 * Draws the bridge model into an MViewProf viewport by walking the component tree as a visitor.
 * Visit dispatches on each host's runtime type name. The BridgeCollection root starts a pass: it
 * resets per-pass caches, draws the selection plane and grids, and then descends into the
 * children. Supports, arches, linear members and slabs store their built Block through the
 * element's UpdateCO and read it back from VisitorContextObjects, keyed by this visitor's type.
 * They rebuild only when flagged, and during a rebuild an element equivalent to one already built
 * in the same pass clones and re-places that geometry. With a section table, members become
 * profile meshes; without one, lines and arcs.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using System.Drawing;

using System.Windows.Forms;

using PassiveView.Workplane;
using BowStringApp.Struct;
using PelraNex;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using BowStringApp.Struct.Section;
using BowStringApp;

using DalsaRo;
using ViewLayer.Visitor;
using FenreRia;
using devDept.Eyeshot.Geometry;
using MVP_Ogl;
using GarteMex.planes;

using CalveVia;

using GeomTransformations;

using Plane = GarteMex.planes.Plane;

using static CalveVia.ConfigurationAdapter;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// Κλάση Visitor που ευθύνεται για τον σχεδιασμό με το OpenGL
    /// </summary>
    public class MVPOglVisitor : LoudVisitor, IProjectionInfoContainer, IConfigurationColorsContainer
    {
        #region fields
        // GENERAL
        //-------------------------------------------------------------
        private GRIDPLANE_PROJECTION m_plane;
        /// <summary>
        /// Level passed to the grid's getPlane methods to pick which plane of the chosen projection
        /// is drawn; Grid turns -1 into 0 before using it.
        /// </summary>
        private int m_zLevel;
        private bool m_showGridLines;
        private bool m_showStuds;
        /// <summary>
        /// Target viewport. Every block, block reference, label and snap point built here goes into
        /// its collections, which is why the constructor accepts only an MViewProf.
        /// </summary>
        private MVP_Ogl.MViewProf m_MVP;
        /// <summary>
        /// Section table keyed by Section_ID. When null, members are drawn as lines or arcs and
        /// slab thickness is 0; the constructor or SectionList sets it.
        /// </summary>
        private System.Collections.Hashtable m_sectHash;


        // OTHERS
        //-------------------------------------------------------------
        private SteelProfileMVPOglVisitor m_profileVisitor;
        /// <summary>
        /// Profile visitors created by the constructor. The steel one, m_profileVisitor, supplies
        /// outline and hole contours for arch regions and beam sections, and its Generated* results
        /// are read straight after each Accept call.
        /// </summary>
        private ConcreteProfileMVPOglVisitor m_concrete_beam_profileVisitor;
        private ConcreteProfileMVPOglVisitor m_concrete_strip_profileVisitor;
        private ConcreteProfileMVPOglVisitor m_concrete_column_profileVisitor;

        // COLORS
        //-------------------------------------------------------------
        Color m_ColorBeam = ColorAdapter.ColorBeam;
        Color m_ColorDims = ColorAdapter.ColorDims;
        Color m_ColorHanger = ColorAdapter.ColorHanger;
        Color m_ColorFoot = ColorAdapter.ColorFoot;
        Color m_ColorArch = ColorAdapter.ColorArch;
        Color m_ColorBrace = ColorAdapter.ColorBrace;
        Color m_ColorTie = ColorAdapter.ColorTie;
        /// <summary>
        /// Grid colours start as Color.Transparent here and ReloadColors sets them back to
        /// Transparent, while the remaining colours are copied from ColorAdapter.
        /// </summary>
        Color m_ColorGridPoints = Color.Transparent;
        Color m_ColorGridLinesX = Color.Transparent;
        Color m_ColorGridLinesY = Color.Transparent;
        Color m_ColorGridLinesZ = Color.Transparent;
        Color m_ColorGridLabels = Color.Transparent;
        Color m_ColorSectionLabels = ColorAdapter.ColorLabels;
        Color m_ColorSelPlane = ColorAdapter.ColorSelectionPlane;
        Color m_ColorSlabFloor = ColorAdapter.ColorSlabFloor;
        Color m_ColorSnap = ColorAdapter.ColorDrawing;
        Color m_ColorSlabArrow = ColorAdapter.ColorSlabDirection;
        Color m_ColorSuppBlocked = ColorAdapter.ColorSuppBlocked;
        Color m_ColorSuppFree = ColorAdapter.ColorSuppFree;
        Color m_ColorSupportFade = ColorAdapter.ColorSupportFade;

        //-------------------------------------------------------------

        // for measurement
        private string m_gridName = "";
        /// <summary>
        /// Counts visits while Loud is on; reaching _reset_limit triggers a viewport rescale and
        /// refresh and restarts the count.
        /// </summary>
        private int _visit_count = 0;
        /// <summary>
        /// Also used as the slice count for arch revolves and stud bodies, so changing it changes
        /// mesh density as well as the refresh interval.
        /// </summary>
        private const int _reset_limit = 20;

        /// <summary>
        /// Per-pass registries of elements built from scratch and their Blocks, recreated at each
        /// BridgeCollection visit. Before the first root visit they are null, so an element needing
        /// a rebuild throws in its equivalence search, Visit's catch swallows it, and that element
        /// is not drawn.
        /// </summary>
        private Dictionary<LinearElement, Block> m_linearelem_block_Dictionary;
        private Dictionary<Arch, Block> m_arch_block_Dictionary;
        private Dictionary<Support, Block> m_supp_block_Dictionary;
        private Dictionary<Slab, Block> m_slab_block_Dictionary;
        /// <summary>
        /// Keyed by _Bolt dimensions; the value is the stud mesh that _generateStud clones on later
        /// hits.
        /// </summary>
        private Dictionary<_Bolt, Entity> m_bolt_block_Dictionary;

        /// <summary>
        /// Display switches applied each visit by toggling Visible on entities already in a block,
        /// so a change shows on the next visit without a rebuild.
        /// </summary>
        private bool m_showLocalAxis;
        private bool m_showTSupp;

        /// <summary>
        /// Plane picked by Grid for the current projection; decideTofade fades supports whose node
        /// is off it. Reset to null at each root visit, so it is set only once a grid of the
        /// current projection has been drawn in this pass.
        /// </summary>
        private Plane the_plane_for_supports = null;
        /// <summary>
        /// Set once Bridge has drawn the root's grids; afterwards Visit skips its own Grid drawing
        /// for Grid hosts. Nothing in this class sets it back to false.
        /// </summary>
        private bool m_GridsDrawn = false;
        #endregion

        #region protected methods
        /// <summary>
        /// Επαναφόρτωση των χρωμάτων από το αρχείο των constants
        /// Αυτό πρέπει να γίνεται κάθε φορά που αλλάζει κανένα χρώμα
        /// </summary>
        public virtual void ReloadColors()
        {
            // The colour fields are copied from ColorAdapter only here and in their initialisers.
            // Blocks already cached on elements keep their old colours until those elements are
            // rebuilt, because the cached path only clones entities.
            m_ColorBeam = ColorAdapter.ColorBeam;
            m_ColorGridPoints = Color.Transparent;
            m_ColorGridLinesX = Color.Transparent;
            m_ColorGridLinesY = Color.Transparent;
            m_ColorGridLinesZ = Color.Transparent;
            m_ColorGridLabels = Color.Transparent;
            m_ColorSelPlane = ColorAdapter.ColorSelectionPlane;
            m_ColorSlabFloor = ColorAdapter.ColorSlabFloor;
            m_ColorSectionLabels = ColorAdapter.ColorLabels;
            m_ColorHanger = ColorAdapter.ColorHanger;
            m_ColorFoot = ColorAdapter.ColorFoot;
            m_ColorArch = ColorAdapter.ColorArch;
            m_ColorBrace = ColorAdapter.ColorBrace;
            m_ColorTie = ColorAdapter.ColorTie;
            m_ColorSnap = ColorAdapter.ColorDrawing;
            m_ColorSlabArrow = ColorAdapter.ColorSlabDirection;
            m_ColorSuppBlocked = ColorAdapter.ColorSuppBlocked;
            m_ColorSuppFree = ColorAdapter.ColorSuppFree;
            m_ColorSupportFade = ColorAdapter.ColorSupportFade;
            m_ColorDims = ColorAdapter.ColorDims;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Projection set by SetVisibility. PLANE_ALL, the constructor default, sends grids through
        /// GeneralGrid and disables support fading.
        /// </summary>
        public GRIDPLANE_PROJECTION ViewPlane
        {
            get { return m_plane; }
        }

        public bool ShowGridLines
        {
           
            get { return m_showGridLines; }
            set { m_showGridLines = value; }
           
        }

        /// <summary>
        /// Write-only. When false, LinearElementRevised still builds the hidden stud template for
        /// composite beams but places no stud references.
        /// </summary>
        public bool ShowStuds
        {
            set { m_showStuds = value; }
        }

        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inmvp"></param>
        public MVPOglVisitor(IModelWorkplane inmvp, Hashtable SectionHashTable)
        {
            // The concrete MViewProf is required because its Blocks, Entities, Labels, id table
            // and snap list are used directly.
            if (!(inmvp is MViewProf))
                throw new System.Exception("Cannot bind visitor to control");

            m_MVP = (inmvp as MViewProf);
            m_sectHash = SectionHashTable;
            // Until SetVisibility is called, the full 3D projection at level 0 is used, so grids
            // go through GeneralGrid and no support is faded.
            m_plane = GRIDPLANE_PROJECTION.PLANE_ALL;
            m_zLevel = 0;

            m_profileVisitor = new SteelProfileMVPOglVisitor(true);
            m_concrete_beam_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
            m_concrete_strip_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
            m_concrete_column_profileVisitor = new ConcreteProfileMVPOglVisitor(true);

            // All display switches start on: grid lines, local axes, temporary supports and studs.
            m_showGridLines = true;

            m_showLocalAxis = true;
            m_showTSupp = true;

            m_showStuds = true;
        }

        /// <summary>
        /// Another constructor with no Section Hashtable
        /// </summary>
        /// <param name="inmvp"></param>
        public MVPOglVisitor(IModelWorkplane inmvp)
            : this(inmvp, null)
        { }

        /// <summary>
        /// Καθορισμός του ορατού  grid
        /// </summary>
        /// <param name="gridName"></param>
        /// <param name="plane"></param>
        /// <param name="z"></param>
        public void SetVisibility(string gridName, GRIDPLANE_PROJECTION plane, int z)
        {
            // An empty gridName lets the first basic grid visited claim the name; otherwise only
            // the basic grid with exactly this name is drawn.
            m_gridName = gridName;
            m_zLevel = z;
            m_plane = plane;
        }
        /// <summary>
        /// Βασική μέθοδος Visit
        /// </summary>
        /// <param name="host"></param>
        public override void Visit(object host)
        {
            // In loud mode every 20th visit (_reset_limit) rescales and refreshes the viewport, so
            // the view follows a long pass; any exception there is ignored.
            if (m_loud)
            {
                _visit_count++;

                if (_visit_count == _reset_limit)
                {
                    _visit_count = 0;
                    try
                    {
                        m_MVP.RescaleModel();
                        m_MVP.Refresh();
                    }
                    catch (System.Exception e0) { } // δεν υπάρχουν ακόμα
                }
            }

            // this eclusion is because the we want the previous plane
            if (host is GarteMex.Grid
                && !m_GridsDrawn)
                this.Grid(host as GarteMex.Grid);

            // Runs after the Grid check above, so a Grid host is handled before visibility is
            // tested. A hidden ModelComponent is counted in InvisibleItems and returned from, so
            // none of its children are visited.
            if (host is ModelComponent)
                if (!(host as ModelComponent).Visible)
                {
                    m_InvisibleItems++;
                    return;
                }

            // Dispatch uses the runtime type's simple Name, so a type with another name matches no
            // case and is ignored. Any exception thrown while drawing a host is swallowed here,
            // leaving that host undrawn.
            try
            {
                switch (host.GetType().Name)
                {
                    // Κατασκευή
                    case "BridgeCollection":// the root
                        // The root starts a new pass. The support plane, invisible count and
                        // equivalence dictionaries are reset before drawing, so geometry is only
                        // reused between elements of the same pass.
                        the_plane_for_supports = null;
                        m_InvisibleItems = 0;

                        //Clear all dictionaries
                        m_linearelem_block_Dictionary = new Dictionary<LinearElement, Block>();
                        m_arch_block_Dictionary = new Dictionary<Arch, Block>();
                        m_supp_block_Dictionary = new Dictionary<Support, Block>();
                        m_slab_block_Dictionary = new Dictionary<Slab, Block>();
                        m_bolt_block_Dictionary = new Dictionary<_Bolt, Entity>();

                        Bridge((BridgeCollection)host);
                        break;
                    // These are walked like any Composite; Composite itself limits AM_Bridge to
                    // its first child.
                    case "AM_Bridge":
                    case "AM_RailBridge":
                    case "AM_RoadBridge":
                    case "AM_FootBridge"://Γέφυρα
                    // apla den exoyn na kanei pou ta prwta paidia phgan sto Bridge case..
                    case "Root":
                    case "SegmentsContainer":
                    case "Composite":
                        Composite((Composite)host); break;
                    case "Arch":// Τόξο
                        Arch((BowStringApp.Struct.Arch)host); break;
                    // All four beam kinds share the linear-element path; their differences appear
                    // in areEquivalent and in the CompositeCrossBeam branches.
                    case "CrossBeam":
                    case "CompositeCrossBeam":
                    case "EndCrossBeam":
                    case "CompositeEndCrossBeam":
                        Beam((BowStringApp.Struct.Beam)host); break;
                    case "Tie":// Ζαβάρι
                        Tie((BowStringApp.Struct.Tie)host); break;
                    case "Brace":// Ανεμοδιάζωμα
                        Brace((BowStringApp.Struct.Brace)host); break;
                    case "Hanger":// Αναρτήρα
                        Hanger((BowStringApp.Struct.Hanger)host); break;
                    // The three slab kinds share Slab; the temporary-cover extras depend on the
                    // CompositeSlab check inside it.
                    case "Deck":// Πλάκα
                    case "FootWay":// Πεζοδρόμιο
                    case "CompositeSlab"://Σύμμικτη Πλάκα
                        Slab((BowStringApp.Struct.Slab)host); break;
                    case "Support":// Στήριξη
                        Support((BowStringApp.Struct.Support)host); break;
                    case "Dimension":
                        Dimension((BowStringApp.Struct.Dimension)host); break;
                    case "Leaf":
                        Leaf((Leaf)host); break;

                }
            }
            catch (System.Exception)
            {
                // do nothing
            }
        }

        #region private methods

        /// <summary>
        /// Returns the larger of the two extents that GetModelBounds fills; Dimension scales its
        /// arrow heads from it.
        /// </summary>
        private double ModelMax()
        {
            double x = 0, y = 0;
            m_MVP.GetModelBounds(ref x, ref y);
            return Math.Max(x, y);
        }

        /// <summary>
        /// create mesh for 3ds stuf
        /// </summary>
        private Entity CreateSnap()
        {
            // Always returns null, and every caller checks for null before using the result. No
            // snap entity ever enters a block, so the fixed entity indices used later count from
            // the first geometry entity.
            return null;
        }

        /// <summary>
        /// Rotates a world-space offset by -aIn about Z and then -aFrom about Y. Callers pass the
        /// element direction's AngleInXY as aIn and AngleFromXY as aFrom.
        /// </summary>
        private FenreRia.Math.Vector3D moveToLocal(FenreRia.Vector vector, double aIn, double aFrom)
        {
            FenreRia.Math.Vector3D dir = new FenreRia.Math.Vector3D(vector.X, vector.Y, vector.Z);

            dir.RotateZ(-aIn);
            dir.RotateY(-aFrom);

            return dir;
        }


        /// <summary>
        /// Escape
        /// </summary>
        private void Beam(BowStringApp.Struct.Beam beam)
        {
            // Beams, ties, braces and hangers all go through LinearElementRevised; these wrappers
            // only give each type its own dispatch target.
            LinearElementRevised(beam);
        }

        /// <summary>
        /// Στήριξη
        /// </summary>
        /// <param name="supp"></param>
        private void Support(Support supp)
        {
            // Called before the per-visitor tables below are read, as in every cached element
            // handler.
            supp.InitializeTables(this);
            Block block;
            object context_object = supp.VisitorContextObjects[this.GetType()];
            bool fade;


            // 1. create Entity
            if (context_object == null || (bool)supp.HashCONeedsUpdate[this.GetType()])
            {
                // Linear search for a support already built in this pass with the same constraint
                // and snap offset. The first match wins, and its sketch is cloned instead of
                // building six new meshes.
                Support check_supp = null;
                foreach (Support sup in m_supp_block_Dictionary.Keys)
                {
                    if (areEquivalent(sup, supp))
                    {
                        check_supp = sup;
                        break;
                    }
                }

                // The block is named after the support; the BlockReference below refers to it by
                // that name.
                block = new Block(supp.Name);
                if (check_supp == null)
                {
                    if (supp is ISnapContainer)
                    {
                        devDept.Eyeshot.Standard.Entity entity = CreateSnap();
                        if (entity != null)
                            block.Entities.Add(entity);
                    }

                    // Δημιουργία του σκαριφήματος της στήριξης 
                    double dim = 200;
                    // Sketch layout with dim = 200: displacement boxes (Dx, Dy, Dz) form a column
                    // shifted -100 in X, and rotation spheres (Rx, Ry, Rz) form a column shifted
                    // +100. Each row sits 200 lower than the one before (0, -200, -400). The
                    // sketch is local to the supported node, and the block reference supplies the
                    // position.
                    Mesh dx = GenerateDOF(supp.Dx, dim, true, DIRECTION.X);
                    dx.MoveX(-dim / 2);
                    block.Entities.Add(dx);

                    Mesh dy = GenerateDOF(supp.Dy, dim, true, DIRECTION.Y);
                    dy.MoveX(-dim / 2);
                    dy.MoveZ(-dim);
                    block.Entities.Add(dy);

                    Mesh dz = GenerateDOF(supp.Dz, dim, true, DIRECTION.Z);
                    dz.MoveX(-dim / 2);
                    dz.MoveZ(-2 * dim);
                    block.Entities.Add(dz);

                    Mesh rx = GenerateDOF(supp.Rx, dim, false, DIRECTION.X);
                    rx.MoveX(dim / 2);
                    block.Entities.Add(rx);

                    Mesh ry = GenerateDOF(supp.Ry, dim, false, DIRECTION.Y);
                    ry.MoveX(dim / 2);
                    ry.MoveZ(-dim);
                    block.Entities.Add(ry);

                    Mesh rz = GenerateDOF(supp.Rz, dim, false, DIRECTION.Z);
                    rz.MoveX(dim / 2);
                    rz.MoveZ(-2 * dim);
                    block.Entities.Add(rz);

                    // Only supports built from scratch are registered as templates; clones are not
                    // added, so later matches always copy from the first one.
                    m_supp_block_Dictionary.Add(supp, block);
                }
                else
                {
                    // Support blocks stay in node-local coordinates, so cloned entities need no
                    // re-placement, unlike the arch, beam and slab blocks.
                    Block b0 = m_supp_block_Dictionary[check_supp];

                    foreach (Entity ent in b0.Entities)
                    {
                        block.Entities.Add(ent.Clone() as Entity);
                    }
                }
                // UpdateCO receives the previous context object and the new block. Later visits
                // without the update flag take the BlockCopy path instead.
                supp.UpdateCO(context_object, block, this);
            }
            else
            {
                // Cached path: a deep copy of the stored block, so fading below recolours the
                // copy.
                block = BlockCopy(context_object);
            }

            // Προσθήκη του block στο viewport
            m_MVP.Blocks.Add(block);
            // A faded support gets the fade colour on every entity and is made unselectable below.
            fade = decideTofade(supp);
            if (fade)
            {
                foreach (Entity ent in block.Entities)
                {
                    ent.Color = IdentifySuppFadeColor();
                }
            }

            // The only transform is the move to the supported node; for example, a node at (5000,
            // 0, 1200) moves the whole six-part sketch there.
            Transformation tr = new Transformation();
            tr.Reset();
            tr.Translate(supp.SupportedNode.X, supp.SupportedNode.Y, supp.SupportedNode.Z);

            // Δημιουργία του block reference
            BlockReference blRef = new BlockReference(tr, supp.Name);
            if (supp is ISnapContainer)
            {
                ISnapContainer t = supp;
                // Snap data carries the support's snap point in world coordinates with the tag
                // "supp".
                blRef.EntityData = new MVPData(0, true, "supp", new FenreRia.Math.Vector3D(t.SnapPoint.X, t.SnapPoint.Y, t.SnapPoint.Z), true);
            }
            blRef.Selectable = (!fade);
            // Προσθήκη στο viewport


            m_MVP.Entities.Add(blRef);
            // The id table maps the drawn reference back to its model component.
            m_MVP.MVP_IdTable.Add(blRef, supp);
        }

        /// <summary>
        /// Two supports share a sketch when their SupportConstraint is equal and, if they hold snap
        /// points, the snap point sits at the same offset from the supported node. Offsets are
        /// compared with the vector != operator.
        /// </summary>
        protected virtual bool areEquivalent(Support supp1, Support supp2)
        {
            if (supp1.SupportConstraint != supp2.SupportConstraint)
                return false;

            bool se = (supp1 is ISnapContainer);
            bool ex = (supp2 is ISnapContainer);
            if (se != ex)
                return false;
            else if (se)
            {
                ISnapContainer isc1 = supp1;
                ISnapContainer isc2 = supp2;
                FenreRia.Math.Vector3D v1 = (FenreRia.Math.Vector3D)isc1.SnapPoint - supp1.SupportedNode.V;
                FenreRia.Math.Vector3D v2 = (FenreRia.Math.Vector3D)isc2.SnapPoint - supp2.SupportedNode.V;
                if (v1 != v2)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// No fading in the full 3D view or before a projection plane is set; otherwise a support
        /// fades when its node is not coplanar with the current grid plane.
        /// </summary>
        private bool decideTofade(Support supp)
        {
            if (m_plane == GRIDPLANE_PROJECTION.PLANE_ALL
                || the_plane_for_supports == null)  // untill now the null value is for 3 d views
                return false;

            return !the_plane_for_supports.IsCooPlanarWith(supp.SupportedNode);
        }

        /// <summary>
        /// Boxes of side dim stand for displacement freedoms, and spheres of radius dim/2 (10 by 5
        /// segments) for rotations. The p argument says whether the freedom is blocked, which picks
        /// the direction colour or the free colour.
        /// </summary>
        private Mesh GenerateDOF(bool p, double dim, bool is_displacement, DIRECTION dir)
        {
            // Δημιουργία του σκαριφήματος
            Mesh mesh = new Mesh();

            if (is_displacement)
            {
                mesh.MakeBox(dim, dim, dim);
                mesh.MoveZ(-dim);
                mesh.MoveX(-dim / 2);
                mesh.MoveY(-dim / 2);
            }
            else
            {
                mesh.MakeSphere(dim / 2, 10, 5);
                mesh.MoveZ(-dim / 2);
            }

            mesh.Color = IdentifyDOFColor(p, is_displacement, dir);
            return mesh;
        }

        /// <summary>
        /// Ζαβάρι
        /// </summary>
        /// <param name="elem"></param>
        private void Tie(BowStringApp.Struct.Tie elem)
        {
            LinearElementRevised(elem);
        }

        /// <summary>
        /// Ανεμοδιάζωμα
        /// </summary>
        /// <param name="elem"></param>
        private void Brace(BowStringApp.Struct.Brace elem)
        {
            LinearElementRevised(elem);
        }

        /// <summary>
        /// Αναρτήρας
        /// </summary>
        /// <param name="elem"></param>
        private void Hanger(BowStringApp.Struct.Hanger elem)
        {
            LinearElementRevised(elem);
        }


        /// <summary>
        /// Παράγει το mesh για τα τόξα, λαμβάνοντας την κατάτμησή του
        /// </summary>
        /// <param name="c_beam"></param>
        /// <returns></returns>
        private Entity _generateArch(BowStringApp.Struct.Arch c_beam)
        {
            // Builds the arch in world coordinates. Without a section table it is a single arc of
            // line weight 3; with one, each non-empty section region is swept into a mesh, and all
            // are merged into one mesh.
            Color color = m_ColorArch;

            Entity entity = null;

            // Tangent angles at both ends, from arch length 0 and the full length; the arc branch
            // uses these, and the region branch recomputes them per region.
            double fin_angle = c_beam.GetAngle(c_beam.Length());
            double in_angle = c_beam.GetAngle(0);

            if (m_sectHash == null)
            {
                double _start_angle = 0;
                double _end_angle = 0;
                double _rh1 = 0;
                double _rh2 = 0;

                // Start and end angles depend on Sign. Sign 1 with end angles 30 and -30 gives 60
                // and 120. Sign -1 with the same angles gives 300 and 240, ordered into 240 to
                // 300. Any other Sign leaves both at 0.
                if (c_beam.Sign == 1)
                {
                    _rh1 = 90 - in_angle;
                    _rh2 = 90 - fin_angle;

                    _start_angle = Math.Min(_rh1, _rh2);
                    _end_angle = Math.Max(_rh1, _rh2);
                }
                else if (c_beam.Sign == -1)
                {
                    _rh1 = 270 + in_angle;
                    _rh2 = 270 + fin_angle;

                    _start_angle = Math.Min(_rh1, _rh2);
                    _end_angle = Math.Max(_rh1, _rh2);
                }

                // The arc is built about (X0, Z0) in the XY plane, turned about its own centre by
                // Virtual_angle, and moved by (X1, Y, Z). It is then rotated 90 - Inclination
                // about X, so with Inclination 0 it turns the full 90° from the XY plane into the
                // XZ plane.
                Arc arc = new Arc(c_beam.X0, c_beam.Z0, c_beam.R, _start_angle, _end_angle, color);

                arc.LineWeight = (float)3.00;

                arc.MoveX(-(c_beam.X0));
                arc.MoveY(-(c_beam.Z0));

                arc.RotateZ(c_beam.Virtual_angle);

                arc.MoveX(c_beam.X0);
                arc.MoveY(c_beam.Z0);

                arc.MoveX(c_beam.X1);
                arc.MoveY(c_beam.Y);
                arc.MoveZ(c_beam.Z);

                arc.RotateX(90 - c_beam.Inclination);

                entity = arc;
            }
            else
            {
                Mesh mesh_tot = new Mesh(color);

                int numRegs = c_beam.SectionRegions.NumberOfChildren;

                for (int i = 0; i <= numRegs - 1; i++)
                {
                    SectionRegion Reg = c_beam.SectionRegions[i] as SectionRegion;

                    // Zero-length regions add nothing to the merged mesh.
                    if (Reg.Length == 0)
                        continue;

                    // Κατασκευή ενός mesh
                    ArchSectionType SectionCL = (ArchSectionType)m_sectHash[Reg.Section_ID];

                    // The profile visitor leaves its outline in GeneratedDataOut and up to two
                    // holes in GeneratedDataIn and GeneratedDataIn_2. A second outline, if
                    // present, becomes a separate face merged into the same mesh.
                    SectionCL.ProfileStart.Accept(m_profileVisitor);

                    // Δημιουργία ενός mesh που του καθορίζονται οι διάφορες επιμέρους περιοχές 
                    // για να είναι κατάλληλο για να δεχτεί Revolve και να περιστραφεί γύρω από τον άξονα του τόξου
                    Mesh mesh = new Mesh();

                    devDept.Eyeshot.Point2D[] vec0 = m_profileVisitor.GeneratedDataOut;
                    Point2D[][] vec1 = null;

                    // With In_2 set both holes are used, with only In set one hole is used, and
                    // with neither the face is solid.
                    if (m_profileVisitor.GeneratedDataIn_2 != null)
                    {
                        vec1 = new Point2D[2][];
                        vec1[0] = m_profileVisitor.GeneratedDataIn;
                        vec1[1] = m_profileVisitor.GeneratedDataIn_2;
                    }
                    else if (m_profileVisitor.GeneratedDataIn != null)
                    {
                        vec1 = new Point2D[1][];
                        vec1[0] = m_profileVisitor.GeneratedDataIn;
                    }

                    mesh.MakeFace(vec0, vec1);

                    // an uparxei Out2 exei Speedbar kai prepei na prosteththei..
                    if (m_profileVisitor.GeneratedDataOut_2 != null)
                    {
                        Point2D[] pts = m_profileVisitor.GeneratedDataOut_2;
                        Mesh _m_1 = new Mesh();
                        _m_1.MakeFace(pts, vec1);

                        mesh.MergeWith(_m_1);
                    }
                    // Έλεγχος για να γίνει περιστροφή 90 αν είναι έτσι το κομμάτι του SteelProfileClosed                    

                    if (SectionCL.ProfileStart.Rotated90())
                        mesh.RotateZ(90);

                    // The -90° turns about Z and then Y move the face's normal from Z onto the X
                    // axis, ready to be swept about the arch axis.
                    mesh.Color = color;
                    mesh.RotateZ(-90);
                    mesh.RotateY(-90);

                    // Υπολογισμός των γωνιών για τοποθέτηση του Mesh να ξεκινά από το σημείο Start (1_ης Περιοχής)
                    // και να καταλήγει στο σημείο End                    
                    double In = Reg.RegionPosition.X;
                    // The region covers arch length In to In + Length; for example, a region at
                    // 2000 of length 3000 spans 2000 to 5000. The sweep angle below is Sign times
                    // the difference of the tangent angles at those two points.
                    double Fin = Reg.RegionPosition.X + Reg.Length;

                    in_angle = c_beam.GetAngle(In);
                    fin_angle = c_beam.GetAngle(Fin);

                    // Η γωνία του σημείου In ως προς τον x άξονα του Globаl
                    double In_angle_xy = -c_beam.Sign * in_angle;

                    // Tilting the profile by the tangent angle at In keeps it square to the arch
                    // before it is moved to the start point.
                    mesh.RotateY(In_angle_xy);

                    // Παράλληλη μεταφορά στο σημείο Start
                    FenreRia.Math.Vector3D ArchPoint = c_beam.GetArchPoint(In);
                    double H_Arch = ArchPoint.Z;

                    // The start position takes X from X1 + In, Y from the arch's Y, and Z from the
                    // arch point's height at In.
                    mesh.MoveX(c_beam.X1 + In);
                    mesh.MoveY(c_beam.Y);
                    mesh.MoveZ(H_Arch);

                    // Περιστροφή του Mesh γύρω από τον τοπικό τοπικό κάθετο άξονα του τόξου που διέρχεται απο το κέντρο του
                    // και παριστάνει τον άξονα περιστροφής 

                    double roty_angle = 0;

                    roty_angle = c_beam.Sign * (in_angle - fin_angle);

                    // Sweeps the profile by roty_angle degrees about an axis through (X0, Y, Z0)
                    // parallel to Y, in _reset_limit (20) steps.
                    mesh.Revolve(new Point3D(c_beam.X0, c_beam.Y, c_beam.Z0), Vector3D.yAxis, roty_angle, _reset_limit);

                    // Virtual_angle is applied about the arch centre: move the centre to the
                    // origin, rotate about Y, then move back.
                    mesh.MoveX(-c_beam.X0);
                    mesh.MoveZ(-c_beam.Z0);

                    mesh.RotateY(c_beam.Virtual_angle);

                    mesh.MoveX(c_beam.X0);
                    mesh.MoveZ(c_beam.Z0);

                    // Παράλληλη μεταφορά στην αρχή του καρτεσιανού συστήματος μας
                    mesh.Move(new Vector3D(-c_beam.X1, -c_beam.Y, -c_beam.Z));

                    // Inclination is applied about an X axis through (X1, Y, Z) using the same
                    // move, rotate, move-back pattern.
                    mesh.RotateX(-c_beam.Inclination);

                    // Παράλληλη μεταφορά στο σημείο Start
                    mesh.Move(new Vector3D(c_beam.X1, c_beam.Y, c_beam.Z));
                    // Συγχώνευση του mesh με το mesh του συνολικού τόξου 
                    mesh_tot.MergeWith(mesh);
                }

                entity = mesh_tot;
            }

            return entity;

        }

        /// <summary>
        /// Same cache-or-build flow as Support, except that arch geometry is built in world
        /// coordinates and the block reference stays at identity.
        /// </summary>
        private void Arch(BowStringApp.Struct.Arch elem)
        {
            elem.InitializeTables(this);
            ISnapContainer x;

            double x0 = elem.Line.SNode.X;
            double y0 = elem.Line.SNode.Y;
            double z0 = elem.Line.SNode.Z;

            // Orientation of the arch's chord line: alpha from AngleFromXY and beta from
            // AngleInXY, used for the snap offset and when re-placing another arch's block.
            Vector3D dir_0 = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(elem.Line.Direction);

            double alpha = dir_0.AngleFromXY();
            double beta = dir_0.AngleInXY();

            Transformation tr = new Transformation();

            tr.Reset();

            Block block;
            object context_object = elem.VisitorContextObjects[this.GetType()];

            // 1. create Entity
            if (context_object == null || (bool)elem.HashCONeedsUpdate[this.GetType()])
            {
                Arch check_arch = null;

                // Null keys are skipped. The first earlier arch that areEquivalent accepts donates
                // its entities.
                foreach (Arch gar in m_arch_block_Dictionary.Keys)
                {
                    if (gar != null)
                        if (areEquivalent(gar, elem))
                        {
                            check_arch = gar;
                            break;
                        }
                }

                block = new Block(elem.Name);
                if (check_arch == null)
                {
                    if (elem is ISnapContainer)
                    {
                        x = elem;
                        devDept.Eyeshot.Standard.Entity entity = CreateSnap();
                        if (entity != null)
                        {
                            FenreRia.Math.Vector3D cur = moveToLocal(x.SnapPoint - Transformer.IPoint_2_Vector(elem.Line.SNode), beta, alpha);
                            entity.Move(cur.X, cur.Y, cur.Z);

                            FenreRia.Vector vv = (FenreRia.Vector)cur;
                            double val = vv.Length();

                            block.Entities.Add(entity);
                        }
                    }
                    // Build order fixes the block layout used below. Any snap entity comes first;
                    // since CreateSnap returns null, the arch sits at index 0 and the three axes
                    // at 1 to 3, anchored at the line's midpoint with rotation 0.
                    devDept.Eyeshot.Standard.Entity arch = this._generateArch(elem);
                    if (arch != null)
                    {
                        block.Entities.Add(arch);
                    }

                    IList<Entity> axes = CreateLocalAxis(elem.Line, 0, false);
                    foreach (Entity ent in axes)
                        block.Entities.Add(ent);

                    // add this to the dictionary
                    m_arch_block_Dictionary.Add(elem, block);
                }
                else
                {
                    // Clones the donor's world-space entities and moves each from the donor's
                    // start node to the origin. It then undoes the donor's plan angle (Z by -beta)
                    // and elevation (Y by +alpha), applies this arch's elevation (Y by -alpha) and
                    // plan angle (Z by beta), and moves the entity to this arch's start node.
                    // Entities tagged "Stud" keep the donor's placement.
                    Block b0 = m_arch_block_Dictionary[check_arch];

                    foreach (Entity ent in b0.Entities)
                    {
                        block.Entities.Add(ent.Clone() as Entity);
                    }

                    FenreRia.Math.Vector3D check_arch_dir = check_arch.Line.Direction;
                    Vector3D check_arch_dir_ex = new Vector3D(check_arch_dir.X, check_arch_dir.Y, check_arch_dir.Z);
                    double check_arch_beta = check_arch_dir_ex.AngleInXY();
                    double check_arch_alpha = check_arch_dir_ex.AngleFromXY();

                    FenreRia.Math.Vector3D elem_dir = elem.Line.Direction;
                    Vector3D elem_dir_ex = new Vector3D(elem_dir.X, elem_dir.Y, elem_dir.Z);
                    double elem_beta = elem_dir_ex.AngleInXY();
                    double elem_alpha = elem_dir_ex.AngleFromXY();

                    // FIX: το είχα βάλει σαν Προαιρετικό heuristic, είναι όμως αναγκαία προυπόθεση για τον σταθερό υπολογισμό
                    // όμως επειδή το heuristic είναι φοβερά αργό επέλεξα αυτή την λύση πάλι. Προϋποθέτει βέβαια ομοιόμορφη κλίση..
                    foreach (Entity ent in block.Entities)
                    {
                        if (ent.EntityData != null)
                            if ((ent.EntityData).ToString() == "Stud")
                                continue;

                        ent.Move(-check_arch.Line.SNode.X, -check_arch.Line.SNode.Y, -check_arch.Line.SNode.Z);

                        ent.RotateZ(-check_arch_beta);
                        ent.RotateY(check_arch_alpha);

                        ent.RotateY(-elem_alpha);
                        ent.RotateZ(elem_beta);

                        ent.Move(elem.Line.SNode.X, elem.Line.SNode.Y, elem.Line.SNode.Z);
                    }
                }

                // Stores the new block as this arch's context object for later visits.
                elem.UpdateCO(context_object, block, this);
            }
            else
            {
                block = BlockCopy(context_object);
            }

            // Προσθήκη του block στο viewport
            for (int i = 1; i <= 3; i++)
            {
                (block.Entities[i] as Entity).Visible = m_showLocalAxis;
            }

            // Entities hidden by the axis switch are left out of the viewport block.
            // BlockCopyVisible shares the entity objects rather than cloning them.
            m_MVP.Blocks.Add(BlockCopyVisible(block));

            // Δημιουργία του block reference
            BlockReference blRef = new BlockReference(tr, elem.Name);
            // Snap data uses the tag "koko" with the world-space snap point, as for linear
            // elements and slabs.
            if (elem is ISnapContainer)
            {
                x = elem;
                blRef.EntityData = new MVPData(0, true, "koko", (FenreRia.Math.Vector3D)x.SnapPoint, true);
            }
            blRef.Selectable = true;

            // Προσθήκη στο viewport
            m_MVP.Entities.Add(blRef);
            m_MVP.MVP_IdTable.Add(blRef, elem);

            // add label

            IPoint middle = elem.Line.GetMiddle();
            double x_0 = middle.X;
            double y_0 = middle.Y;
            double z_0 = middle.Z;
        }

        /// <summary>
        /// Same cache-or-build flow as Arch, but geometry is assembled from straight section
        /// regions. The block layout drives visibility: region entities, three axes, and for a
        /// CompositeCrossBeam a hidden stud template followed by the temporary supports.
        /// </summary>
        private void LinearElementRevised(BowStringApp.Struct.LinearElement elem)
        {
            elem.InitializeTables(this);
            ISnapContainer x;

            double x0 = elem.Line.SNode.X;
            double y0 = elem.Line.SNode.Y;
            double z0 = elem.Line.SNode.Z;

            // Shapes built along +X are turned by -alpha about Y and then beta about Z to follow
            // the element's direction, the convention used throughout this class.
            Vector3D dir_0 = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(elem.Line.Direction);

            double alpha = dir_0.AngleFromXY();
            double beta = dir_0.AngleInXY();

            // Identity transform, as for arches: entities are already placed in world coordinates
            // inside the block.
            Transformation tr = new Transformation();

            tr.Reset();


            Block block;
            object context_object = elem.VisitorContextObjects[this.GetType()];

            // 1. create Entity
            if (context_object == null || (bool)elem.HashCONeedsUpdate[this.GetType()])
            {
                LinearElement check_lin_el = null;

                // Equivalence compares type, length, rotation, section, local snap position and
                // composite temporary supports; the first match donates its entities.
                foreach (LinearElement lin_el in m_linearelem_block_Dictionary.Keys)
                {
                    if (areEquivalent(lin_el, elem))
                    {
                        check_lin_el = lin_el;
                        break;
                    }
                }

                block = new Block(elem.Name);

                if (check_lin_el == null)
                {
                    if (elem is ISnapContainer)
                    {
                        x = elem as ISnapContainer;
                        devDept.Eyeshot.Standard.Entity enti = CreateSnap();
                        if (enti != null)
                        {
                            FenreRia.Math.Vector3D cur = moveToLocal(x.SnapPoint - Transformer.IPoint_2_Vector(elem.Line.SNode), beta, alpha);
                            enti.Move(cur.X, cur.Y, cur.Z);

                            FenreRia.Vector vv = (FenreRia.Vector)cur;
                            double val = vv.Length();

                            block.Entities.Add(enti);
                        }
                    }

                    // Δημιουργία των Entities που θα βρίσκονται στο block, μεγαλώνοντας αυτό κάθε φορά
                    for (int j = 0; j < elem.SectionRegions.NumberOfChildren; j++)
                    {
                        // Κατασκευή ενός mesh για την εκάστοτε περιοχή με διαφορετική διατομή
                        devDept.Eyeshot.Standard.Entity ent = SectionRegion1(elem.SectionRegions[j] as SectionRegion);

                        // add this entity to the block
                        if (ent != null)
                        {
                            // Each region entity is built in the element's local frame along +X,
                            // oriented, moved to the start node, and shifted by the Ecce offset. A
                            // region that yields null (variable or non-beam section) is left out,
                            // which shifts the fixed indices used after the build.
                            ent.RotateY(-alpha);
                            ent.RotateZ(beta);
                            ent.Move(x0, y0, z0);
                            ent.Move(elem.Ecce.X, elem.Ecce.Y, elem.Ecce.Z);

                            block.Entities.Add(ent);
                        }
                    }

                    // Axes!
                    IList<Entity> axes = CreateLocalAxis(elem.Line, elem.RotationAngle, false);
                    foreach (Entity ent in axes)
                        block.Entities.Add(ent);

                    // Composite cross beams add the stud template right after the axes, at index
                    // regions + 3, tagged "Stud" and hidden, followed by one marker per temporary
                    // support.
                    if (elem is CompositeCrossBeam)
                    {
                        CompositeCrossBeam ccb = elem as CompositeCrossBeam;

                        Entity _entity = _generateStud(m_ColorBeam, ccb.ConnectorBodyDiameter,
                                                                    ccb.ConnectorHeadDiameter,
                                                                    ccb.ConnectorTotalHeight,
                                                                    ccb.ConnectorHeadHeight);

                        _entity.Visible = false;
                        _entity.EntityData = "Stud";
                        block.Entities.Add(_entity);
                        // Temporary supports take the beam colour through
                        // IdentifyTempSupportsColor.
                        addTemporarySupports(elem.Line, (elem as CompositeCrossBeam).TemporarySupports, block, IdentifyTempSupportsColor(elem));
                    }

                    // add this to the dictionary
                    m_linearelem_block_Dictionary.Add(elem, block);
                }
                else
                {
                    // Same re-placement as for arches, except that each entity also has the
                    // donor's Ecce offset removed and this element's Ecce offset added.
                    Block b0 = m_linearelem_block_Dictionary[check_lin_el];

                    foreach (Entity ent in b0.Entities)
                    {
                        block.Entities.Add(ent.Clone() as Entity);
                    }

                    FenreRia.Math.Vector3D check_lin_el_dir = check_lin_el.Line.Direction;
                    Vector3D check_lin_el_dir_ex = new Vector3D(check_lin_el_dir.X, check_lin_el_dir.Y, check_lin_el_dir.Z);
                    double check_lin_el_beta = check_lin_el_dir_ex.AngleInXY();
                    double check_lin_el_alpha = check_lin_el_dir_ex.AngleFromXY();

                    FenreRia.Math.Vector3D elem_dir = elem.Line.Direction;
                    Vector3D elem_dir_ex = new Vector3D(elem_dir.X, elem_dir.Y, elem_dir.Z);
                    double elem_beta = elem_dir_ex.AngleInXY();
                    double elem_alpha = elem_dir_ex.AngleFromXY();

                    // FIX: το είχα βάλει σαν Προαιρετικό heuristic, είναι όμως αναγκαία προυπόθεση για τον σταθερό υπολογισμό
                    // όμως επειδή το heuristic είναι φοβερά αργό επέλεξα αυτή την λύση πάλι. Προϋποθέτει βέβαια ομοιόμορφη κλίση..
                    foreach (Entity ent in block.Entities)
                    {
                        if (ent.EntityData != null)
                            if ((ent.EntityData).ToString() == "Stud")
                                continue;

                        ent.Move(-check_lin_el.Line.SNode.X - check_lin_el.Ecce.X,
                                 -check_lin_el.Line.SNode.Y - check_lin_el.Ecce.Y,
                                 -check_lin_el.Line.SNode.Z - check_lin_el.Ecce.Z);

                        ent.RotateZ(-check_lin_el_beta);
                        ent.RotateY(check_lin_el_alpha);

                        ent.RotateY(-elem_alpha);
                        ent.RotateZ(elem_beta);

                        ent.Move(elem.Line.SNode.X, elem.Line.SNode.Y, elem.Line.SNode.Z);
                        ent.Move(elem.Ecce.X, elem.Ecce.Y, elem.Ecce.Z);
                    }
                }

                elem.UpdateCO(context_object, block, this);
            }
            else
            {
                block = BlockCopy(context_object);
            }

            int rng = 0;

            // Προσθήκη του block στο viewport
            if (elem is CompositeCrossBeam)
            {
                // For a composite beam with 2 regions, the axes are entities 2 to 4, the stud
                // template is 5, and temporary supports start at 6. This relies on every region
                // having produced an entity.
                rng = elem.SectionRegions.NumberOfChildren + 3; // Ο άξονας + το σημείο + 3 άξονες
                for (int j = elem.SectionRegions.NumberOfChildren; j < rng; j++)
                {
                    (block.Entities[j] as Entity).Visible = m_showLocalAxis;
                }

                int count = (elem as CompositeCrossBeam).TemporarySupports.NumberOfChildren;

                for (int j = rng + 1; j < count + rng + 1; j++)
                {
                    (block.Entities[j] as Entity).Visible = m_showTSupp;
                }
            }
            else
            {
                // For other elements the axes are the last three entities; for example, entities 2
                // to 4 of a five-entity block.
                rng = block.Entities.Count;
                for (int j = rng - 1; j >= rng - 3; j--)
                {
                    (block.Entities[j] as Entity).Visible = m_showLocalAxis;
                }
            }

            // The stud template sits at index regions + 3 and stays hidden in the element
            // block. Studs are drawn through their own block in addStuds instead.
            if (elem is CompositeCrossBeam)
                (block.Entities[elem.SectionRegions.NumberOfChildren + 3] as Entity).Visible = false;

            // Hidden entities (switched-off axes and supports, and the stud template) are dropped
            // from the viewport block. The full block still holds them, and addStuds reads the
            // template from it below.
            m_MVP.Blocks.Add(BlockCopyVisible(block));

            // Δημιουργία του block reference
            BlockReference blRef = new BlockReference(tr, elem.Name);
            if (elem is ISnapContainer)
            {
                x = elem as ISnapContainer;
                blRef.EntityData = new MVPData(0, true, "koko", (FenreRia.Math.Vector3D)x.SnapPoint, true);
            }
            blRef.Selectable = true;

            // Προσθήκη στο viewport
            m_MVP.Entities.Add(blRef);
            m_MVP.MVP_IdTable.Add(blRef, elem);

            // add label

            IPoint middle = elem.Line.GetMiddle();
            double x_0 = middle.X;
            double y_0 = middle.Y;
            double z_0 = middle.Z;
            // The label shows the section name looked up from Section_ID and is anchored at the
            // line's midpoint.
            string ss = Resourcer.GetRESXDecodedName(elem.Section_ID, "");
            AddLabel(ss, x_0, y_0, z_0, elem.GetType());

            if (m_showStuds && elem is CompositeCrossBeam)
            {

                // The template is read from the full block at index regions + 3 and cloned, so the
                // stud block gets its own entity.
                Entity base_entity = block.Entities[elem.SectionRegions.NumberOfChildren + 3] as Entity;

                addStuds(elem as CompositeCrossBeam, base_entity.Clone() as Entity);
            }
        }

        /// <summary>
        /// Dimensions are rebuilt on every visit without caching. Two arrows start at the line's
        /// midpoint, point in opposite directions and each reach half the line length, and a text
        /// label is added.
        /// </summary>
        private void Dimension(BowStringApp.Struct.Dimension dim)
        {
            Block block = new Block(dim.Name);

            FenreRia.Math.Vector3D dir = dim.Line.Direction;

            IPoint dr = dim.Line.GetMiddle();
            Vector3D dir_ex = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(dir);

            double beta = dir_ex.AngleInXY();
            double alpha = dir_ex.AngleFromXY();

            double line_length = dim.Line.Length() / 2;

            // Arrow heads are 1% of the larger model extent but at least 500; an extent of 80000
            // gives 800, and one of 20000 gives 500.
            double arrow_root = Math.Max(ModelMax() / 100, 500);


            // The first arrow is oriented along the line. The second is first turned 180° about Z
            // so the same orientation makes it point back the other way.
            Mesh mesh1 = CreateDimArrow(arrow_root, line_length);
            mesh1.RotateY(-alpha);
            mesh1.RotateZ(beta);
            mesh1.MoveX(dr.X);
            mesh1.MoveY(dr.Y);

            Mesh mesh2 = CreateDimArrow(arrow_root, line_length);
            mesh2.RotateZ(180);
            mesh2.RotateY(-alpha);
            mesh2.RotateZ(beta);
            mesh2.MoveX(dr.X);
            mesh2.MoveY(dr.Y);

            mesh1.MoveZ(dr.Z);
            mesh2.MoveZ(dr.Z);

            block.Entities.Add(mesh1);
            block.Entities.Add(mesh2);

            m_MVP.Blocks.Add(BlockCopyVisible(block));
            Transformation tr = new Transformation();
            tr.Reset();


            BlockReference blRef = new BlockReference(tr, dim.Name);
            // Dimension references cannot be selected and carry the plain tag "dim" instead of
            // MVPData.
            blRef.Selectable = false;
            blRef.EntityData = "dim";
            m_MVP.Entities.Add(blRef);
            m_MVP.MVP_IdTable.Add(blRef, dim);

            // add label

            IPoint middle = dim.Line.GetMiddle();
            double x_0 = middle.X;
            double y_0 = middle.Y;
            double z_0 = middle.Z;

            string ss = dim.Val;
            AddDimLabel(ss, x_0, y_0, z_0, dim.GetType());
        }

        /// <summary>
        /// Τοποθέτηση των διατμητικών ήλων κατά μήκος της δοκού
        /// </summary>
        private void addStuds(CompositeCrossBeam elem, Entity base_entity)
        {
            // One block holds the stud template and is referenced once per stud position.
            // Positions are spread evenly and centred along the line, and repeated across
            // NumberOfRows rows spaced ConnectorDistanceTransversal apart.
            string block_name = elem.Name + "_Studs";
            Block block = new Block(block_name);

            base_entity.Visible = false;
            block.Entities.Add(base_entity);
            m_MVP.Blocks.Add(block);

            Transformation tr = new Transformation();
            DalsaRo.Line line = elem.Line;
            double length = elem.Line.Length();
            double step = elem.ConnectorDistanceAlongBeam;

            // A zero or negative spacing leaves the stud block registered but places no
            // references.
            if (step <= 0)
                return;

            // count is the rounded number of spacings (Convert.ToInt32 rounds halves to even), and
            // the leftover is split between both ends. Length 10000 with step 300 gives ratio
            // 33.3, count 33, offset 50, and studs at 50, 350 … 9950, which is count + 1 = 34
            // positions. When rounding goes up, as with 1000 and step 600, count is 2 and the
            // offset is -100, giving -100, 500 and 1100.
            double ratio = length / step;
            int count = Convert.ToInt32(ratio);
            double start_offset = (length - count * step) / 2;
            double position = start_offset;

            for (int i = 1; i <= count + 1; i++)
            {
                IPoint pt = line.GetPointToDistanceAbsolute(position);
                double transversal = elem.ConnectorDistanceTransversal;
                // Rows are centred on the line; three rows 100 apart sit at -100, 0 and 100.
                double offset = -transversal * (elem.NumberOfRows - 1) / 2;

                for (int row = 1; row <= elem.NumberOfRows; row++)
                {
                    // The local point (distance along, 0, transversal offset) is mapped to world
                    // coordinates with rotation 0, so rows spread along the line's local Z.
                    FenreRia.Math.Vector3D local = new FenreRia.Math.Vector3D(position, 0, offset);
                    FenreRia.Math.Vector3D global = line.MoveToGlobal(local, 0);

                    tr.Reset();
                    tr.Translate(global.X, global.Y, global.Z);

                    BlockReference blRef = new BlockReference(tr, block_name);
                    blRef.Visible = true;
                    m_MVP.Entities.Add(blRef);

                    offset += transversal;
                }

                position += step;
            }
        }

        /// <summary>
        /// A stud is a round body along Z from 0 to total_height - head_height with _reset_limit
        /// (20) sides, topped by a six-sided head up to total_height. For example, total 100 and
        /// head 10 give a body from 0 to 90 and a head from 90 to 100.
        /// </summary>
        private Entity _generateStud(Color color, double body_diameter, double head_diameter, double total_height, double head_height)
        {
            Entity stud = null;
            _Bolt found = null;
            _Bolt bolt = new _Bolt(body_diameter, head_diameter, total_height, head_height);

            // Lookup tests every key with _Bolt's == operator, so whether a new _Bolt with equal
            // dimensions hits depends on how that type defines ==.
            foreach (_Bolt existing in m_bolt_block_Dictionary.Keys)
            {
                if (existing == bolt)
                {
                    found = existing;
                    break;
                }
            }

            if (found != null)
            {
                // A hit returns a clone, so callers never hold the cached mesh itself.
                stud = (Entity)m_bolt_block_Dictionary[found].Clone();
            }
            else
            {
                Mesh body = CreateCylinder(new DalsaRo.Point(0, 0, 0), new DalsaRo.Point(0, 0, total_height - head_height), body_diameter, color, _reset_limit);
                Mesh head = CreateCylinderX(new DalsaRo.Point(0, 0, total_height - head_height), new DalsaRo.Point(0, 0, total_height), head_diameter, color, 6);
                body.MergeWith(head);
                body.Regen(0.1);

                stud = body;
                // On a miss, the new mesh is both cached and returned, so the caller's block holds
                // the same object as the dictionary.
                m_bolt_block_Dictionary.Add(bolt, stud);
            }

            return stud;
        }

        /// <summary>
        /// Capped prism: a slices-sided polygon of diameter d is made into a face, flipped,
        /// extruded by the axis length and turned onto +X. It is then oriented along p2 - p1 and
        /// moved to start at p1.
        /// </summary>
        internal Mesh CreateCylinderX(IPoint p1, IPoint p2, double d, Color color, int slices)
        {
            FenreRia.Math.Vector3D axis = p2.V - p1.V;
            Mesh mesh = new Mesh(color);
            LinearPath circle = new LinearPath(slices + 1, color);
            // Vertex indices come from angle / step, so the vertex at 360 repeats the first and
            // closes the outline; with 6 slices, angles 0, 60 … 360 fill indices 0 to 6.
            double step = 360.0 / slices;

            for (double angle = 0; angle <= 360; angle += step)
                circle.Vertices[Convert.ToInt32(angle / step)] = new Point3D(d / 2 * (float)Math.Cos(devDept.Eyeshot.Geometry.Utility.DegToRad(angle)),
                                                                            d / 2 * (float)Math.Sin(devDept.Eyeshot.Geometry.Utility.DegToRad(angle)));

            mesh.MakeFace(new Entity[] { circle }, Vector3D.zAxis, 0.1);
            mesh.FlipNormal();
            mesh.Extrude(axis.GetLength());
            mesh.SmoothingAngle = 1;
            mesh.RotateY(90);

            Vector3D dir = new Vector3D(axis.X, axis.Y, axis.Z);
            double beta = dir.AngleInXY();
            double alpha = dir.AngleFromXY();

            mesh.RotateY(-alpha);
            mesh.RotateZ(beta);
            mesh.Move(p1.X, p1.Y, p1.Z);

            return mesh;
        }

        /// <summary>
        /// Same sizing and placement as CreateCylinderX, but the outline path itself is extruded
        /// without first making a face.
        /// </summary>
        internal Mesh CreateCylinder(IPoint p1, IPoint p2, double d, Color color, int slices)
        {
            FenreRia.Math.Vector3D axis = p2.V - p1.V;
            LinearPath circle = new LinearPath(slices + 1, color);
            double step = 360.0 / slices;

            for (double angle = 0; angle <= 360; angle += step)
                circle.Vertices[Convert.ToInt32(angle / step)] = new Point3D(d / 2 * (float)Math.Cos(devDept.Eyeshot.Geometry.Utility.DegToRad(angle)),
                                                                            d / 2 * (float)Math.Sin(devDept.Eyeshot.Geometry.Utility.DegToRad(angle)));

            Mesh mesh = circle.Extrude(axis.GetLength());
            mesh.SmoothingAngle = 1;
            mesh.RotateY(90);

            Vector3D dir = new Vector3D(axis.X, axis.Y, axis.Z);
            double beta = dir.AngleInXY();
            double alpha = dir.AngleFromXY();

            mesh.RotateY(-alpha);
            mesh.RotateZ(beta);
            mesh.Move(p1.X, p1.Y, p1.Z);

            return mesh;
        }

        /// <summary>
        /// Checks run cheapest first, and all comparisons are exact. Elements share geometry only
        /// when type, beam type, length, rotation angle and section match. Their snap points must
        /// also sit alike in each line's local frame, and composite cross beams need temporary
        /// supports equal in count and, in order, in position.
        /// </summary>
        protected virtual bool areEquivalent(LinearElement el1, LinearElement el2)
        {
            if (el1.GetType() != el2.GetType())
                return false;

            if (el1 is Beam && el2 is Beam)
            {
                if ((el1 as Beam).BeamType != (el2 as Beam).BeamType)
                    return false;
            }

            if (el1.Length() != el2.Length())
                return false;

            if (el1.RotationAngle != el2.RotationAngle)
                return false;

            if (el1.Section_ID != el2.Section_ID)
                return false;

            bool se = (el1 is ISnapContainer);
            bool ex = (el2 is ISnapContainer);
            if (se != ex)
                return false;

            if (se)
            {
                ISnapContainer isc1 = el1 as ISnapContainer;
                ISnapContainer isc2 = el2 as ISnapContainer;
                // Snap points are compared in each line's local frame, so equal beams at different
                // places and orientations still match.
                FenreRia.Math.Vector3D v1 = el1.Line.MoveToLocal((FenreRia.Math.Vector3D)isc1.SnapPoint, el1.RotationAngle);
                FenreRia.Math.Vector3D v2 = el2.Line.MoveToLocal((FenreRia.Math.Vector3D)isc2.SnapPoint, el2.RotationAngle);
                if (v1 != v2)
                    return false;
            }

            bool composite1 = (el1 is CompositeCrossBeam);
            bool composite2 = (el2 is CompositeCrossBeam);
            if (composite1 != composite2)
                return false;

            if (composite1)
            {
                CompositeCrossBeam ccb1 = el1 as CompositeCrossBeam;
                CompositeCrossBeam ccb2 = el2 as CompositeCrossBeam;

                if (ccb1.TemporarySupports.NumberOfChildren != ccb2.TemporarySupports.NumberOfChildren)
                    return false;

                for (int i = 0; i < ccb1.TemporarySupports.NumberOfChildren; i++)
                {
                    if ((ccb1.TemporarySupports[i] as TemporarySupport).Position != (ccb2.TemporarySupports[i] as TemporarySupport).Position)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Arches match on type, length, rotation angle, each region's position, length and section
        /// in order, radius R, Inclination and local snap position.
        /// </summary>
        protected virtual bool areEquivalent(Arch el1, Arch el2)
        {
            if (el1.GetType() != el2.GetType())
                return false;

            if (el1.Length() != el2.Length())
                return false;

            if (el1.RotationAngle != el2.RotationAngle)
                return false;

            int regions1 = el1.SectionRegions.NumberOfChildren;
            int regions2 = el2.SectionRegions.NumberOfChildren;
            if (regions1 != regions2)
                return false;

            for (int i = 0; i < regions1; i++)
            {
                SectionRegion reg1 = el1.SectionRegions[i] as SectionRegion;
                SectionRegion reg2 = el2.SectionRegions[i] as SectionRegion;

                if (reg1.RegionPosition != reg2.RegionPosition)
                    return false;
                if (reg1.Length != reg2.Length)
                    return false;
                if (reg1.Section_ID != reg2.Section_ID)
                    return false;
            }

            if (el1.R != el2.R)
                return false;

            if (el1.Inclination != el2.Inclination)
                return false;

            bool se = (el1 is ISnapContainer);
            bool ex = (el2 is ISnapContainer);
            if (se != ex)
                return false;

            if (se)
            {
                ISnapContainer isc1 = el1;
                ISnapContainer isc2 = el2;
                FenreRia.Math.Vector3D v1 = el1.Line.MoveToLocal((FenreRia.Math.Vector3D)isc1.SnapPoint, el1.RotationAngle);
                FenreRia.Math.Vector3D v2 = el2.Line.MoveToLocal((FenreRia.Math.Vector3D)isc2.SnapPoint, el2.RotationAngle);
                if (v1 != v2)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Προσωρινές στηρίξεις κατά μήκος της γραμμής
        /// </summary>
        private void addTemporarySupports(DalsaRo.Line line, Composite tempSupports, Block block, Color color)
        {
            // Each support is placed Position.X along the line and sized at one twentieth of the
            // line length; a 12000 line gives a marker size of 600.
            int count = tempSupports.NumberOfChildren;

            for (int i = 0; i < count; i++)
            {
                TemporarySupport ts = tempSupports[i] as TemporarySupport;
                IPoint position = line.GetPointToDistanceAbsolute(ts.Position.X);
                Entity ent = generateTempSupport(position, line.Length() / 20, color);
                block.Entities.Add(ent);
            }
        }

        /// <summary>
        /// A shaft of radius dim/10 and height dim, with a plate of radius dim/2 and thickness
        /// dim/10 at its top. The whole marker is turned 180° about Y, reversing it along Z, and
        /// moved to p. For dim 600: shaft radius 60, plate radius 300, plate thickness 60.
        /// </summary>
        private Entity generateTempSupport(IPoint p, double dim, Color color)
        {
            Mesh shaft = new Mesh();
            shaft.Color = color;
            shaft.MakeCylinder(dim / 10, dim, 10);

            Mesh plate = new Mesh();
            plate.Color = color;
            plate.MakeCylinder(dim / 2, dim / 10, 15);
            plate.MoveZ(dim);

            shaft.MergeWith(plate);
            shaft.RotateY(180);
            shaft.Move(new Vector3D(p.X, p.Y, p.Z));

            return shaft;
        }

        /// <summary>
        /// Local axes 300 units long, coloured red, green and blue for X, Y and Z. They start at
        /// the line's midpoint or, with start_of_line, at its start node.
        /// ViewOptionsAdapter.UseThinAxes chooses weight-8 lines over arrow meshes.
        /// </summary>
        private IList<Entity> CreateLocalAxis(DalsaRo.Line elem, double rotationAngle, bool start_of_line)
        {
            Color colorX = Color.Red;
            Color colorY = Color.Green;
            Color colorZ = Color.Blue;
            double scale = 300;

            FenreRia.Math.Vector3D axisX = default(FenreRia.Math.Vector3D);
            FenreRia.Math.Vector3D axisY = default(FenreRia.Math.Vector3D);
            FenreRia.Math.Vector3D axisZ = default(FenreRia.Math.Vector3D);

            elem.LocalAxis(ref axisX, ref axisY, ref axisZ, rotationAngle);

            axisX *= scale;
            axisY *= scale;
            axisZ *= scale;

            FenreRia.Math.Vector3D origin = elem.GetMiddle().V;
            if (start_of_line)
                origin = elem.SNode.V;

            FenreRia.Math.Vector3D endX = axisX + origin;
            FenreRia.Math.Vector3D endY = axisY + origin;
            FenreRia.Math.Vector3D endZ = axisZ + origin;

            Entity entX, entY, entZ;

            if (ViewOptionsAdapter.UseThinAxes)
            {
                entX = createLine(origin, endX, colorX);
                entY = createLine(origin, endY, colorY);
                entZ = createLine(origin, endZ, colorZ);
            }
            else
            {
                double length = axisX.GetLength();
                entX = CreateArrow(length, colorX, origin.X, origin.Y, origin.Z, axisX);
                entY = CreateArrow(length, colorY, origin.X, origin.Y, origin.Z, axisY);
                entZ = CreateArrow(length, colorZ, origin.X, origin.Y, origin.Z, axisZ);
            }

            IList<Entity> axes = new List<Entity>();
            axes.Add(entX);
            axes.Add(entY);
            axes.Add(entZ);

            return axes;
        }

        /// <summary>
        /// Same as CreateLocalAxis but uses LocalAxis_Expert and always anchors at the midpoint.
        /// </summary>
        private IList<Entity> CreateLocalAxis_Expert(DalsaRo.Line elem, double rotationAngle)
        {
            Color colorX = Color.Red;
            Color colorY = Color.Green;
            Color colorZ = Color.Blue;
            double scale = 300;

            FenreRia.Math.Vector3D axisX = default(FenreRia.Math.Vector3D);
            FenreRia.Math.Vector3D axisY = default(FenreRia.Math.Vector3D);
            FenreRia.Math.Vector3D axisZ = default(FenreRia.Math.Vector3D);

            elem.LocalAxis_Expert(ref axisX, ref axisY, ref axisZ, rotationAngle);

            axisX *= scale;
            axisY *= scale;
            axisZ *= scale;

            FenreRia.Math.Vector3D origin = elem.GetMiddle().V;

            FenreRia.Math.Vector3D endX = axisX + origin;
            FenreRia.Math.Vector3D endY = axisY + origin;
            FenreRia.Math.Vector3D endZ = axisZ + origin;

            Entity entX, entY, entZ;

            if (ViewOptionsAdapter.UseThinAxes)
            {
                entX = createLine(origin, endX, colorX);
                entY = createLine(origin, endY, colorY);
                entZ = createLine(origin, endZ, colorZ);
            }
            else
            {
                double length = axisX.GetLength();
                entX = CreateArrow(length, colorX, origin.X, origin.Y, origin.Z, axisX);
                entY = CreateArrow(length, colorY, origin.X, origin.Y, origin.Z, axisY);
                entZ = CreateArrow(length, colorZ, origin.X, origin.Y, origin.Z, axisZ);
            }

            IList<Entity> axes = new List<Entity>();
            axes.Add(entX);
            axes.Add(entY);
            axes.Add(entZ);

            return axes;
        }

        /// <summary>
        /// Arrow mesh sized from dim (MakeArrow with dim/10, dim, dim/3, dim and 10 slices),
        /// oriented along vec by the usual -alpha about Y and beta about Z, then moved to (dx, dy,
        /// dz).
        /// </summary>
        private Mesh CreateArrow(double dim, Color color, double dx, double dy, double dz, FenreRia.Math.Vector3D vec)
        {
            Mesh mesh = new Mesh(color);
            mesh.MakeArrow(dim / 10, dim, dim / 3, dim, 10);

            Vector3D dir = new Vector3D(vec.X, vec.Y, vec.Z);
            double beta = dir.AngleInXY();
            double alpha = dir.AngleFromXY();

            mesh.RotateY(-alpha);
            mesh.RotateZ(beta);
            mesh.Move(dx, dy, dz);

            return mesh;
        }

        /// <summary>
        /// A straight line of weight 8 between two world points.
        /// </summary>
        private devDept.Eyeshot.Standard.Line createLine(FenreRia.Math.Vector3D start, FenreRia.Math.Vector3D end, Color color)
        {
            devDept.Eyeshot.Standard.Line line = new devDept.Eyeshot.Standard.Line(start.X, start.Y, start.Z, end.X, end.Y, end.Z, color);
            line.LineWeight = 8;
            return line;
        }

        /// <summary>
        /// Deep copy under the same name: every entity is cloned, and LineWeight is set again on
        /// each clone from its source.
        /// </summary>
        private Block BlockCopy(object ob)
        {
            Block source = (Block)ob;
            Block copy = new Block(source.Name);

            foreach (Entity ent in source.Entities)
            {
                Entity clone = (Entity)ent.Clone();
                clone.LineWeight = ent.LineWeight;
                copy.Entities.Add(clone);
            }

            return copy;
        }

        /// <summary>
        /// Filtered shallow copy under the same name: visible entities are added as the same
        /// objects, not clones, so later changes to them show in both blocks.
        /// </summary>
        private Block BlockCopyVisible(object ob)
        {
            Block source = (Block)ob;
            Block copy = new Block(source.Name);

            foreach (Entity ent in source.Entities)
            {
                if (ent.Visible)
                    copy.Entities.Add(ent);
            }

            return copy;
        }

        /// <summary>
        /// Linear search of the viewport's blocks by name; returns null when none matches.
        /// </summary>
        private Block FindBlock(string name)
        {
            foreach (Block block in m_MVP.Blocks)
            {
                if (block.Name == name)
                    return block;
            }

            return null;
        }

        /// <summary>
        /// Δημιουργία του entity μιας περιοχής διατομής
        /// </summary>
        private Entity SectionRegion1(SectionRegion sectionRegion)
        {
            // The owning element is three Parent steps up and supplies colour and rotation.
            // Without a section table the region is a weight-5 line on local X from
            // RegionPosition.X to RegionPosition.X + Length. With a table, only constant beam
            // sections yield geometry; anything else returns null.
            LinearElement elem = (LinearElement)sectionRegion.Parent.Parent.Parent;
            Color color = IdentifyLinearElementColor(elem);

            if (m_sectHash == null)
            {
                devDept.Eyeshot.Standard.Line line = new devDept.Eyeshot.Standard.Line(sectionRegion.RegionPosition.X, 0, 0,
                    sectionRegion.RegionPosition.X + sectionRegion.Length, 0, 0, color);
                line.LineWeight = 5;
                return line;
            }

            SectionType section = (SectionType)m_sectHash[sectionRegion.Section_ID];

            if (section is BeamSectionTypeBase)
            {
                BeamSectionTypeBase beamSection = section as BeamSectionTypeBase;

                if (!beamSection.IsVariable)
                {
                    if (beamSection.ProfileStart is SteelProfileCross)
                    {
                        SteelProfileCross cross = beamSection.ProfileStart as SteelProfileCross;

                        // Drawn as two tapered plates: one over the first Per percent of the
                        // region, going from width B1 to B1_, and one over the same share at the
                        // far end, from B2_ to B2. For length 4000 and Per 25 they cover 0 to 1000
                        // and 3000 to 4000.
                        Mesh startPart = new Mesh();
                        double length = sectionRegion.Length;
                        double startLength = length * cross.Per / 100;
                        double endStart = length - startLength;

                        Point2D[] pts = new Point2D[5];
                        pts[0] = new Point2D(0, -cross.B1 / 2);
                        pts[1] = new Point2D(0, cross.B1 / 2);
                        pts[2] = new Point2D(startLength, cross.B1_ / 2);
                        pts[3] = new Point2D(startLength, -cross.B1_ / 2);
                        pts[4] = new Point2D(0, -cross.B1 / 2);

                        startPart.MakeFace(pts, (Point2D[][])null);
                        // Moving by T1/2 and extruding -T1 centres the plate's thickness on the
                        // axis. The extra -90° turn about X moves the start plate from the XY
                        // plane into the XZ plane; the end plate stays in the XY plane.
                        startPart.MoveZ(cross.T1 / 2);
                        startPart.Extrude(-cross.T1);
                        startPart.RotateX(-90);
                        startPart.RotateX(elem.RotationAngle);
                        startPart.MoveX(sectionRegion.RegionPosition.X);
                        startPart.Color = color;
                        startPart.FlipNormal();

                        Mesh endPart = new Mesh();
                        pts = new Point2D[5];
                        pts[0] = new Point2D(endStart, -cross.B2_ / 2);
                        pts[1] = new Point2D(endStart, cross.B2_ / 2);
                        pts[2] = new Point2D(length, cross.B2 / 2);
                        pts[3] = new Point2D(length, -cross.B2 / 2);
                        pts[4] = new Point2D(endStart, -cross.B2_ / 2);

                        endPart.MakeFace(pts, (Point2D[][])null);
                        endPart.MoveZ(cross.T2 / 2);
                        endPart.Extrude(-cross.T2);
                        endPart.RotateX(elem.RotationAngle);
                        endPart.MoveX(sectionRegion.RegionPosition.X);
                        endPart.Color = color;
                        endPart.FlipNormal();

                        startPart.MergeWith(endPart);
                        return startPart;
                    }

                    // A flange whose width tapers from B1 to B2, and a web in two halves: height
                    // H1 to H2 over the first half of the length, then H2 to H3 over the second.
                    if (beamSection.ProfileStart is SteelProfileTVARWelded)
                    {
                        SteelProfileTVARWelded tvar = beamSection.ProfileStart as SteelProfileTVARWelded;

                        Mesh flange = new Mesh();
                        double length = sectionRegion.Length;

                        Point2D[] pts = new Point2D[5];
                        pts[0] = new Point2D(0, -tvar.B1 / 2);
                        pts[1] = new Point2D(0, tvar.B1 / 2);
                        pts[2] = new Point2D(length, tvar.B2 / 2);
                        pts[3] = new Point2D(length, -tvar.B2 / 2);
                        pts[4] = new Point2D(0, -tvar.B1 / 2);

                        flange.MakeFace(pts, (Point2D[][])null);
                        // The flange occupies H/2 - Tf to H/2 in Z; H 800 and Tf 20 give 380 to
                        // 400.
                        flange.MoveZ(tvar.H / 2);
                        flange.Extrude(-tvar.Tf);
                        flange.RotateX(elem.RotationAngle);
                        flange.MoveX(sectionRegion.RegionPosition.X);
                        flange.Color = color;
                        flange.FlipNormal();

                        Mesh firstWeb = new Mesh();
                        pts = new Point2D[5];
                        pts[0] = new Point2D(0, 0);
                        pts[1] = new Point2D(0, tvar.H1);
                        pts[2] = new Point2D(length / 2, tvar.H2);
                        pts[3] = new Point2D(length / 2, 0);
                        pts[4] = new Point2D(0, 0);

                        firstWeb.MakeFace(pts, (Point2D[][])null);
                        firstWeb.MoveZ(tvar.Tw / 2);
                        firstWeb.Extrude(-tvar.Tw);
                        // RotateX(-90) turns the web's profile height from +Y to -Z, so after the
                        // shift to H/2 - Tf the web hangs down from the flange's underside.
                        firstWeb.RotateX(-90);
                        firstWeb.MoveZ(tvar.H / 2 - tvar.Tf);
                        firstWeb.RotateX(elem.RotationAngle);
                        firstWeb.MoveX(sectionRegion.RegionPosition.X);
                        firstWeb.Color = color;
                        firstWeb.FlipNormal();

                        flange.MergeWith(firstWeb);

                        Mesh secondWeb = new Mesh();
                        pts = new Point2D[5];
                        pts[0] = new Point2D(length / 2, 0);
                        pts[1] = new Point2D(length / 2, tvar.H2);
                        pts[2] = new Point2D(length, tvar.H3);
                        pts[3] = new Point2D(length, 0);
                        pts[4] = new Point2D(length / 2, 0);

                        secondWeb.MakeFace(pts, (Point2D[][])null);
                        secondWeb.MoveZ(tvar.Tw / 2);
                        secondWeb.Extrude(-tvar.Tw);
                        secondWeb.RotateX(-90);
                        secondWeb.MoveZ(tvar.H / 2 - tvar.Tf);
                        secondWeb.RotateX(elem.RotationAngle);
                        secondWeb.MoveX(sectionRegion.RegionPosition.X);
                        secondWeb.Color = color;
                        secondWeb.FlipNormal();

                        flange.MergeWith(secondWeb);
                        return flange;
                    }

                    // Other profiles come from the profile visitor as an outline plus holes,
                    // handled the same way as the arch regions.
                    beamSection.ProfileStart.Accept(m_profileVisitor);

                    Mesh mesh = new Mesh();
                    Point2D[] outer = m_profileVisitor.GeneratedDataOut;
                    Point2D[][] inner = null;

                    if (m_profileVisitor.GeneratedDataIn_2 != null)
                    {
                        inner = new Point2D[2][];
                        inner[0] = m_profileVisitor.GeneratedDataIn;
                        inner[1] = m_profileVisitor.GeneratedDataIn_2;
                    }
                    else if (m_profileVisitor.GeneratedDataIn != null)
                    {
                        inner = new Point2D[1][];
                        inner[0] = m_profileVisitor.GeneratedDataIn;
                    }

                    mesh.MakeFace(outer, inner);

                    if (m_profileVisitor.GeneratedDataOut_2 != null)
                    {
                        Point2D[] outer2 = m_profileVisitor.GeneratedDataOut_2;
                        Mesh extra = new Mesh();
                        extra.MakeFace(outer2, inner);
                        mesh.MergeWith(extra);
                    }

                    // A profile flagged Rotated90 is first turned 90° about Z; the -90 and
                    // -RotationAngle turns about Z then set its orientation within the section.
                    if (beamSection.ProfileStart.Rotated90())
                        mesh.RotateZ(90);

                    mesh.RotateZ(-90);
                    mesh.RotateZ(-elem.RotationAngle);
                    mesh.Color = color;
                    mesh.FlipNormal();
                    // Extruding along -Z and then turning -90° about Y lays the prism along +X
                    // from 0 to Length before the move to RegionPosition.X. A region at 1500 of
                    // length 2000 covers 1500 to 3500.
                    mesh.Extrude(-sectionRegion.Length);
                    mesh.RotateY(-90);
                    mesh.MoveX(sectionRegion.RegionPosition.X);

                    return mesh;
                }
            }

            return null;
        }

        /// <summary>
        /// Slab direction arrow with the same proportions as the axis arrows, coloured by
        /// IdentifySlabArrowColor.
        /// </summary>
        private Mesh CreateArrow(double dim)
        {
            Mesh mesh = new Mesh();
            mesh.Color = IdentifySlabArrowColor();

            mesh.MakeArrow(dim / 10, dim, dim / 3, dim, 10);
            return mesh;
        }

        /// <summary>
        /// The shaft is len - dim long and the head dim, so shaft plus head reach len from the
        /// arrow's origin.
        /// </summary>
        private Mesh CreateDimArrow(double dim, double len)
        {
            Mesh mesh = new Mesh();

            mesh.Color = this.m_ColorDims;

            mesh.MakeArrow(dim / 10, len - dim, dim / 3, dim, 10);

            return mesh;
        }

        /// <summary>
        /// Πλάκα
        /// </summary>
        /// <param name="slab"></param>
        private void Slab(BowStringApp.Struct.Slab slab)
        {
            // The temporary-cover extras, temporary supports and two direction arrows, are drawn
            // only for a CompositeSlab whose section uses TEMPORARY_COVER; without a section table
            // the flag stays false.
            bool constructionTemporaryArea = false;

            if (m_sectHash != null && slab is CompositeSlab)
            {
                CompositeSlabSectionType compoSec = (CompositeSlabSectionType)m_sectHash[slab.Section_ID];
                constructionTemporaryArea = (compoSec.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.TEMPORARY_COVER);
            }


            slab.InitializeTables(this);

            Block block;
            object context_object = slab.VisitorContextObjects[this.GetType()];

            DalsaRo.Area ar = slab.Area;

            // Thickness comes from the plate section; without a table it stays 0, giving a flat
            // face.
            double thickness = 0;

            if (m_sectHash != null)
            {
                PlateSectionTypeBase plate = (PlateSectionTypeBase)m_sectHash[slab.Section_ID];
                thickness = plate.Thickness;
            }

            // 1. create Entity
            if (context_object == null || (bool)slab.HashCONeedsUpdate[this.GetType()])
            {
                // The first slab in this pass with the same type, shape, thickness, composite data
                // and snap offset donates its entities.
                Slab check_slab = null;

                foreach (Slab sl in m_slab_block_Dictionary.Keys)
                {
                    if (areEquivalent(sl, slab))
                    {
                        check_slab = sl;
                        break;
                    }
                }

                block = new Block(slab.Name);

                if (check_slab == null)
                {
                    Mesh x = new Mesh();

                    if (slab is CompositeSlab)
                    {
                        // Προσωρινές Στηρίξεις
                        CompositeSlab cs = slab as CompositeSlab;
                        // Temporary supports are added first, so they are entities 0 to count - 1,
                        // which the visibility loop after the build relies on.
                        if (constructionTemporaryArea)
                            addTemporarySupports(cs.RunLine as DalsaRo.Line, cs.TemporarySupports, block, IdentifyTempSupportsColor(cs));
                    }

                    Entity entity = CreateSnap();
                    if (entity != null)
                    {
                        entity.MoveX(slab.SnapPoint.X);
                        entity.MoveY(slab.SnapPoint.Y);
                        entity.MoveZ(slab.SnapPoint.Z);

                        block.Entities.Add(entity);
                    }

                    if (slab is CompositeSlab && constructionTemporaryArea)
                    {
                        CompositeSlab csl = slab as CompositeSlab;

                        // Two arrows start at the area's middle point and run along and against
                        // Direction, each perimeter / 100 long; a perimeter of 40000 gives 400.
                        Vector ver = csl.Direction;
                        IPoint cur = csl._area.GetMiddle();

                        Vector3D dir = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D((FenreRia.Math.Vector3D)ver);
                        double beta = dir.AngleInXY();
                        double alpha = dir.AngleFromXY();

                        Mesh arrow = CreateArrow(csl._area.Polygon.Perimeter / 100);
                        arrow.RotateY(-alpha);
                        arrow.RotateZ(beta);
                        arrow.MoveX(cur.X);
                        arrow.MoveY(cur.Y);

                        Mesh arrow2 = CreateArrow(csl._area.Polygon.Perimeter / 100);
                        arrow2.RotateZ(180);
                        arrow2.RotateY(-alpha);
                        arrow2.RotateZ(beta);
                        arrow2.MoveX(cur.X);
                        arrow2.MoveY(cur.Y);

                        arrow.MoveZ(cur.Z);
                        arrow2.MoveZ(cur.Z);

                        block.Entities.Add(arrow);
                        block.Entities.Add(arrow2);
                    }

                    Mesh slabMesh = new Mesh();

                    // Σύνολο των περιοχών
                    // + 1 δικία μας (απαραίτητη για το mvp, το οποίο έκλεινε το ίδιο το polygon, ΑΝ έκλεινε τότε το ίδιο, δεν υπάρχει άλλος λόγος)
                    double total_thickness = thickness;
                    // A triangle gets a fourth vertex. For 3 points the array has 5 slots:
                    // vertices fill 0 to 2, the midpoint of the edge from vertex 2 back to vertex
                    // 0 fills 3, and slot 4 repeats vertex 0 to close the outline. Areas with
                    // fewer than 3 points end the method before anything reaches the viewport.
                    int orig_num = ar.Polygon.Count;
                    int num = orig_num;

                    // FIX : Περιορισμός για την δημιουργία Mesh που εμφανίζονται πίσω από τον slider
                    if (orig_num == 3)
                        num += 1;
                    // END OF FIX

                    if (num < 3)
                        return;

                    Point3D[] polygons = new Point3D[num + 1];

                    for (int i = 0; i < orig_num; i++)
                    {
                        polygons[i] = new Point3D(MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(ar.Polygon[i].V));
                    }

                    // The closing point is written before the triangle midpoint; for other counts,
                    // slot num closes the polygon right after the last vertex.
                    polygons[num] = polygons[0];


                    /* FIX: If my polygon has 3 points the new mvp cannot create a polygon..
                     * Counter-strategy: we add the midpoint of the last-first line to create a 4-poli-gon
                     */
                    if (orig_num == 3)
                    {
                        DalsaRo.Line first_mid = new DalsaRo.Line(ar.Polygon[2], ar.Polygon[0]);
                        IPoint first_mid_mid = first_mid.GetMiddle();
                        polygons[num - 1] = new Point3D(first_mid_mid.X, first_mid_mid.Y, first_mid_mid.Z);
                    }
                    /* END OF FIX */

                    Vector3D normal = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D((FenreRia.Math.Vector3D)ar.Plane.Normal);

                    slabMesh.MakeFace(polygons, (Point3D[][])null, normal);
                    slabMesh.Color = IdentifySlabColor(slab);

                    // The extrusion direction is the area normal, flipped if needed so its Z is
                    // not negative. The face is moved down half the thickness and extruded by the
                    // full thickness, so a 250 slab spans -125 to +125 along the normal.
                    normal.Normalize();
                    if (normal.Z < 0)
                        normal = -1 * normal;

                    Vector3D mov = total_thickness * normal;
                    Vector3D mov_2 = -0.5 * total_thickness * normal;

                    slabMesh.Move(mov_2);

                    slabMesh.Extrude(mov);

                    block.Entities.Add(slabMesh);
                    m_slab_block_Dictionary.Add(slab, block);
                }
                else
                {
                    Block b0 = m_slab_block_Dictionary[check_slab];

                    foreach (Entity ent in b0.Entities)
                    {
                        block.Entities.Add(ent.Clone() as Entity);
                    }

                    // Slab geometry is reused by pure translation, moving entities by the
                    // difference of the two first vertices. This works because equivalence
                    // requires identical normals and vertex offsets.
                    DalsaRo.IPoint orig = check_slab.Area[0];
                    DalsaRo.IPoint cur = slab.Area[0];

                    // FIX: το είχα βάλει σαν Προαιρετικό heuristic, είναι όμως αναγκαία προυπόθεση για τον σταθερό υπολογισμό
                    // όμως επειδή το heuristic είναι φοβερά αργό επέλεξα αυτή την λύση πάλι. Προϋποθέτει βέβαια ομοιόμορφη κλίση..
                    foreach (Entity ent in block.Entities)
                    {
                        ent.Move(-orig.X, -orig.Y, -orig.Z);
                        ent.Move(cur.X, cur.Y, cur.Z);
                    }
                }

                slab.UpdateCO(context_object, block, this);
            }
            else
                block = BlockCopy(context_object);


            // LINES
            if (slab is CompositeSlab && constructionTemporaryArea)
            {
                // Only the first count entities, the temporary supports, follow the switch; this
                // holds because no snap entity is added ahead of them.
                int count = (slab as CompositeSlab).TemporarySupports.NumberOfChildren;

                for (int j = 0; j < count; j++)
                {
                    (block.Entities[j] as Entity).Visible = m_showTSupp;
                }
            }

            m_MVP.Blocks.Add(BlockCopyVisible(block));

            Transformation tr = new Transformation();
            // The reference lifts the whole slab by half its thickness in Z, so for a horizontal
            // 250 slab the centred -125 to +125 becomes 0 to 250 above the area.
            tr.Translate(0, 0, thickness / 2);

            // Δημιουργία του block reference
            BlockReference blRef = new BlockReference(tr, slab.Name);
            blRef.EntityData = new MVPData(0, true, "koko", (FenreRia.Math.Vector3D)slab.SnapPoint, true);
            blRef.Selectable = true;

            m_MVP.Entities.Add(blRef);
            m_MVP.MVP_IdTable.Add(blRef, slab);
        }

        /// <summary>
        /// Slabs match on type, unit normal, vertex offsets from the first vertex, section
        /// thickness, composite temporary supports and direction, and snap offset.
        /// </summary>
        protected virtual bool areEquivalent(Slab sl1, Slab sl2)
        {
            if (sl1.GetType() != sl2.GetType())
                return false;

            // Normals are normalised before comparison, so normals in the same direction but of
            // different lengths match, while opposite normals do not.
            FenreRia.Math.Vector3F normSL1 = sl1.Area.normal;
            normSL1.Normalize();

            FenreRia.Math.Vector3F normSL2 = sl2.Area.normal;
            normSL2.Normalize();


            if (normSL1 != normSL2)
                return false;

            // Trick : compute the activity for all the points 
            // with respect to the first one of them

            if (sl1.Area.Count != sl2.Area.Count)
                return false;

            IPoint p0 = sl1.Area[0];
            IPoint p1 = sl2.Area[0];

            // Shapes are compared as offsets from each slab's first vertex, so identical slabs at
            // different places match, but the same outline listed from a different starting vertex
            // does not.
            for (int i = 0; i < sl1.Area.Count; i++)
            {
                FenreRia.Math.Vector3D ac6 = sl1[i].V - p0.V;
                FenreRia.Math.Vector3D ac7 = sl2[i].V - p1.V;
                if (ac6 != ac7)
                    return false;
            }

            double thickness_1 = 0.00;
            double thickness_2 = 0.00;

            if (m_sectHash != null)
            {
                PlateSectionTypeBase plate = (PlateSectionTypeBase)m_sectHash[sl1.Section_ID];
                thickness_1 = plate.Thickness;
                plate = (PlateSectionTypeBase)m_sectHash[sl2.Section_ID];
                thickness_2 = plate.Thickness;

                if (thickness_1 != thickness_2)
                    return false;
            }

            if (sl1 is CompositeSlab && sl2 is CompositeSlab)
            {
                CompositeSlab csl1 = sl1 as CompositeSlab;
                CompositeSlab csl2 = sl2 as CompositeSlab;

                if (csl1.TemporarySupports.NumberOfChildren != csl2.TemporarySupports.NumberOfChildren)
                    return false;

                for (int i = 0; i < csl1.TemporarySupports.NumberOfChildren; i++)
                {
                    // Temporary supports are compared in order by Position.X only, and Direction
                    // must match exactly.
                    if ((csl1.TemporarySupports[i] as TemporarySupport).Position.X != (csl2.TemporarySupports[i] as TemporarySupport).Position.X)
                        return false;
                }

                if (csl1.Direction != csl2.Direction)
                    return false;
            }

            // The snap point must sit at the same offset from the first vertex in both slabs.
            FenreRia.Math.Vector3D sls1 = p0.V - (FenreRia.Math.Vector3D)sl1.SnapPoint;
            FenreRia.Math.Vector3D sls2 = p1.V - (FenreRia.Math.Vector3D)sl2.SnapPoint;


            if (sls1 != sls2)
                return false;



            return true;
        }

        /// <summary>
        /// For a chosen projection, a basic grid draws one plane: its points, inner lines and
        /// labels. The full view and non-basic grids go through GeneralGrid. Only basic grids are
        /// filtered by m_gridName.
        /// </summary>
        private void Grid(GarteMex.Grid grid)
        {

            // Το -1 σήμαινει αν το μηδέν γίνεται κατω από την αρχή του δομικού πλέγματος
            // Το αρνητικό z visibility parameter απαγορεύτηκε απο τώρα και στο εξής
            if (m_zLevel == -1)
                m_zLevel = 0;

            // The first basic grid seen with no name set claims m_gridName; other basic grids are
            // skipped entirely.
            if (grid.IsBasicGrid)
            {
                if (m_gridName == "")
                    m_gridName = grid.Name;

                if (grid.Name != m_gridName)
                    return;


                // we need to calculate the max dimension model

                CalculateMaxDimension(grid, m_plane);


                // XY takes getPlane3, YZ takes getPlane1, and any other value takes getPlane2,
                // each at m_zLevel. The result is kept for support fading.
                if (m_plane != GRIDPLANE_PROJECTION.PLANE_ALL)
                {
                    Block block = new Block(grid.Name);


                    Plane plane = new Plane();


                    // Plan plane
                    if (m_plane == GRIDPLANE_PROJECTION.PLANE_XY)
                        plane = grid.getPlane3(m_zLevel);
                    // Front plane
                    else if (m_plane == GRIDPLANE_PROJECTION.PLANE_YZ)
                        plane = grid.getPlane1(m_zLevel);
                    // Left plane
                    else
                        plane = grid.getPlane2(m_zLevel);

                    // gia na mporei na lambanei ws optikopoihmeno kati tou prwtou epipeda
                    the_plane_for_supports = plane;

                    #region Points
                    // Προσάρτηση των σημείων του επιπέδου
                    IPoint[,] points_arr = plane.Points;
                    // GetUpperBound gives the last index, so the loops run up to and including it
                    // and honour non-zero lower bounds.
                    int numRows = points_arr.GetUpperBound(0);
                    int numCols = points_arr.GetUpperBound(1);

                    for (int i = points_arr.GetLowerBound(0); i <= numRows; i++)
                    {
                        for (int j = points_arr.GetLowerBound(1); j <= numCols; j++)
                        {
                            IPoint pp = points_arr[i, j];
                            devDept.Eyeshot.Standard.Point e0 = new devDept.Eyeshot.Standard.Point(pp.X, pp.Y, pp.Z, m_ColorGridPoints);
                            block.Entities.Add(e0);
                            // Every grid point becomes both a point entity and a snap location in
                            // the viewport.
                            m_MVP.MVP_AddSnapDeliverer(new Point3D(e0.Position));
                        }
                    }
                    #endregion

                    if (ShowGridLines)
                    {
                        // LinesM take the colour chosen with false and LinesN the one chosen with
                        // true; VisitGridLines leaves out boundary lines.
                        VisitGridLines(block, plane.LinesM, GetGridLineColor(false, m_plane), 1);
                        VisitGridLines(block, plane.LinesN, GetGridLineColor(true, m_plane), 2);

                        if (grid is GarteMex.CartesianGrid)
                        {
                            AddCartesianGridLabels(grid as GarteMex.CartesianGrid);
                        }

                    }
                    m_MVP.Blocks.Add(block);

                    Transformation tr = new Transformation();
                    tr.Reset();


                    // Grid references cannot be selected and are registered in the id table;
                    // GeneralGrid references are not registered.
                    BlockReference blRef = new BlockReference(tr, grid.Name);
                    blRef.Selectable = false;
                    m_MVP.Entities.Add(blRef);
                    m_MVP.MVP_IdTable.Add(blRef, grid);
                }
                else
                {
                    GeneralGrid(grid);
                }
            }
            else
                GeneralGrid(grid);

        }

        private void CalculateMaxDimension(GarteMex.Grid grid, GRIDPLANE_PROJECTION plane)
        {
        }

        private void AddDimLabel(string text, double x, double y, double z, Type typ)
        {
            // Dimension labels use Tahoma 28.25 in the dimension colour, while section labels
            // below use Tahoma 8.25; both are centred on their anchor and carry the element type.
            ContentAlignment align0 = ContentAlignment.MiddleCenter;
            DimLabel label = new DimLabel(0, 0, 0, "", new Font("Tahoma", 28.25f), m_ColorDims, align0, typ);
            label.AnchorPoint = new Point3D(x, y, z);
            label.Text = text;
            m_MVP.Labels.Add(label);
        }

        private void AddLabel(string text, double x, double y, double z, Type typ)
        {
            ContentAlignment align0 = ContentAlignment.MiddleCenter;
            ElementsSectionLabel label = new ElementsSectionLabel(0, 0, 0, "", new Font("Tahoma", 8.25f), m_ColorSectionLabels, align0, typ);
            label.AnchorPoint = new Point3D(x, y, z);
            label.Text = text;
            m_MVP.Labels.Add(label);
        }

        private void AddCartesianGridLabels(GarteMex.CartesianGrid grid)
        {
            // Labels appear only in the plan (XY) and full views; front and left views return
            // here.
            if (m_plane == GRIDPLANE_PROJECTION.PLANE_YZ
                || m_plane == GRIDPLANE_PROJECTION.PLANE_ZX)
                return; // front && left views do not have such labels

            // The full view and non-basic grids label plane level 0; a basic grid in plan uses the
            // current level.
            int _zl = m_zLevel;
            if (m_plane == GRIDPLANE_PROJECTION.PLANE_ALL
                || !grid.IsBasicGrid)
                _zl = 0;

            Plane labelPlane = grid.getPlane3(_zl);


            string s = "x";

            // x labels (x1 to xN) need M > 1. They go one per first index at Points[i, 0], shifted
            // down by 1/80 of the plane's Y span; a Y span of 40000 moves them 500 lower.
            if (labelPlane.M > 1)
            {
                // generate some y-offset for the grid
                double y_offset = (-labelPlane.Points[0, 0].Y + labelPlane.Points[labelPlane.N - 1, labelPlane.M - 1].Y) / 80;


                for (int i = 0; i < labelPlane.N; i++)
                {
                    ContentAlignment align0 = ContentAlignment.MiddleCenter;
                    GridLabel label = new GridLabel(0, 0, 0, "", new Font("Tahoma", 8.25f), m_ColorGridLabels, align0);
                    label.AnchorPoint = new Point3D(labelPlane.Points[i, 0].X, labelPlane.Points[i, 0].Y - y_offset, labelPlane.Points[i, 0].Z);
                    label.Text = s + (i + 1);
                    m_MVP.Labels.Add(label);
                }
            }

            s = "y";


            // y labels (y1 to yM) need N > 1. They go one per second index at Points[0, i],
            // shifted by 1/80 of the plane's X span toward smaller X.
            if (labelPlane.N > 1)
            {
                // generate some x-offset for the grid
                double x_offset = (-labelPlane.Points[0, 0].X + labelPlane.Points[labelPlane.N - 1, labelPlane.M - 1].X) / 80;


                for (int i = 0; i < labelPlane.M; i++)
                {
                    ContentAlignment align0 = ContentAlignment.MiddleCenter;
                    GridLabel label = new GridLabel(0, 0, 0, "", new Font("Tahoma", 8.25f), m_ColorGridLabels, align0);
                    label.AnchorPoint = new Point3D(labelPlane.Points[0, i].X - x_offset, labelPlane.Points[0, i].Y, labelPlane.Points[0, i].Z);
                    label.Text = s + (i + 1);
                    m_MVP.Labels.Add(label);
                }
            }
        }

        /// <summary>
        /// Retrieves the line color...
        /// </summary>
        /// <param name="p"></param>
        /// <param name="m_plane"></param>
        /// <returns></returns>
        private Color GetGridLineColor(bool p, GRIDPLANE_PROJECTION m_plane)
        {
            // With p true: the X colour in plan, the Y colour in YZ, and X otherwise. With p
            // false: Y in plan and Z otherwise.
            if (p)
            {
                if (m_plane == GRIDPLANE_PROJECTION.PLANE_XY)
                    return m_ColorGridLinesX;
                else if (m_plane == GRIDPLANE_PROJECTION.PLANE_YZ)
                    return m_ColorGridLinesY;
                else
                    return m_ColorGridLinesX;
            }
            else
            {
                if (m_plane == GRIDPLANE_PROJECTION.PLANE_XY)
                    return m_ColorGridLinesY;
                else if (m_plane == GRIDPLANE_PROJECTION.PLANE_YZ)
                    return m_ColorGridLinesZ;
                else
                    return m_ColorGridLinesZ;
            }
        }

        /// <summary>
        /// Every point of the 3D point array becomes a point entity and a snap location. GridLines1
        /// and GridLines2 are then drawn without their boundary layers, plus Cartesian labels. The
        /// reference goes into the viewport but not the id table.
        /// </summary>
        private void GeneralGrid(GarteMex.Grid grid)
        {

            Block block = new Block(grid.Name);
            bool flag = true;

            #region points
            // Προσάρτηση των σημείων του επιπέδου
            IPoint[, ,] points_arr = grid.GridPoints;
            int numRows = points_arr.GetUpperBound(0);
            int numCols = points_arr.GetUpperBound(1);
            int numVerts = points_arr.GetUpperBound(2);

            for (int i = points_arr.GetLowerBound(0); i <= numRows; i++)
            {
                for (int j = points_arr.GetLowerBound(1); j <= numCols; j++)
                {
                    for (int k = points_arr.GetLowerBound(2); k <= numVerts; k++)
                    {

                        DalsaRo.Point p1 = (DalsaRo.Point)points_arr[i, j, k];
                        devDept.Eyeshot.Standard.Point e1 = new devDept.Eyeshot.Standard.Point(p1.X, p1.Y, p1.Z, m_ColorGridPoints);
                        block.Entities.Add(e1);
                        m_MVP.MVP_AddSnapDeliverer(new Point3D(e1.Position));
                    }
                }
            }
            #endregion
            if (ShowGridLines)
            {
                VisitGridLines(block, grid.GridLines1, m_ColorGridLinesX, 1);
                VisitGridLines(block, grid.GridLines2, m_ColorGridLinesY, 2);

                if (grid is GarteMex.CartesianGrid)
                {
                    AddCartesianGridLabels(grid as GarteMex.CartesianGrid);
                }
            }


            m_MVP.Blocks.Add(block);

            Transformation tr = new Transformation();
            tr.Reset();


            BlockReference blRef = new BlockReference(tr, grid.Name);
            blRef.Selectable = false;
            m_MVP.Entities.Add(blRef);
        }

        /// <summary>
        /// Boundary lines are left out: with what = 1 those at the first and last j, and with what
        /// = 2 those at the first and last k. For n = 5 only j = 1 to 3 are drawn. Any other what
        /// draws every line.
        /// </summary>
        private void VisitGridLines(Block block, GarteMex.GridLine[, ,] lines, Color color, int what)
        {
            if (lines == null)
                return;

            int m = lines.GetLength(0);
            int n = lines.GetLength(1);
            int r = lines.GetLength(2);

            bool flag = false;

            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    for (int k = 0; k < r; k++)
                    {
                        flag = true;

                        // if lines1 -> m
                        if (what == 1 && (j == 0 || j == n - 1))
                            flag = false;
                        else if (what == 2 && (k == 0 || k == r - 1))// if lines2 -> n
                            flag = false;



                        if (flag)
                        {
                            GarteMex.GridLine line = lines[i, j, k];
                            devDept.Eyeshot.Standard.Line e1 = new devDept.Eyeshot.Standard.Line(line.SNode.X, line.SNode.Y, line.SNode.Z,
                                line.ENode.X, line.ENode.Y, line.ENode.Z, color);
                            block.Entities.Add(e1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The 2D form ignores what and always leaves out the first and last j of each i.
        /// </summary>
        private void VisitGridLines(Block block, GarteMex.GridLine[,] lines, Color color, int what)
        {
            if (lines == null)
                return;

            int m = lines.GetLength(0);
            int n = lines.GetLength(1);

            bool flag = false;

            for (int i = 0; i < m; i++)
            {


                for (int j = 0; j < n; j++)
                {
                    flag = true;


                    if (j == 0 || j == n - 1)
                        flag = false;

                    if (flag)
                    {
                        GarteMex.GridLine line = lines[i, j];
                        devDept.Eyeshot.Standard.Line e1 = new devDept.Eyeshot.Standard.Line(line.SNode.X, line.SNode.Y, line.SNode.Z,
                            line.ENode.X, line.ENode.Y, line.ENode.Z, color);
                        block.Entities.Add(e1);
                    }
                }

            }
        }

        /// <summary>
        /// Κτίριo
        /// </summary>
        /// <param name="building"></param>
        private void Bridge(BridgeCollection building)
        {
            // Order matters: the selection plane, then every grid (which sets the plane for
            // support fading), then RescaleModel, then the children through Composite, so supports
            // visited later see the projection plane.
            if (m_SelectionPlane != null)
                DrawSelectionPlane();

            for (int i = 0; i < building.Grids.NumberOfChildren; i++)
            {
                ModelComponent child_0 = building.Grids[i];
                Grid((GarteMex.Grid)child_0);
                m_GridsDrawn = true;
            }

            m_MVP.RescaleModel();
            
            Composite(building);
        }

        /// <summary>
        /// Set by SetSelectionPlane; while it is not null, each root visit draws its outline.
        /// </summary>
        private Plane m_SelectionPlane = null;
        private bool m_loud = false;
        /// <summary>
        /// Hidden components skipped since the last root visit.
        /// </summary>
        private int m_InvisibleItems = 0;

        /// <summary>
        /// Draws the plane's bounding lines in the selection colour at weight 5. Each line is
        /// scaled by 1.2, and the set is moved so the first line's start returns to where it was.
        /// The reference then shifts it by (1.2 - 1) / 2, a tenth, of the vector from
        /// lines[1].ENode to lines[0].SNode; for a vector of (10000, 0, 0) that is (1000, 0, 0).
        /// </summary>
        private void DrawSelectionPlane()
        {
            DalsaRo.Line[] lines = m_SelectionPlane.GetBoundArea();

            Block block = new Block("SelectionPlane");

            double move_scale_factor = 1.2;
            Point3D start_point = new Point3D();

            for(int i = 0; i < lines.Length; i++)
            {
                DalsaRo.Line line = lines[i];

                devDept.Eyeshot.Standard.Line l0 = new devDept.Eyeshot.Standard.Line(line.SNode.X, line.SNode.Y, line.SNode.Z,
                           line.ENode.X, line.ENode.Y, line.ENode.Z, m_ColorSelPlane);

                l0.LineWeight = 5;
                
                block.Entities.Add(l0);

                if (i == 0)
                    start_point = l0.StartPoint;
            }

            // Every entity in this block is a Line, which the typed foreach loops rely on.
            foreach (devDept.Eyeshot.Standard.Line l0 in block.Entities)
            {
                l0.Scale(move_scale_factor);
            }

            devDept.Eyeshot.Standard.Line ll0 = (devDept.Eyeshot.Standard.Line)block.Entities[0];
            Point3D endPoint0 = new Point3D();

            endPoint0 = ll0.StartPoint;

            Vector3D move = new Vector3D();

            move.X = -endPoint0.X + start_point.X;
            move.Y = -endPoint0.Y + start_point.Y;
            move.Z = -endPoint0.Z + start_point.Z;

            foreach (devDept.Eyeshot.Standard.Line l0 in block.Entities)
            {
                l0.Move(move);
            }

            m_MVP.Blocks.Add(block);

            Transformation tr = new Transformation();
            tr.Reset();



            IPoint c0 = lines[0].SNode;
            IPoint c1 = lines[1].ENode;

            Vector vec = Transformer.IPoint_2_Vector(new DalsaRo.Point(c0.X - c1.X, c0.Y - c1.Y, c0.Z - c1.Z));

            vec = vec * (move_scale_factor - 1) / 2;

            tr.Translate(vec.X, vec.Y, vec.Z);




            // Δημιουργία του block reference
            BlockReference blRef = new BlockReference(tr, "SelectionPlane");
            blRef.Selectable = false;

            // Προσθήκη στο viewport
            m_MVP.Entities.Add(blRef);
        }

        /// <summary>
        /// Each child's Accept is called with this visitor; an AM_Bridge has only its first child
        /// visited.
        /// </summary>
        private void Composite(Composite host)
        {
            int numChildren = host.NumberOfChildren;
            if (host is AM_Bridge)
                numChildren = 1;

            for (int i = 0; i < numChildren; i++)
            {
                host[i].Accept(this);
            }

        }

        private void Leaf(Leaf host)
        {
            return;
        }

        /// <summary>
        /// Takes effect at the next root visit; null stops drawing the outline.
        /// </summary>
        public void SetSelectionPlane(Plane movePlane)
        {
            m_SelectionPlane = movePlane;
        }

        public bool ShowLocalAxes
        {
            set
            {
                m_showLocalAxis = value;
            }
        }

        public bool ShowTemporarySupports
        {
            set
            {
                m_showTSupp = value;
            }
        }

        public Hashtable SectionList
        {
            // A new table changes the drawing mode only for elements rebuilt afterwards; cached
            // blocks keep their geometry.
            set { m_sectHash = value; }
        }


        #region OID
        /// <summary>
        /// Virtual colour hooks, so a subclass can change colours without touching the geometry
        /// code.
        /// </summary>
        protected virtual Color IdentifySuppFadeColor()
        {
            return m_ColorSupportFade;
        }

        protected virtual Color IdentifyDOFColor(bool blocked, bool is_displacement, DIRECTION dir)
        {
            // Blocked freedoms take red, green or blue for X, Y or Z. Free ones take
            // m_ColorSuppFree whatever the direction, for displacements and rotations alike.
            Color col_1 = Color.Red;
            Color col_2 = Color.Green;
            Color col_3 = Color.Blue;

            if (blocked)
            {
                if (dir == DIRECTION.X)
                    return col_1;
                else if (dir == DIRECTION.Y)
                    return col_2;
                else
                    return col_3;
            }
            else
                return m_ColorSuppFree;
        }

        protected virtual Color IdentifyTempSupportsColor(ModelComponent comp)
        {
            // Temporary supports under slabs use the slab floor colour; all others use the beam
            // colour.
            if (comp is Slab)
                return m_ColorSlabFloor;
            else
                return m_ColorBeam;
        }

        protected virtual Color IdentifySlabArrowColor()
        {
            return m_ColorSlabArrow;
        }
        #region IdentifySnapColor
        protected virtual Color IdentifySnapColor()
        {
            return m_ColorSnap;
        }
        #endregion

        protected virtual Color IdentifySlabColor(BowStringApp.Struct.Slab slab)
        {
            // Footways have their own colour; other slabs use the floor colour.
            if (slab is FootWay)
                return m_ColorFoot;
            else
                return m_ColorSlabFloor;
        }

        protected virtual Color IdentifyLinearElementColor(BowStringApp.Struct.LinearElement elem)
        {
            // Black unless the element is a Beam of one of the listed kinds; CompositeCrossBeam is
            // tested before CrossBeam, though both get the beam colour.
            Color color = Color.Black;

            if (elem is Beam)
            {
                Beam beam = elem as Beam;

                if (beam is CompositeCrossBeam)
                    color = m_ColorBeam;
                else if (beam is CrossBeam)
                    color = m_ColorBeam;
                else if (beam is Hanger)
                    color = m_ColorHanger;
                else if (beam is Tie)
                    color = m_ColorTie;
                else if (beam is Brace)
                    color = m_ColorBrace;
            }

            return color;
        }
        #endregion

        /// <summary>
        /// new logging method
        /// </summary>
        public bool Loud
        {
            // When true, Visit rescales and refreshes the viewport every _reset_limit visits.
            set { m_loud = value; }
        }

        public int InvisibleItems
        {
            // Reset at each root visit and incremented in Visit, so after a pass it holds the
            // number of hidden components reached in that pass.
            get { return this.m_InvisibleItems; }
        }
        #endregion
    }
}
