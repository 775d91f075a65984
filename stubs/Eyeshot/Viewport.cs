// Stand-in for the devDept Eyeshot 3-D library (no registry serves it), written from this
// program's callers only. Viewport is a UserControl that keeps the entities, blocks and labels
// the program hands it and shows them as a plain wire drawing (System.Drawing, orthographic:
// top, front, side or isometric view, zoom to fit); it picks vertices and entities on screen and
// maps a screen point onto a plane. It is not a renderer: no OpenGL, shading, lights, shadows,
// perspective or mouse rotation; the many display settings the forms set are only kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Standard;

namespace devDept.Eyeshot
{
    public class Viewport : UserControl
    {
        public enum actionType { None, NoActionMode, Rotate, SelectByPick, SelectVisibleByPick, SelectVisibleByBox }
        public enum edgeColorType { None, Single, SingleColor, UseMaterialColor, WhiteBackBlackFront, FrontFacingFacesColor }
        public enum mouseWheelZoomType { ByCursorPosition, CursorCentered, MouseLocation, MousePosition, PointerCentric, ToExtents }
        public enum projectionType { Parallel, Orthographic, Perspective }
        public enum shadingType { FlatWireframe, Gouraud, LibShadow, Phong, Rendered, Shaded }

        EntityList m_entities = new EntityList();
        List<Block> m_blocks = new List<Block>();
        List<Base> m_labels = new List<Base>();

        public EntityList Entities { get { return m_entities; } }
        public List<Block> Blocks { get { return m_blocks; } }
        public List<Base> Labels { get { return m_labels; } }

        // Settings the forms set; kept, not used for drawing unless said.
        public actionType Action { get; set; }
        public bool BackFaceCulling { get; set; }
        public Color BackgroundTopColor { get; set; } = Color.White;
        public Color BackgroundBottomColor { get; set; } = Color.White;
        public float CameraToModelDistance { get; set; }
        public bool EdgeAntialiasing { get; set; }
        public Color EdgeColor { get; set; } = Color.Black;
        public edgeColorType EdgeColorMode { get; set; }
        public edgeColorType edgeColorMode { get { return EdgeColorMode; } set { EdgeColorMode = value; } }
        public float EdgeThickness { get; set; } = 1;
        public float FieldOfViewAngle { get; set; }
        public float[] FillLightAmbient { get; set; }
        public float[] FillLightDiffuse { get; set; }
        public bool FillLightOn { get; set; }
        public Point3D FillLightPosition { get; set; }
        public int FrameNumber { get; set; }
        public float[] KeyLightAmbient { get; set; }
        public float[] KeyLightDiffuse { get; set; }
        public float[] KeyLightSpecular { get; set; }
        public bool KeyLightOn { get; set; }
        public Point3D KeyLightPosition { get; set; }
        public float MatShininess { get; set; }
        public mouseWheelZoomType MouseWheelZoomMode { get; set; }
        public int OriginLabelDistance { get; set; }
        public float OriginSymbolSize { get; set; }
        public int PickBoxSize { get; set; } = 6;
        public float PointSize { get; set; } = 4;
        public string PrintDocumentName { get; set; }
        public projectionType ProjectionMode { get; set; }
        public bool ReverseMouseWheelZoom { get; set; }
        public bool SelectHiddenEntities { get; set; }
        public Color SelectionColor { get; set; } = Color.Yellow;
        public shadingType ShadingMode { get; set; }
        public Color ShadowColor { get; set; }
        public double ShadowOpacity { get; set; }
        public bool ShowExtents { get; set; }
        public bool ShowFps { get; set; }
        public bool ShowLabels { get; set; } = true;
        public bool ShowLegend { get; set; }
        public bool ShowLights { get; set; }
        public bool ShowNormals { get; set; }
        public bool ShowOrigin { get; set; }
        public bool ShowProgressBar { get; set; }
        public bool ShowUcsIcon { get; set; }
        public bool ShowVertices { get; set; }
        public bool SortEntities { get; set; }
        public Font TextEntityFont { get; set; }
        public double ZoomFitMargin { get; set; } = 20;
        public MouseButtons ZprMouseButton { get; set; }

        /// <summary>Extents of the model, set by RescaleModel and ZoomFit.</summary>
        protected Point3D globalMin = new Point3D(0, 0, 0);
        protected Point3D globalMax = new Point3D(0, 0, 0);
        /// <summary>The drawing area, in pixels.</summary>
        protected RectangleF zoomRect { get { return new RectangleF(0, 0, Math.Max(1, Width), Math.Max(1, Height)); } }
        /// <summary>Turn about the screen's horizontal axis applied by UpdateQuaternion, in radians.</summary>
        protected double rotAngle;

