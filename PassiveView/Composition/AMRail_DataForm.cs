/*
 * Declares the rail composition form as a passive view. Values go in through set methods and come
 * back out through read-only properties whose names start with get. Enum choices, counts and
 * measures each travel as their own typed member, and the form is then shown modally and disposed.
 * The interface itself holds no state: whatever implements it decides where a value lives between
 * a set call and the matching get.
 */
using System;

namespace PassiveView.Composition
{
    /// <summary>
    /// Inherits the list inputs of AMRail_DataVco, so one object receives both the lists and the
    /// single values.
    /// </summary>
    public interface AMRail_DataForm : AMRail_DataVco
    {
        /// <summary>
        /// Enum-typed choices have their own setters, and their current values come back through
        /// the enum-typed properties below, such as getHanger_type.
        /// </summary>
        void setHanger_type(hanger_type_enum value);
        void setBrace_arrangement(brace_arrangement_enum value);
        void setCrossbeam_type(crossbeam_type_enum value);
        void setCrossbeam_arrangement(crossbeam_arrangement_enum value);
        void setLDS_type(LDS_layouts_enum value);
        /// <summary>
        /// Read-only properties. Reading one before its setter has run returns whatever the
        /// implementer starts with.
        /// </summary>
        double getSpan { get; }
        double getElevation { get; }
        double getH_bogie { get; }
        double getGround { get; }
        /// <summary>
        /// Counts such as getNrails, getHanger_n and getBrace_n come back as int. Most other values
        /// come back as double, so each setter must be given the matching numeric type.
        /// </summary>
        int getNrails { get; }
        hanger_type_enum getHanger_type { get; }
        int getHanger_n { get; }
        int getHanger_nst { get; }
        double getAND { get; }
        double getAh2 { get; }
        double getAh3 { get; }
        double getAh1 { get; }
        double getSb { get; }
        double getScb1 { get; }
        double getScb2 { get; }
        double getAB { get; }
        crossbeam_type_enum getCrossbeam_type { get; }
        crossbeam_arrangement_enum getCrossbeam_arrangement { get; }
        double getXCBmax { get; }
        int getBrace_Nsys { get; }
        brace_arrangement_enum getBrace_arrangement { get; }
        double getBrace_Hauteur { get; }
        /// <summary>
        /// getBrace_type and getArch_Length have no matching setter in this interface, so only the
        /// implementer decides their values.
        /// </summary>
        brace_type_enum getBrace_type { get; }
        int getBrace_n { get; }
        int getBrace_nrem { get; }
        double getBrace_H { get; }
        double getBrace_abr { get; }
        double getBrace_abr4 { get; }
        double getBrace_abr6 { get; }
        double getBrace_abr8 { get; }
        double getBrace_abr10 { get; }
        double getBrace_abr12 { get; }
        double getBrace_ybr { get; }
        double getHang_DC1 { get; }
        double getHang_DC2 { get; }
        double getHang_b { get; }
        double getArch_Length { get; }
        double getLDS_hfL { get; }
        double getLDS_hi { get; }
        double getLDS_str { get; }
        double getLDS_ytr { get; }
        double getLDS_hsmin { get; }
        double getLDS_hs { get; }
        double getLDS_hc { get; }
        double getLDS_hcmin { get; }
        double getLDS_beta { get; }
        LDS_layouts_enum getLDS_layouts { get; }
        bool getRail_UncertInTr { get; }
        double getRail_a2tr { get; }
        int getRail_Nt { get; }
        double getRail_DilNode { get; }
        double getRail_uncert { get; }
        double getInclination { get; }
        double getRail_t1 { get; }
        double getRail_t2 { get; }
        double getRail_sleep_load { get; }
        double getBall_RH { get; }
        double getBall_LH { get; }
        double getBall_d { get; }
        double getCant { get; }
        double getWalkway_right { get; }
        double getOverhang_right { get; }
        double getWalkway_left { get; }
        double getOverhang_left { get; }
        bool getPhiAuto { get; }
        double getPhi { get; }
        int getPhiLayout { get; }
        /// <summary>
        /// The setters start here. setTies_on, setColumn_H and setArch_Lb have no get counterpart,
        /// so a value passed to them cannot be read back through this interface.
        /// </summary>
        void setSpan(double value);
        void setTies_on(int value);
        void setElevation(double value);
        void setH_bogie(double value);
        void setGround(double value);
        void setNrails(int value);
        void setHanger_n(int value);
        void setHanger_nst(int value);
        void setAND(double value);
        void setAh3(double value);
        void setAh2(double value);
        void setAh1(double value);
        void setSb(double value);
        void setScb1(double value);
        void setScb2(double value);
        void setAB(double value);
        void setXCBmax(double value);
        void setHang_b(double value);
        void setHang_DC1(double value);
        void setHang_DC2(double value);
        void setBrace_Nsys(int value);
        void setBrace_Hauteur(double value);
        void setBrace_abr(double value);
        void setBrace_abr4(double value);
        void setBrace_abr6(double value);
        void setBrace_abr8(double value);
        void setBrace_abr10(double value);
        void setBrace_abr12(double value);
        void setBrace_H(double value);
        void setBrace_n(int value);
        void setBrace_nrem(int value);
        void setBrace_ybr(double value);
        void setColumn_H(double value);
        void setArch_Lb(double value);
        void setLDS_hfL(double value);
        void setLDS_hi(double value);
        void setLDS_str(double value);
        void setLDS_ytr(double value);
        void setLDS_hsmin(double value);
        void setLDS_hs(double value);
        void setLDS_hc(double value);
        void setLDS_hcmin(double value);
        void setLDS_beta(double value);
        void setLDS_layouts(LDS_layouts_enum value);
        void setRail_UncertInTr(bool value);
        void setRail_a2tr(double value);
        void setRail_Nt(int value);
        void setRail_DilNode(double value);
        void setRail_uncert(double value);
        void setInclination(double value);
        void setRail_t1(double value);
        void setRail_t2(double value);
        void setRail_sleep_load(double value);
        void setBall_RH(double value);
        void setBall_LH(double value);
        void setBall_d(double value);
        void setCant(double value);
        void setWalkway_right(double value);
        void setOverhang_right(double value);
        void setWalkway_left(double value);
        void setOverhang_left(double value);
        void setPhiAuto(bool value);
        void setPhi(double value);
        void setPhiLayout(int value);
        /// <summary>
        /// Despite the get prefix, these sixteen bool properties are write-only. The caller can
        /// only push the Eccmin and Eccmax flags into the view, one per suffix from w2 to w11f.
        /// </summary>
        bool getCalculationEccmin_w2 { set; }
        bool getCalculationEccmin_w3 { set; }
        bool getCalculationEccmin_w4e { set; }
        bool getCalculationEccmin_w4o { set; }
        bool getCalculationEccmin_w9e { set; }
        bool getCalculationEccmin_w9o { set; }
        bool getCalculationEccmin_w11o { set; }
        bool getCalculationEccmin_w11f { set; }
        bool getCalculationEccmax_w2 { set; }
        bool getCalculationEccmax_w3 { set; }
        bool getCalculationEccmax_w4e { set; }
        bool getCalculationEccmax_w4o { set; }
        bool getCalculationEccmax_w9e { set; }
        bool getCalculationEccmax_w9o { set; }
        bool getCalculationEccmax_w11o { set; }
        bool getCalculationEccmax_w11f { set; }
        /// <summary>
        /// Dispose and ShowDialog have the same signatures as the Windows Forms Form members, so a
        /// Form subclass that implements this interface satisfies them with its inherited members.
        /// </summary>
        void Dispose();
        /// <summary>
        /// ShowDialog blocks until the form closes and then returns its DialogResult. A form closed
        /// after ShowDialog is hidden, not disposed, so the caller must still call Dispose once it
        /// has read the values it needs.
        /// </summary>
        System.Windows.Forms.DialogResult ShowDialog();
    }
}
