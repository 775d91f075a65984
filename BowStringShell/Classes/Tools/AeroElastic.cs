using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AM = BowStringApp.Struct.AM_Bridge;
using AnalysisManagement;
using AnalysisManagementKernel;
using BowstringStaticAnalysis.Static_Analysis;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Material;
using BowStringApp.Struct.Section;
using BowStringShell.RunAnalysis;
using CalveVia;
using CalveVia.Point2D;
using PelraNex;
using FenreRia;
using PassiveView.Results;

namespace BowStringShell.Classes.Tools
{
    public class AeroElastic
    {
        /// <summary>
        /// Recuperamos las hipótesis de fatiga del archivo FATIGUE_CHECKS
        /// </summary>
        private static Dictionary<string, double> GetFatNormalChecks()
        {
            Dictionary<string, double> res = new Dictionary<string, double>();
            string fileName = DirectoriesManager.Instance.FAT_CRT_NORMAL_FName;
            DataSetChecksResults.tblDesignCheckDataTable tblDesignCheck = null;
            DataSetChecksResults dsChecks = new DataSetChecksResults();
            // A missing or unnamed fatigue file yields an empty dictionary, so later lookups
            // by hanger name find no entry.
            if (fileName != "" && File.Exists(fileName))
            {
                dsChecks.ReadXml(fileName);
                tblDesignCheck = dsChecks.tblDesignCheck;
                foreach (DataSetChecksResults.tblDesignCheckRow dRow in tblDesignCheck.Rows)
                {
                    // Only rows whose element name contains the hanger tag are kept, so criteria
                    // for other member types never reach this check.
                    if (dRow.Element.Contains("NAME_HANGER"))
                    {
                        if (res.ContainsKey(dRow.Element))
                        {
                            // One element can appear in several rows, one per hypothesis. Only the
                            // worst (largest) criterion is kept, so later checks start from the
                            // governing fatigue ratio.
                            res[dRow.Element] = Math.Max(res[dRow.Element], dRow.Criterion);
                        }
                        else
                        {
                            res.Add(dRow.Element, dRow.Criterion);
                        }
                    }
                }
            }
            return res;
        }



        /// <summary>
        /// Método que corre el cálculo de aeroelasticidad.
        /// </summary>
        /// <param name="app">Aplicación activa</param>
        /// <param name="m_Rm">Resourcer para mensajes de la aplicación</param>
        public static void Design(BowStringApplication app, Resourcer m_Rm, IRequestManager rm)
        {
            Construction consn = app.Document.Construction as Construction;
            AM bridge = consn.ActiveBridge;

            //Obtenemos los datos del puente, así como el material y sección del objeto.
            CommonComposition_Data composition = bridge.Composition_data as CommonComposition_Data;

            MaterialSteel mat = null;
            SteelProfile prof = null;

            //Si todo es correcto, pasamos al análisis
            bool isS355 = true;
            bool canRun = _getCanRun(composition, ref mat, ref prof, ref isS355);
            if (!canRun)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("RUN_AERO_Not"), MESSAGE_TYPE.WARNING);
            }
            else
            {
                //Recuperamos últimas hipótesis de fatiga
                Dictionary<string, double> fatigue_checks_value = GetFatNormalChecks();
                //Avisamos que estamos arrancando el cálculo
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("RUN_AERO_Start"), MESSAGE_TYPE.INFORMATION);

                List<AeroData> elemsData = new List<AeroData>();
                //Miramos si es una barilla o planilla la que tenemos seleccionada
                bool isRod = prof is SteelProfileRod || prof is SteelProfileRodWelded;
                //Partimos la comprobación en dos. Con barilla y con perfil plano.
                for (int i = 0; i < bridge.Hangers.NumberOfChildren; i++)
                {
                    //Obtenemos la péndola.
                    Hanger currHanger = (bridge.Hangers[i] as Hanger);
                    MessageBroadcaster.AddMessage(string.Format(m_Rm.GetResourceString("RUN_AERO_Curr1"),
                        currHanger.Name), MESSAGE_TYPE.INFORMATION);
                    //Seleccionamos en pantalla la péndola actual
                    rm.RequestSelection(currHanger.Name);

                    AeroData aeroData;
                    double fatValue;
                    if (!fatigue_checks_value.TryGetValue(currHanger.NameRESX, out fatValue)) fatValue = 0.0;
                    //Ejecutamos el método adecuado según el perfil seleccionado.
                    if (isRod)
                    {
                        //Si el perfil es barilla, ejecutamos el método correspondiente.
                        aeroData = _runElemRod(currHanger, mat, prof, m_Rm, bridge, isS355, composition, fatValue);
                        elemsData.Add(aeroData);
                    }
                    else
                    {
                        //Si el perfil es platina, ejecutamos el método correspondiente.
                        aeroData = _runElemBar(currHanger, mat, prof, m_Rm, bridge, isS355, composition, fatValue);
                        elemsData.Add(aeroData);
                    }
                }