        // View: orthonormal screen axes in model space, a centre and a scale (pixels per unit).
        Vector3D m_right = new Vector3D(1, 0, 0), m_up = new Vector3D(0, 1, 0);
        Point3D m_center = new Point3D(0, 0, 0);
        double m_scale = 1;
        // A ZoomFit on an empty model (the constructor's) is done at the first paint that has
        // entities, so a model added later is seen whole.
        bool m_fitPending;
        Timer m_animTimer;

        public Viewport()
        {
            DoubleBuffered = true;
            IsoView();
        }

        #region views
        void SetView(Vector3D right, Vector3D up)
        {
            right.Normalize(); up.Normalize();
            m_right = right; m_up = up;
            ZoomFit();
        }
        public void TopView() { SetView(new Vector3D(1, 0, 0), new Vector3D(0, 1, 0)); }
        public void FrontView() { SetView(new Vector3D(1, 0, 0), new Vector3D(0, 0, 1)); }
        public void SideView() { SetView(new Vector3D(0, 1, 0), new Vector3D(0, 0, 1)); }
        public void IsoView() { SetView(new Vector3D(1, 1, 0), new Vector3D(-1, 1, 2)); }

        /// <summary>Turns the view about a model axis by an angle in degrees.</summary>
        public void Rotate(Vector3D axis, double angle)
        {
            m_right = Turn(m_right, axis, Utility.DegToRad(angle));
            m_up = Turn(m_up, axis, Utility.DegToRad(angle));
            Invalidate();
        }

        public void UpdateQuaternion(bool redraw)
        {
            m_up = Turn(m_up, m_right, rotAngle);
            rotAngle = 0;
            if (redraw) Invalidate();
        }

        static Vector3D Turn(Vector3D v, Vector3D axis, double a)
        {
            Vector3D k = new Vector3D(axis.X, axis.Y, axis.Z);
            k.Normalize();
            double c = Math.Cos(a), s = Math.Sin(a), d = k.X * v.X + k.Y * v.Y + k.Z * v.Z;
            return new Vector3D(v.X * c + (k.Y * v.Z - k.Z * v.Y) * s + k.X * d * (1 - c),
                                v.Y * c + (k.Z * v.X - k.X * v.Z) * s + k.Y * d * (1 - c),
                                v.Z * c + (k.X * v.Y - k.Y * v.X) * s + k.Z * d * (1 - c));
        }

        /// <summary>Recomputes the model extents.</summary>
        public void RescaleModel()
        {
            Point3D min = null, max = null;
            foreach (Entity e in DrawnEntities())
                e.BoundingBox(ref min, ref max);
            globalMin = min ?? new Point3D(0, 0, 0);
            globalMax = max ?? new Point3D(0, 0, 0);
        }

        public void ZoomFit()
        {
            RescaleModel();
            m_center = new Point3D((globalMin.X + globalMax.X) / 2, (globalMin.Y + globalMax.Y) / 2, (globalMin.Z + globalMax.Z) / 2);
            double du = 0, dv = 0;
            bool drawn = false;
            foreach (Entity e in DrawnEntities())
                foreach (Point3D p in e.Vertices)
                {
                    if (p == null) continue;
                    drawn = true;
                    Point3D d = p - m_center;
                    du = Math.Max(du, Math.Abs(Dot(d, m_right)));
                    dv = Math.Max(dv, Math.Abs(Dot(d, m_up)));
                }
            double w = Math.Max(1, Width - 2 * ZoomFitMargin), h = Math.Max(1, Height - 2 * ZoomFitMargin);
            m_scale = Math.Min(du > 0 ? w / (2 * du) : double.MaxValue, dv > 0 ? h / (2 * dv) : double.MaxValue);
            if (m_scale == double.MaxValue) m_scale = 1;
            m_fitPending = !drawn;
            Invalidate();
        }

        public void ZoomFactor(double factor)
        {
            if (factor > 0) m_scale *= factor;
            Invalidate();
        }

        public void ResetPan()
        {
            m_center = new Point3D((globalMin.X + globalMax.X) / 2, (globalMin.Y + globalMax.Y) / 2, (globalMin.Z + globalMax.Z) / 2);
            Invalidate();
        }
        #endregion

        #region model and screen
        static double Dot(Point3D p, Vector3D v) { return p.X * v.X + p.Y * v.Y + p.Z * v.Z; }

