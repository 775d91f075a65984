/*
 * Offers English and French display names to the view, keeps the chosen culture as a short code,
 * and on request renders the active bridge into a set of report image files. The constructor fills
 * a Hashtable that maps each culture code to its localized name. The culture-change handler
 * searches that table by value to turn the view's selection back into a code. Report generation
 * clears the images directory and takes up to four snapshots of the workplane from fixed camera
 * setups. It then returns the workplane to its default perspective view.
 */
using System;
using System.Collections.Generic;
using BowStringApp;
using PelraNex;
using BowStringShell.Selection;
using BowStringApp.Struct;
using FenreRia.Math;
using System.IO;
using BowStringShell;
using PassiveView.Reports;
using CalveVia;
using PassiveView;
using SupervisingController;
using System.Collections;
using PassiveView.Workplane;

namespace PresentationLayer.Presenter.Printings
{
    public partial class ReportsPresenter : IReportsOptionsPresenter
    {
        /// <summary>
        /// Read from the construction's ActiveBridge once, in the constructor, so every report
        /// renders this same bridge instance.
        /// </summary>
        AM_Bridge       m_building;
        Construction    m_con;
        IReportsOptionsVco m_vco;
        Resourcer m_res;

        /// <summary>
        /// Holds a culture code, not a display name; the constructor overwrites this starting value
        /// with the caller's initial culture.
        /// </summary>
        string m_culture = "en";
        /// <summary>
        /// Maps each culture code ("en", "fr") to its localized display name from the resources.
        /// </summary>
        Hashtable m_hashStrings = new Hashtable();

        public ReportsPresenter(IReportsOptionsVco vco, Construction con, Resourcer res, string initial_culture)
        {
            m_vco = vco;
            m_res = res;
            string szEnglish    = res.GetResourceString("IDS_EN");
            m_hashStrings.Add("en", szEnglish);
            string szFrench     = res.GetResourceString("IDS_FR");
            m_hashStrings.Add("fr", szFrench);


            List<string> Cultures = new List<string>();
            Cultures.Add(szEnglish);
            Cultures.Add(szFrench);

            m_culture = initial_culture;
            m_vco.CultureList = Cultures;
            ((IModelVco)m_vco).Loaded += new EventHandler(m_vco_Loaded);
            m_vco.GenerateReports_Requested 
                += new EventHandler(m_vco_GenerateReports_Requested);
            m_vco.Selected_Culture_Changed
                += new EventHandler(m_vco_Selected_Culture_Changed);
            m_con = con;
            m_building = m_con.ActiveBridge;

        }

        void m_vco_Selected_Culture_Changed(object sender, EventArgs e)
        {
            // The view reports the localized display name, so it is mapped back to its code before
            // being stored.
            m_culture = CultureFromStr(m_vco.Selected_Culture);
        }

        /// <summary>
        /// Searches the table by value; a name that matches no entry, including null, yields "en".
        /// </summary>
        string CultureFromStr(string str)
        {
            foreach (string key in m_hashStrings.Keys)
                if ((string)m_hashStrings[key] == str)
                    return key;

            return "en";
        }

        void m_vco_GenerateReports_Requested(object sender, EventArgs e)
        {
            CreatePrintImages();
        }

        void CreatePrintImages()
        {
            _create_bld();
        }

        void _create_bld()
        {
            PlaneFilterManager pfm = new PlaneFilterManager(m_con);

            // purge reports images
            try { Directory.Delete(DirectoriesManager.Instance.GetReportsImagesDir(), true); }
            catch (Exception) { }

            // The directory purge above runs even when the bridge is empty, so old images are
            // removed in every case; any exception from the delete is ignored and generation
            // carries on.
            if (!m_building.isEmpty(Containment_Selector.All))
            {
                // First image: the default perspective set up by _basicView, rendered with section
                // labels hidden.
                _basicView(m_vco.WorkPlane_bld, m_building);
                m_vco.WorkPlane_bld.ApplyVisibilityInSectionLabels(false);
                m_vco.WorkPlane_bld.Invalidate();
                m_vco.WorkPlane_bld.RenderToImage(DirectoriesManager.Instance.GetReportsImageName());

                // The top and front shots switch to parallel projection and re-fit the zoom before
                // each render, so the model fills each frame.
                m_vco.WorkPlane_bld.TopView();
                m_vco.WorkPlane_bld.MakeParallel();
                m_vco.WorkPlane_bld.ZoomFit();
                m_vco.WorkPlane_bld.Invalidate();
                m_vco.WorkPlane_bld.RenderToImage(DirectoriesManager.Instance.GetReportsImageNameTop());

                m_vco.WorkPlane_bld.FrontView();
                m_vco.WorkPlane_bld.MakeParallel();
                m_vco.WorkPlane_bld.ZoomFit();
                m_vco.WorkPlane_bld.Invalidate();
                m_vco.WorkPlane_bld.RenderToImage(DirectoriesManager.Instance.GetReportsImageNameFront());


                // second render
                m_vco.WorkPlane_bld.SideView();
                // The last shot is a parallel side view drawn with edges, saved under the
                // front-intermediate image name.
                m_vco.WorkPlane_bld.MakeParallel();
                m_vco.WorkPlane_bld.ZoomFit();

                // show edges
                m_vco.WorkPlane_bld.RenderEdges();
                m_vco.WorkPlane_bld.Invalidate();
                m_vco.WorkPlane_bld.RenderToImage(DirectoriesManager.Instance.GetReportsImageNameFrontIntermediate());
            }

            // edges were modified by _basicview, after that views are not updated 
            // we should _reinit
            _basicView(m_vco.WorkPlane_bld, m_building);
        }

        /// <summary>
        /// Resets a workplane to the default 3D view in a fixed order: bind the geometry source,
        /// refresh, switch to perspective, start from the front, rotate by -33 about the Y axis and
        /// then by +33 about the X axis, fit the zoom, and redraw.
        /// </summary>
        void _basicView(IModelWorkplane plane, IVisitorHost host)
        {
            plane.SetNewGeometrySource(host);

            plane.Refresh_Now();
            plane.MakePerspective();
            plane.FrontView();
            plane.Rotate(Vector3D.YAxis, -33);
            plane.Rotate(Vector3D.XAxis, +33);
            plane.ZoomFit();
            plane.Invalidate();
        }

        public IReportsOptionsVco View
        {
            get { return m_vco; }
        }

        /// <summary>
        /// The selected culture as a code such as "en" or "fr", not the display name shown in the
        /// list.
        /// </summary>
        public string Culture
        {
            get { return m_culture; }
        }

    }
}