                //Rellenamos y guardamos el informe aeroelástico
                AeroDataSet dsAeroResults = new AeroDataSet();
                // Ids run from 1 in processing order. Only one of the two tables is filled in a
                // run, so they never share ids.
                int id = 1;
                if (isRod)
                {
                    foreach (var aeroData in elemsData)
                    {
                        AeroDataSet.tblAeroRodRow newRowAeroRod = dsAeroResults.tblAeroRod.NewtblAeroRodRow();
                        newRowAeroRod.id = id++;
                        newRowAeroRod.HangerName = aeroData.HangerName;
                        newRowAeroRod.CanRunDueToTension = aeroData.CanRunDueToTension;
                        // Ned is divided by 1000 for the report only. The stored value keeps the
                        // analysis units.
                        newRowAeroRod.Ned = double2String(aeroData.Ned / 1000.0);
                        newRowAeroRod.fn_str = double2String(aeroData.fn);
                        // A check that does not apply is written as passed with a "-" value. This
                        // keeps "ok" true for it instead of failing on an unset value.
                        newRowAeroRod.Dmin_ok = aeroData.Dmin_needed ? aeroData.Dmin_ok : true;
                        newRowAeroRod.Dmin_str = aeroData.Dmin_needed ? double2String(aeroData.Dmin) : "-";
                        newRowAeroRod.Dmax_ok = aeroData.Dmax_needed ? aeroData.Dmax_ok : true;
                        newRowAeroRod.Dmax_str = aeroData.Dmax_needed ? double2String(aeroData.Dmax) : "-";
                        // A ratio of 1.0 or less passes. This threshold applies to every ratio
                        // check in the report.
                        newRowAeroRod.fat_traffic_check_ok = aeroData.fat_traffic_checks_needed ? aeroData.fat_traffic_check <= 1.0 : true;
                        newRowAeroRod.fat_traffic_check_str = aeroData.fat_traffic_checks_needed ? double2String(aeroData.fat_traffic_check) : "-";
                        newRowAeroRod.rainwind_check_ok = aeroData.rainwind_checks_needed ? aeroData.rainwind_check <= 1.0 : true;
                        newRowAeroRod.rainwind_check_str = aeroData.rainwind_checks_needed ? double2String(aeroData.rainwind_check) : "-";
                        newRowAeroRod.fat_rainwind_check_ok = aeroData.fat_rainwind_checks_needed ? aeroData.fat_rainwind_check <= 1.0 : true;
                        newRowAeroRod.fat_rainwind_check_str = aeroData.fat_rainwind_checks_needed ? double2String(aeroData.fat_rainwind_check) : "-";

                        dsAeroResults.tblAeroRod.AddtblAeroRodRow(newRowAeroRod);
                    }
                }
                else
                {
                    foreach (var aeroData in elemsData)
                    {
                        AeroDataSet.tblAeroPlateRow newRowAeroPlate = dsAeroResults.tblAeroPlate.NewtblAeroPlateRow();
                        newRowAeroPlate.id = id++;
                        newRowAeroPlate.HangerName = aeroData.HangerName;
                        newRowAeroPlate.CanRunDueToTension = aeroData.CanRunDueToTension;
                        newRowAeroPlate.Ned = double2String(aeroData.Ned / 1000.0);
                        newRowAeroPlate.fn_str = double2String(aeroData.fn);
                        newRowAeroPlate.b_t_ok = aeroData.b_t_ok;
                        newRowAeroPlate.b_t_str = double2String(aeroData.b_t);
                        newRowAeroPlate.fat_traffic_check_ok = aeroData.fat_traffic_checks_needed ? aeroData.fat_traffic_check <= 1.0 : true;
                        newRowAeroPlate.fat_traffic_check_str = aeroData.fat_traffic_checks_needed ? double2String(aeroData.fat_traffic_check) : "-";
                        newRowAeroPlate.galloping_check_ok = aeroData.galloping_check_needed ? aeroData.galloping_check <= 1.0 : true;
                        newRowAeroPlate.galloping_check_str = aeroData.galloping_check_needed ? double2String(aeroData.galloping_check) : "-";

                        dsAeroResults.tblAeroPlate.AddtblAeroPlateRow(newRowAeroPlate);
                    }
                }