        /// <summary>The entities in model space: block references are replaced by their block's
        /// entities, placed by the reference's transformation.</summary>
        protected internal IEnumerable<Entity> DrawnEntities()
        {
            foreach (object o in Entities)
            {
                Entity e = o as Entity;
                if (e == null || !e.Visible) continue;
                foreach (Entity x in Expand(e))
                    yield return x;
            }
        }

        internal IEnumerable<Entity> Expand(Entity e)
        {
            BlockReference br = e as BlockReference;
            Block b = e as Block;
            if (br != null)
                b = Blocks.Find(k => k.Name == br.BlockName);
            if (b == null)
            {
                yield return e;
                yield break;
            }
            foreach (object o in b.Entities)
            {
                Entity c = o as Entity;
                if (c == null || !c.Visible) continue;
                if (br != null)
                {
                    // Only the reference's translation is applied, found as the point its
                    // transformation maps the origin to, so rotation and scale are dropped,
                    // whereas Eyeshot transforms a block's entities by the reference's whole
                    // transformation.
                    c = (Entity)c.Clone();
                    Point3D moved = br.Transformation.Apply(new Point3D(0, 0, 0));
                    c.Move(moved.X, moved.Y, moved.Z);
                }
                foreach (Entity x in Expand(c))
                    yield return x;
            }
        }

        PointF ToScreen(Point3D p)
        {
            Point3D d = p - m_center;
            return new PointF((float)(Width / 2.0 + Dot(d, m_right) * m_scale), (float)(Height / 2.0 - Dot(d, m_up) * m_scale));
        }

        /// <summary>The point of the plane seen at the screen point.</summary>
        public Point3D ScreenToWorld(System.Drawing.Point screen, Plane plane)
        {
            double u = (screen.X - Width / 2.0) / m_scale, v = (Height / 2.0 - screen.Y) / m_scale;
            Point3D p = new Point3D(m_center.X + u * m_right.X + v * m_up.X, m_center.Y + u * m_right.Y + v * m_up.Y, m_center.Z + u * m_right.Z + v * m_up.Z);
            Vector3D dir = new Vector3D(m_right.Y * m_up.Z - m_right.Z * m_up.Y, m_right.Z * m_up.X - m_right.X * m_up.Z, m_right.X * m_up.Y - m_right.Y * m_up.X);
            if (plane == null) return p;
            Vector3D n = plane.Normal;
            double den = n.X * dir.X + n.Y * dir.Y + n.Z * dir.Z;
            if (Math.Abs(den) < 1e-12) return p;
            double t = ((plane.Origin.X - p.X) * n.X + (plane.Origin.Y - p.Y) * n.Y + (plane.Origin.Z - p.Z) * n.Z) / den;
            return new Point3D(p.X + t * dir.X, p.Y + t * dir.Y, p.Z + t * dir.Z);
        }

        /// <summary>The model vertex nearest the screen point within the given pixel distance.</summary>
        public bool FindClosestVertex(System.Drawing.Point screen, double maxDistance, ref Point3D closest)
        {
            double best = maxDistance;
            bool found = false;
            foreach (Entity e in DrawnEntities())
                foreach (Point3D p in e.Vertices)
                {
                    if (p == null) continue;
                    PointF s = ToScreen(p);
                    double d = Math.Sqrt((s.X - screen.X) * (s.X - screen.X) + (s.Y - screen.Y) * (s.Y - screen.Y));
                    if (d <= best) { best = d; closest = new Point3D(p); found = true; }
                }
            return found;
        }

        /// <summary>The index in Entities of the first selectable entity drawn within the pick box
        /// of the screen point, or -1.</summary>
        public int GetEntityUnderMouseCursor(System.Drawing.Point screen)
        {
            for (int i = 0; i < Entities.Count; i++)
            {
                Entity e = Entities[i] as Entity;
                if (e == null || !e.Visible || !e.Selectable) continue;
                foreach (Entity x in Expand(e))
                    if (Hits(x, screen)) return i;
            }
            return -1;
        }

        bool Hits(Entity e, System.Drawing.Point s)
        {
            Point3D[] v = e.Vertices;
            for (int i = 0; i < v.Length; i++)
            {
                if (v[i] == null) continue;
                PointF a = ToScreen(v[i]), b = i + 1 < v.Length && v[i + 1] != null ? ToScreen(v[i + 1]) : a;
                double dx = b.X - a.X, dy = b.Y - a.Y, l2 = dx * dx + dy * dy;
                double t = l2 > 0 ? Math.Max(0, Math.Min(1, ((s.X - a.X) * dx + (s.Y - a.Y) * dy) / l2)) : 0;
                double ex = a.X + t * dx - s.X, ey = a.Y + t * dy - s.Y;
                if (Math.Sqrt(ex * ex + ey * ey) <= PickBoxSize) return true;
            }
            return false;
        }

        public void ClearSelection()
        {
            foreach (object o in Entities)
                if (o is Entity e) e.Selected = false;
            OnSelectionChanged();
            Invalidate();
        }

        protected virtual void OnSelectionChanged() { }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && (Action == actionType.SelectByPick || Action == actionType.SelectVisibleByPick))
            {
                int i = GetEntityUnderMouseCursor(e.Location);
                if (i != -1)
                {
                    Entity ent = (Entity)Entities[i];
                    ent.Selected = !ent.Selected;
                    OnSelectionChanged();
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            ZoomFactor((e.Delta > 0) != ReverseMouseWheelZoom ? 1.25 : 0.8);
            base.OnMouseWheel(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
        #endregion

        #region drawing
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_fitPending && DrawnEntities().Any(en => Array.Exists(en.Vertices, p => p != null))) ZoomFit();
            PaintModel(e.Graphics, ClientRectangle);
        }

        void PaintModel(Graphics g, Rectangle r)
        {
            using (var back = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height)), BackgroundTopColor, BackgroundBottomColor, 90f))
                g.FillRectangle(back, r);
            foreach (object o in Entities)
            {
                Entity top = o as Entity;
                if (top == null || !top.Visible) continue;
                foreach (Entity e in Expand(top))
                {
                    Color c = top.Selected || e.Selected ? SelectionColor : e.Color;
                    using (Pen pen = new Pen(c.A == 0 ? EdgeColor : c, Math.Max(1f, e.LineWeight)))
                    {
                        PointF[] pts = Array.ConvertAll(Array.FindAll(e.Vertices, p => p != null), ToScreen);
                        // A Mesh is shown only as small dots at its vertices, whereas Eyeshot
                        // draws its faces.
                        if (e is Mesh)
                            foreach (PointF p in pts) g.FillRectangle(pen.Brush, p.X - 1, p.Y - 1, 2, 2);
                        else if (pts.Length > 1)
                            g.DrawLines(pen, pts);
                        else if (pts.Length == 1)
                            g.FillEllipse(pen.Brush, pts[0].X - PointSize / 2, pts[0].Y - PointSize / 2, PointSize, PointSize);
                    }
                }
            }
            if (!ShowLabels) return;
            foreach (Base b in Labels)
            {
                // Only TextOnly labels are drawn, and other label kinds in Labels are skipped,
                // whereas Eyeshot draws them too.
                TextOnly t = b as TextOnly;
                if (t == null || !t.Visible || string.IsNullOrEmpty(t.Text) || t.AnchorPoint == null) continue;
                using (Brush br = new SolidBrush(t.TextColor))
                    g.DrawString(t.Text, t.TextFont ?? Font, br, ToScreen(t.AnchorPoint));
            }
        }

        /// <summary>Saves the drawing, scaled by the given factor, as an image file.</summary>
        public void RenderToFile(float scale, bool a, bool b, bool c, bool d, bool e, string fileName, System.Drawing.Imaging.ImageFormat format)
        {
            int w = Math.Max(1, (int)(Width * scale)), h = Math.Max(1, (int)(Height * scale));
            using (Bitmap bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.ScaleTransform(scale, scale);
                    PaintModel(g, new Rectangle(0, 0, Width, Height));
                }
                bmp.Save(fileName, format);
            }
        }
        #endregion

        #region animation
        /// <summary>Calls Animate on every entity, one frame each interval (ms), and redraws.</summary>
        public void StartAnimation(int interval)
        {
            StopAnimation();
            m_animTimer = new Timer { Interval = Math.Max(1, interval) };
            m_animTimer.Tick += (s, e) =>
            {
                foreach (object o in Entities)
                    if (o is Entity en) en.Animate(FrameNumber);
                FrameNumber++;
                Invalidate();
            };
            m_animTimer.Start();
        }

        public void StopAnimation()
        {
            if (m_animTimer == null) return;
            m_animTimer.Stop();
            m_animTimer.Dispose();
            m_animTimer = null;
        }
        #endregion
    }

    public class ViewportStandard : Viewport
    {
        public delegate void SelectionEventHandler(object sender, EventArgs e);

        public event SelectionEventHandler SelectionChanged;

        protected override void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