                string aero_filename = DirectoriesManager.Instance.AERO_FName;
                dsAeroResults.WriteXml(aero_filename);
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("RUN_AERO_End"), MESSAGE_TYPE.INFORMATION);
            }
        }

        /// <summary>
        /// Quitamos decimales a los valores obtenidos
        /// </summary>
        private static string double2String(double value)
        {
            // Three decimals are kept, and ToString uses the current culture, so the decimal
            // separator in the report follows the machine's settings.
            return Math.Round(value, 3).ToString();
        }

        /// <summary>
        /// Comrpobamos si podemos arrancar el cálculo o no.
        /// </summary>
        private static bool _getCanRun(CommonComposition_Data composition,
            ref MaterialSteel mat, ref SteelProfile prof, ref bool isS355)
        {
            // The material and section come from the shared section data, so the same values feed
            // every hanger.
            mat = composition.Section_data.Hanger_material;
            prof = composition.Section_data.Hanger_section;
            string mat_str = "";
            if (mat.Is_AM) mat_str = mat.AM_Grade;
            else mat_str = mat.Designation;

            // Only designations containing S355 or S460 are run. For AM materials the grade string
            // is tested, not the designation.
            bool canRun_mat = mat_str.Contains("S355") || mat_str.Contains("S460");
            // This flag later picks the reference stress for Dmin: 190 for S355 and 240 otherwise.
            // The only other accepted grade here is S460.
            isS355 = mat_str.Contains("S355");
            // Only plain or welded bars and rods are accepted. Any other profile stops the run
            // before any hanger is processed.
            bool canRun_prof = prof is SteelProfileBar
                            || prof is SteelProfileBarWelded
                            || prof is SteelProfileRod
                            || prof is SteelProfileRodWelded;
            return canRun_mat && canRun_prof;
        }

        /// <summary>
        /// Ejecutamos el cálculo aeroelástico en el elemento barilla.
        /// </summary>
        private static AeroData _runElemRod(Hanger hanger, MaterialSteel mat, SteelProfile prof,
            Resourcer rm, AM bridge, bool isS355, CommonComposition_Data cd, double fatigue_checks_value)
        {
            //Guardamos en un struct todos los datos necesarios de este elemento
            AeroData aeroData = new AeroData(hanger.NameRESX);

            //Obtenemos la propiedad del perfil seleccionado
            AM_ProfileAdapter profile = new AM_ProfileAdapter(prof, mat.Name, rm, false);

            double Lb = cd.Lb;
            double k = 1.0;
            double L = hanger.Length();
            double A = profile.GetProfileAttrib(ProfileAttribute_X.Ax);
            double ro = mat.ro* A;

            //Obtenemos los resultados necesarios del análisis
            //Usamos las combinaciones CARA
            string combinacion = Resourcer.GetRESXEncodedName(
                "NAME_COMBIN_SLS_CARA",
                1);

            IAnalysisResultsAdapter analysisResults = new ResultsAdapter(rm, FVI_TYP.NORMAL);
            IAnalysisResultsProvider anRes = new AnalysisResultsProvider(analysisResults as ResultsAdapter, false, "");

            IList<Point2D> axilValFatig = anRes.GetMeshedModelResults(hanger.MeshedData,
                combinacion, RESULT_TYPE.Fx);

            // axil is the largest force magnitude along the hanger mesh. The formulas below use it
            // as a positive value.
            double axil = axilValFatig.Max(p2d => Math.Abs(p2d.Y));

            // The check requires every FX value to be non-positive. A single positive point stops
            // the calculation for this hanger, and only Ned is filled.
            aeroData.CanRunDueToTension = axilValFatig.All(p2d => p2d.Y <= 0.0);//Todas las fuerzas de la barilla deben ser de compresión
            if (!aeroData.CanRunDueToTension)
            {
                // When the check cannot run, Ned keeps the positive magnitude. Otherwise it is
                // stored negated, so the sign in the report shows which case applied.
                aeroData.Ned = axil;
                return aeroData;
            }
            else
            {
                aeroData.Ned = -axil;
            }

            //CAlculamos la frecuencia de vibración de la barilla de tracción
            double lm = L / 1000.0;
            // Taut-string first frequency fn = k/(2L)·sqrt(N/m), with L in metres and m = density
            // × area. Example: lm = 20 and axil/ro = 1600 give fn = 1/40 × 40 = 1.0.
            aeroData.fn = k / (2.0 * lm) * Math.Sqrt(axil / ro);

            double D = 0;
            if (prof is SteelProfileRod)
            {
                // The profile value is doubled to obtain the diameter compared with Dmin and Dmax.
                D = (prof as SteelProfileRod).D * 2;
            }
            else
            {
                D = (prof as SteelProfileRodWelded).D * 2;
            }

            double f_y_arbitrario = 190;
            if (!isS355) f_y_arbitrario = 240;
            // Dmin is the diameter whose area carries axil at the reference stress: A = N/f, D =
            // 2·sqrt(A/π). Example: axil = 190·π·2500 gives Dmin = 2 × 50 = 100.
            double Dmin = 2.0 * Math.Sqrt(axil / (Math.PI * f_y_arbitrario));
            bool Dmin_passed = D >= Dmin;
            aeroData.Dmin = Dmin;
            aeroData.Dmin_ok = Dmin_passed;
            aeroData.Dmin_needed = true;

            double Dmax = _getDmax(mat);
            bool Dmax_passed = D <= Dmax;
            aeroData.Dmax = Dmax;
            aeroData.Dmax_ok = Dmax_passed;
            aeroData.Dmax_needed = true;

            // Both diameter limits must pass together. The result decides below whether the
            // vibration checks are required.
            bool Dminmax_passed = Dmax_passed && Dmin_passed;

            double delta_sc = 71.0;
            double gamma_mf = 1.35;

            // The defaults of 71 and 1.35 are overwritten from the road or rail hanger's fatigue
            // data. Foot bridges keep 71 and 1.35.
            _getDeltaGamma(cd, ref delta_sc, ref gamma_mf);
            // delta_sc is scaled by 1000 so it matches the stress units of the moment/modulus
            // ratios it divides.
            delta_sc *= 1000.0; //Pasamos a MPa
            // For Lb up to 60000 the vibration checks run only when a diameter limit fails. Above
            // that span they always run.
            bool unlimited = Lb <= 60000.0 ? !Dminmax_passed : true;

            //Importante! El diámetro en metros
            double D_m = D / 1000.0;
            double delta_psi = 1.0;
            //Comprobación a fatiga por tráfico
            aeroData.fat_traffic_checks_needed = unlimited
                && aeroData.fn < 10.0
                && !(cd is BPFoot_Composition_Data);
            if (aeroData.fat_traffic_checks_needed)
            {
                // Above 7 Hz the reduction falls linearly to zero at 10 Hz. Example: fn = 8.5
                // gives psi = 0.5. Below 10 Hz psi is always positive, because the check is gated
                // on fn < 10.
                double psi = aeroData.fn < 7.0 ? 1.0 : ((10.0 - aeroData.fn) / 3.0);
                double tetha_v = 0.2;//medio sentido.
                double nc = (aeroData.fn) * D_m / tetha_v;
                double delta_F = 1.1 * D_m * nc * nc * psi;
                // The loaded length is 24 diameters, but never more than the hanger length.
                double min_len_m = 24 * D_m;
                if (lm < min_len_m) min_len_m = lm;
                // Moment from a load delta_F spread over min_len_m. When min_len_m equals lm the
                // bracket is 3 − 1 = 2, giving |w| = delta_F·lm²/12.
                double w = -(delta_F * lm * min_len_m) / 24 * (3 - Math.Pow(min_len_m / lm, 2));
                double M = Math.Abs(w);
                //Al ser barilla sacamos el Wy del perfil que nos viene de los XMLs.
                double Wy = profile.GetProfileAttrib(ProfileAttribute_X.Wely) / 1000000000.0; //Lo pasamos a m^3
                // The factor 2 turns the amplitude moment into a stress range.
                double sigma_delta_t = 2.0 * M / Wy;

                // The existing traffic fatigue criterion for this hanger is added to the vibration
                // share, so the result is a combined utilisation.
                aeroData.fat_traffic_check = fatigue_checks_value + sigma_delta_t / (delta_sc / gamma_mf);
            }


            //Check Vibración fatiga por lluvia
            double gamma_Mf_w = 1.0;
            // Example: D_m = 0.1, gamma = 1 and fn = 1 give sigma_Dw_R = 7.35. Rain-wind checks
            // need fn < 6.5, D > 65 mm and this value at most 30.
            double sigma_Dw_R = 73.5 * D_m * gamma_Mf_w * Math.Pow(aeroData.fn / gamma_Mf_w, 0.6);
            aeroData.rainwind_checks_needed = unlimited
                && aeroData.fn < 6.5
                && D > 65.0
                && sigma_Dw_R <= 30.0;
            if (aeroData.rainwind_checks_needed)
            {
                // Between 20 and 30 the factor falls linearly from 1 to 0. Example: sigma_Dw_R =
                // 25 gives m1_w = 0.5.
                double m1_w = sigma_Dw_R > 20.0 ? ((30 - sigma_Dw_R) / 10.0) : 1.0;
                // Between 65 and 72 mm of diameter the factor rises linearly from 0 to 1. Example:
                // D_m = 0.0685 gives m2_w = 0.5. The D > 65 gate keeps it positive.
                double m2_w = D_m < 0.072 ? ((D_m - 0.065) / 0.007) : 1.0;

                double n_viga_X = hanger.Line.SNode.X;
                double n_viga_Y = hanger.Line.SNode.Y;
                double n_viga_Z = hanger.Line.SNode.Z;
                double n_tablero_X = hanger.Line.ENode.X;
                double n_tablero_Y = hanger.Line.ENode.Y;
                double n_tablero_Z = hanger.Line.ENode.Z;

                //Calcula las componentes (h1,h2,h3) del vector que apunta en la dirección de la barilla,
                //de la viga hacia el tablero (la barilla está inclinada con respecto al plano x-y)
                double h3 = Math.Abs(n_tablero_Z - n_viga_Z);//altura entre viga y tablero
                double lengthPend = Math.Sqrt(Math.Pow(n_tablero_X - n_viga_X, 2) + Math.Pow(n_tablero_Y - n_viga_Y, 2) + Math.Pow(n_tablero_Z - n_viga_Z, 2));
                // The inclination above the horizontal comes from the vertical rise over the
                // node-to-node length. A vertical hanger gives 90°.
                double gamma_rad = Math.Asin(h3 / lengthPend);
                double gamma_deg = gamma_rad * 180 / Math.PI;

                //tensión de tracción máxima inducida por el efecto lluvia-viento
                double delta_phi_1 = Math.Max(0.04, -0.0003644 * gamma_deg * gamma_deg + 0.03791 * gamma_deg - 0.4369);
                double delta_sigma_VL_R = 0.0283 * delta_phi_1 *
                                            Math.Pow(sigma_Dw_R, 2) / D_m *
                                            m1_w * m2_w;
                double delta_psi_2 = 1.0;
                // The rain-wind stress is capped by an amplitude bound of (32·D_m)². Example: D_m
                // = 0.1 gives 10.24.
                double amplitud2 = delta_psi_2 * Math.Pow(32 * D_m / delta_psi, 2);
                double delta_sigma_VL_R_max = Math.Min(delta_sigma_VL_R, amplitud2);
                // The loaded length is fixed at 27% of the hanger. The bracket then is 3 − 0.0729.
                double dob_amp_z = 0.27 * lm;
                double w_r = -(delta_sigma_VL_R_max * lm * dob_amp_z) / 24 * (3 - Math.Pow(dob_amp_z / lm, 2));
                double M_r = Math.Abs(w_r);

                //Al ser barilla sacamos el Wy del perfil que nos viene de los XMLs.
                double Wy_r = profile.GetProfileAttrib(ProfileAttribute_X.Wely);
                double sigma_VL_R_fat = M_r / (Wy_r / 1000000000.0);//Wy en m3

                string combinacion_r = Resourcer.GetRESXEncodedName(
                    "NAME_ENV_SLS_FREQ",
                    0) + "#(Min Fx)";
                IList<Point2D> iyVals_r = anRes.GetMeshedModelResults(hanger.MeshedData,
                    combinacion_r, RESULT_TYPE.My).OrderBy(p => p.X).ToList();
                IList<Point2D> izVals_r = anRes.GetMeshedModelResults(hanger.MeshedData,
                    combinacion_r, RESULT_TYPE.Mz).OrderBy(p => p.X).ToList();
                IList<Point2D> nVals_r = anRes.GetMeshedModelResults(hanger.MeshedData,
                    combinacion_r, RESULT_TYPE.Fx).OrderBy(p => p.X).ToList();

                double sigma_total = 0;
                for (int i = 0; i < nVals_r.Count(); i++)
                {
                    // Axial plus both bending terms, taken at each point. The largest magnitude
                    // governs. Wy_r here is still in mm³, as read from the profile.
                    double sigma_lluvia = Math.Abs(nVals_r[i].Y / A - izVals_r[i].Y / Wy_r + iyVals_r[i].Y / Wy_r);
                    if (sigma_total < sigma_lluvia)
                        sigma_total = sigma_lluvia;
                }
                double f_y_arbitrario1 = 0.0;
                double f_u_arbitrario1 = 0.0;
                profile.GetFy(prof, mat.Name, ref f_u_arbitrario1, ref f_y_arbitrario1);
                double gamma_m0 = cd.General_data.Gamma_m0;
                // The static stress is scaled by 1000 to match the rain-wind term, and compared
                // with fy/gamma_m0.
                aeroData.rainwind_check = (sigma_total * 1000.0 + sigma_VL_R_fat) /
                                    ((f_y_arbitrario1 * 1000.0) / gamma_m0);//En principio ha de ser menor de 1.0.

                aeroData.fat_rainwind_checks_needed = true; //Es PREV. Se hace siempre

                // m2fw is capped at 1, so it can only reduce the rain-wind fatigue range.
                double m2fw = Math.Min(120.0 * Math.Pow(D_m / delta_psi, -0.7) * Math.Pow(sigma_Dw_R / delta_psi_2, -2.5), 1.0);
                // The factor 2 turns the amplitude stress into a range.
                double delta_sigma_w_SD = 2 * sigma_VL_R_fat;

                aeroData.fat_rainwind_check = m2fw * delta_sigma_w_SD / (delta_sc / gamma_mf);
            }

            return aeroData;
        }

        /// <summary>
        /// Ejecutamos el cálculo aeroelástico en el elemento platina.
        /// </summary>
        private static AeroData _runElemBar(Hanger hanger, MaterialSteel mat, SteelProfile prof,
            Resourcer rm, AM bridge, bool isS355, CommonComposition_Data cd, double fatigue_checks_value)
        {
            //Guardamos en un struct todos los datos necesarios de este elemento
            AeroData aeroData = new AeroData(hanger.NameRESX);

            //Obtenemos la propiedad del perfil seleccionado
            AM_ProfileAdapter profile = new AM_ProfileAdapter(prof, mat.Name, rm, false);

            double k = 1.0;
            double L = hanger.Length();
            double A = profile.GetProfileAttrib(ProfileAttribute_X.Ax);
            double ro = mat.ro * A;

            string combinacion = Resourcer.GetRESXEncodedName(
                "NAME_COMBIN_SLS_CARA",
                1);

            IAnalysisResultsAdapter analysisResults = new ResultsAdapter(rm, FVI_TYP.NORMAL);
            IAnalysisResultsProvider anRes = new AnalysisResultsProvider(analysisResults as ResultsAdapter, false, "");

            IList<Point2D> axilValFatig = anRes.GetMeshedModelResults(hanger.MeshedData,
                combinacion, RESULT_TYPE.Fx);

            double axil = axilValFatig.Max(p2d => Math.Abs(p2d.Y));

            aeroData.CanRunDueToTension = axilValFatig.All(p2d => p2d.Y <= 0.0);//Todas las fuerzas de la barilla deben ser de compresión
            if (!aeroData.CanRunDueToTension)
            {
                aeroData.Ned = axil;
                return aeroData;
            }
            else
            {
                aeroData.Ned = -axil;
            }

            double lm = L / 1000.0;
            aeroData.fn = k / (2.0 * lm) * Math.Sqrt(axil / ro);

            double L_prof = 0;
            double T_prof = 0;
            if (prof is SteelProfileBar)
            {
                L_prof = (prof as SteelProfileBar).L;
                T_prof = (prof as SteelProfileBar).T;
            }
            else if (prof is SteelProfileBarWelded)
            {
                L_prof = (prof as SteelProfileBarWelded).L;
                T_prof = (prof as SteelProfileBarWelded).T;
            }
            L_prof = L_prof / 1000.0;
            T_prof = T_prof / 1000.0;

            // Width over thickness, both converted to metres. b_t_ok is set true without a limit
            // test.
            aeroData.b_t = L_prof / T_prof;
            aeroData.b_t_ok = true;
            aeroData.b_t_needed = true;
            aeroData.fat_traffic_checks_needed = aeroData.fn < 10.0 && !(cd is BPFoot_Composition_Data);

            if(aeroData.fat_traffic_checks_needed)//Fatiga por tráfico
            {
                // Starting at MinValue lets the first orientation's ratio always replace it.
                aeroData.fat_traffic_check = double.MinValue;

                //Partimos de la duda sobre si la más desfavorable es el espesor o el ancho.
                for (int eTE = 0; eTE < 2; eTE++)
                {
                    double b_temp = eTE == 0 ? L_prof : T_prof;
                    double t_temp = eTE == 0 ? T_prof : L_prof;

                    double alpha_t = 0.0;
                    double BT = b_temp / t_temp;
                    if (BT <= 4.0)
                    {
                        alpha_t = 1.1;
                    }
                    else if (BT <= 8.0)
                    {
                        // Linear between 1.1 at BT = 4 and 0.7 at BT = 8. Example: BT = 6 gives
                        // 0.9.
                        alpha_t = 1.5 - 0.1 * BT;
                    }
                    else
                    {
                        alpha_t = 0.7;
                    }
                    double psi = 0;
                    if (aeroData.fn < 7.0)
                    {
                        psi = 1.0;
                    }
                    else
                    {
                        psi = (10.0 - aeroData.fn) / 3.0;
                    }

                    double St = _calcSt(BT);
                    // Vortex-shedding wind speed v = fn·t/St.
                    double v_w = (aeroData.fn) * t_temp / St;
                    double delta_psi1 = 1.0;
                    double delta_psi2 = 1.0;

                    // The exponential decay in v² is capped at 1.
                    double delta_phi = Math.Min(1.12 * (aeroData.fn) / (delta_psi1)
                        * Math.Pow(Math.E, (-0.01 * Math.Pow(v_w / delta_psi2, 2))), 1.0);

                    double delta_psi = 0;
                    if (v_w <= 8)
                    {
                        delta_psi = 1.0;
                    }
                    else
                    {
                        // Above 8 the factor decays with the cube. Example: v_w = 16 gives 0.125.
                        delta_psi = Math.Pow((8.0 / v_w), 3);
                    }

                    double delta_sigma_L_SD = 1.57 * alpha_t * b_temp * v_w * v_w * psi * delta_psi * delta_phi;

                    // The loaded length is 24 widths, but never more than the hanger length. This
                    // is the same moment formula as for rods.
                    double min_L = 24.0 * b_temp;
                    if (lm < min_L) min_L = lm;
                    double w = -(delta_sigma_L_SD * lm * min_L) / 24 * (3 - Math.Pow(min_L / lm, 2));
                    double M = Math.Abs(w);

                    // Rectangle modulus t·b²/6, in m³ because both sides are in metres.
                    double Wy = t_temp * Math.Pow(b_temp, 2) / 6;
                    double sigma_delta_t = 2.0 * M / Wy;

                    double delta_sc = 71.0;//Sólo si el puente no es de pasarela
                    double gamma_mf = 1.35;

                    _getDeltaGamma(cd, ref delta_sc, ref gamma_mf);
                    delta_sc *= 1000.0; //Pasamos a MPa
                    double check_criteria = fatigue_checks_value + sigma_delta_t / (delta_sc / gamma_mf);

                    //Nos interesa hallar el caso que peor ratio tenga
                    aeroData.fat_traffic_check = Math.Max(aeroData.fat_traffic_check, check_criteria);
                }
            }

            //Comprobación de galloping
            double max1_t = L_prof > T_prof ? L_prof : T_prof;
            double min1_t = L_prof > T_prof ? T_prof : L_prof;
            double b_t_f = max1_t / min1_t;

            // Galloping is checked only for side ratios from 1 to 3, the range covered by the
            // coefficient table.
            aeroData.galloping_check_needed = 1.0 <= b_t_f && b_t_f <= 3.0;
            if (aeroData.galloping_check_needed)
            {
                double delta = 0.0015;//Amortiguamiento logarítmico de la estructura de acero. 0.0015 galvanizado; 0.0010 pintado
                double Y0 = 1.25;
                double a0 = 0;
                double b0 = 0;
                double c0 = 0;

                //Buscamos los coeficientes a, b y c
                _getA0B0C0(ref a0, ref b0, ref c0, b_t_f);

                //Calculamos la limitación en la velocidad a modos de flexión (vcrb) y torsión (vcrth)
                double vcrb_1 =
                    (2.0 * ro * delta / (Y0 * Math.Pow(min1_t, 2)) + a0) * (aeroData.fn * min1_t) / b0;
                double vcrb_2 = c0 * aeroData.fn * min1_t;
                double vcrb = Math.Max(vcrb_1, vcrb_2);

                //Viento a nivel del punto medio de la péndola.
                double zz = cd.LoadData.W_z + lm * 1000.0 / 2.0;
                double VM1 = _calculateVM(cd, zz);

                // Wind at mid-height, factored by 1.25, over the critical speed. A ratio of 1.0 or
                // less passes.
                aeroData.galloping_check = 1.25 * VM1 / vcrb;
            }

            return aeroData;
        }

        /// <summary>
        /// Calculamos el valor del viento aplicable a la altura indicada de la péndola.
        /// Ver epígrafe ("LEONARDO")
        /// </summary>
        private static double _calculateVM(CommonComposition_Data cd, double z)
        {
            //REGLA       % Criterio 13.2
            BP_Common_LoadData loadData = cd.LoadData;

            double vb0 = loadData.W_vb0;
            double cprob = loadData.W_cdir * loadData.W_cseason;
            double vb = cprob * vb0;

            double zmin = _getZmin(loadData.W_t);
            // Below zmin the height is raised to zmin, so the log profile is never taken too close
            // to the ground.
            if (z < zmin) z = zmin;
            // Parámetro de rugosidad del terreno
            double z0 = _getZ0(loadData.W_t);
            double z0_ii = _getZ0(TERRAIN_CATEGORY.II);
            // The terrain factor equals 0.19 when z0 equals the category II value. Rougher terrain
            // raises it with exponent 0.07.
            double k = 0.19 * Math.Pow((z0 / z0_ii), 0.07);
            double v1 = k * Math.Log((z / z0));
            // Log-profile mean wind: terrain factor × ln(z/z0) × orography × basic speed. The
            // division by 1000 follows.
            double Ulw = v1 * loadData.W_co * vb;//% Valor del viento a nivel del elemento a estudiar
            return Ulw / 1000;
        }

        /// <summary> 
        /// Método que devuelve el parámetro z0 que viene en la tabla 13.1 según el terreno seleccionado.
        /// </summary>
        private static double _getZ0(TERRAIN_CATEGORY w_t)
        {
            if (w_t == TERRAIN_CATEGORY.O) return 3.0;
            if (w_t == TERRAIN_CATEGORY.I) return 10.0;
            if (w_t == TERRAIN_CATEGORY.II) return 50.0;
            if (w_t == TERRAIN_CATEGORY.III) return 300.0;
            if (w_t == TERRAIN_CATEGORY.IV) return 1000.0;
            // Any category not listed yields 0.
            return 0.0;
        }

        /// <summary> 
        /// Método que devuelve el parámetro zmin que viene en la tabla 13.1 según el terreno seleccionado.
        /// </summary>
        private static double _getZmin(TERRAIN_CATEGORY w_t)
        {
            if (w_t == TERRAIN_CATEGORY.O) return 1000.0;
            if (w_t == TERRAIN_CATEGORY.I) return 1000.0;
            if (w_t == TERRAIN_CATEGORY.II) return 2000.0;
            if (w_t == TERRAIN_CATEGORY.III) return 5000.0;
            if (w_t == TERRAIN_CATEGORY.IV) return 10000.0;
            // Any category not listed yields 0, so no height clamp applies.
            return 0.0;
        }

        /// <summary>
        /// Método que busca los coeficientes a0, b0 y c0 según el valor de b/t (n).
        /// Ver epígrafe ("LEONARDO")
        /// </summary>
        private static void _getA0B0C0(ref double a0, ref double b0, ref double c0, double b_t)
        {
            // Piecewise-linear table in b/t. Values below 1 and above 3 are held at the end
            // points.
            if (b_t <= 1.0)
            {
                a0 = -8.0;
                b0 = 0.6;
                c0 = 10.0;
            }
            else if (b_t <= 1.5)
            {
                // Example: b_t = 1.25 gives a0 = 6, b0 = 1.3 and c0 = 15.
                a0 = Geometry.Interpol(1.0, -8.0, 1.5, 20.0, b_t);
                b0 = Geometry.Interpol(1.0, 0.6, 1.5, 2.0, b_t);
                c0 = Geometry.Interpol(1.0, 10.0, 1.5, 20.0, b_t);
            }
            else if (b_t <= 2.0)
            {
                a0 = Geometry.Interpol(1.5, 20.0, 2.0, 40.0, b_t);
                b0 = Geometry.Interpol(1.5, 2.0, 2.0, 4.0, b_t);
                c0 = Geometry.Interpol(1.5, 20.0, 2.0, 25.0, b_t);
            }
            else if (b_t <= 3.0)
            {
                a0 = Geometry.Interpol(2.0, 40.0, 3.0, 270.0, b_t);
                b0 = Geometry.Interpol(2.0, 4.0, 3.0, 5.0, b_t);
                c0 = Geometry.Interpol(2.0, 25.0, 3.0, 55.0, b_t);
            }
            else
            {
                a0 = 270.0;
                b0 = 5.0;
                c0 = 55.0;
            }
        }

        /// <summary>
        /// Método que busca la variable Strouhal según el ratio b/t
        /// Ver epígrafe ("LEONARDO")
        /// </summary>
        private static double _calcSt(double b_t)
        {
            // Strouhal number as a piecewise-linear function of the ratio, held at 0.09 below 0.1
            // and at 0.12 above 1.
            if (b_t <= 0.10)
            {
                return 0.09;
            }
            else if (0.10 < b_t && b_t <= 0.20)
            {
                return Geometry.Interpol(0.1, 0.09, 0.2, 0.11, b_t);
            }
            else if (0.20 < b_t && b_t <= 0.285)
            {
                return Geometry.Interpol(0.2, 0.11, 0.285, 0.15, b_t);
            }
            else if (0.20 < b_t && b_t <= 0.34)
            {
                return Geometry.Interpol(0.285, 0.15, 0.34, 0.06, b_t);
            }
            else if (0.34 < b_t && b_t <= 0.45)
            {
                return 0.06;
            }
            else if (0.45 < b_t && b_t <= 1.0)
            {
                return Geometry.Interpol(0.45, 0.06, 1.0, 0.12, b_t);
            }
            else
            {
                return 0.12;
            }
        }

        /// <summary>
        /// Método para obtener Dsigma y gamma_mf en función del tipo de puente de estudio debido a que difieren del de general.
        /// </summary>
        private static void _getDeltaGamma(CommonComposition_Data cd, ref double delta_sc, ref double gamma_mf)
        {
            if (cd is BPFoot_Composition_Data)
            {
                // Foot bridges hold no fatigue data, so they take the rod hanger's detail category
                // and factor that road data gives by default. Only the rain-wind fatigue check of
                // rods reaches here for them, since the traffic fatigue checks are skipped.
                delta_sc = 71.0;
                gamma_mf = 1.35;
            }
            else if (cd is BPRoad_Composition_Data)
            {
                delta_sc = (cd as BPRoad_Composition_Data).Fat_data.Sdata_hanger.Delta_sigma_c;
                gamma_mf = (cd as BPRoad_Composition_Data).Fat_data.Sdata_hanger.Gamma_mf;
            }
            else
            {
                // Any composition that is neither foot nor road is read as rail.
                delta_sc = (cd as BPRail_Composition_Data).Fat_data.Sdata_hanger.Delta_sigma_c;
                gamma_mf = (cd as BPRail_Composition_Data).Fat_data.Sdata_hanger.Gamma_mf;
            }
        }

        /// <summary>
        /// Obtenemos Dmax asumiendo que estamos en montaje calientes.
        /// Este valor viene de la Tabla 2.6 de la EN1993-1-8
        /// </summary>
        private static double _getDmax(MaterialSteel mat)
        {
            // The Dmax groups are 100, 130 and 160 by designation and quality. Any combination not
            // listed falls back to 100.
            if (mat.Designation == "S235" || mat.Designation == "S275" ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "J2")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "J0")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "JR"))
                )
            {
                return 100.0;
            }
            else if ((mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "K2")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "N")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "J4")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "M")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "JR")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "J0")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "J2")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "JR")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "J0")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "J2")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "Q"))
                )
            {
                return 130.0;
            }
            else if ((mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "NL")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "J5")) ||
                (mat.Designation == "S355" && SearchQuality(mat.AM_Quality, "ML")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "J4")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "J5")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "K2")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "M")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "N")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "ML")) ||
                (mat.Designation == "S420" && SearchQuality(mat.AM_Quality, "NL")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "J4")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "J5")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "K2")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "M")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "N")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "ML")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "NL")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "QL")) ||
                (mat.Designation == "S460" && SearchQuality(mat.AM_Quality, "QL1"))
                )
            {
                return 160.0;
            }
            return 100.0;
        }

        /// <summary>
        /// Buscamos el string en el string de qualities del material.
        /// </summary>
        private static bool SearchQuality(string quality, string searchString)
        {
            // Qualities are comma-separated. Each is trimmed and upper-cased, then must equal the
            // search text exactly, so "J2" does not match "J2+N".
            string[] quals = quality.Split(',');
            return quals.Any(q => q.ToUpper().Trim() == searchString);
        }
    }
}
