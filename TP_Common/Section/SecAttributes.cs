using System.Collections.Generic;

namespace TP_Common.Section
{
    public enum ISecAttributes
    {
        H, b, tf, tw, r, G, Ax, d, Iy, Wely, Wply, i_y, Avz, Iz, Welz, Wplz, i_z, It, Iw
    }

    //Gross Properties – Equal Angles
    public enum LSecAttributes
    {
        //Data
        H,      //height h, in mm
        b,      //width b , in mm
        t,      //leg thickness in mm t
        r1,     //root radius r1, in mm
        r2,     //back of edge radius r2, in mm
        r3,     //root radius for leg end r3, in mm
        G,      //weight per m length, in kg/m
        //Cross - sectional area
        A,      //The Cross - Sectional Area
        //Distance of centroid
        zs,     //The center of gravity for the y - axis.
        ys,     //The center of gravity for the z - axis.
        //Angle of principal axis to member axes (positive clockwise)
        v1,     //Positive clockwise angle of the principal v1 - axis with respect to the y many to the z - axis.
        v2,     //Positive clockwise angle of the principal v2 - axis with respect to the z many to the -y - axis.
        u1,     //Positive clockwise angle of the principal u1 - axis with respect to the axis of maximum inertia, parallel to the legs.
        u2,     //Positive clockwise angle of the principal u2 - axis with respect to the axis of minimum inertia, parallel to the legs.
        u3,     //Positive clockwise angle of the principal u3 - axis with respect to axis of maximum inertia, parallel to the angle legs.
        //Second moment of inertia and radius of gyration
        Iy,     //The Moment of inertia about  y - axis
        Wely,   //The section modulus of cross section about  y - axis.
        i_y,    //The Radius of gyration about y - axis.
        Iz,     //The Moment of inertia about  z - axis.
        Welz,   //The section modulus of cross section about  z - axis,
        i_z,    //The Radius of gyration about  z - axis.
        Iu,     //The Moment of inertia about a -axis (parallel to longer leg).
        i_u,    //The Radius of gyration about a -axis (parallel to longer leg).
        Iv,     //The Moment of inertia about  v - axis
        i_v,    //The Radius of gyration about  v - axis
        Iyz,    //The Moment of inertia about  Iyz - axis (Product).
        a2      //Angle between the Axes of least bending stiffness and the perpendicular of the large leg 
    }

    /// <summary>
    /// Maps section property enums to the text names used for lookups. Adding an enum member
    /// without a dictionary entry leaves that key missing, so indexing it throws.
    /// </summary>
    public class SecAttributes
    {

        /// <summary>
        /// Names are identical to the enum identifiers, so entries must stay in step with
        /// ISecAttributes when members are added or renamed.
        /// </summary>
        public static Dictionary<ISecAttributes, string> ISecAttrNames = new Dictionary<ISecAttributes, string> {
            {ISecAttributes.H,"H" },
            {ISecAttributes.b,"b" },
            {ISecAttributes.tf, "tf"},
            {ISecAttributes.tw, "tw"},
            {ISecAttributes.r,"r" },
            {ISecAttributes.G,"G" },
            {ISecAttributes.Ax,"Ax" },
            {ISecAttributes.d,"d" },
            {ISecAttributes.Iy,"Iy" },
            {ISecAttributes.Wely,"Wely" },
            {ISecAttributes.Wply,"Wply" },
            {ISecAttributes.i_y,"i_y" },
            {ISecAttributes.Avz,"Avz" },
            {ISecAttributes.Iz,"Iz" },
            {ISecAttributes.Welz,"Welz" },
            {ISecAttributes.Wplz,"Wplz" },
            {ISecAttributes.i_z,"i_z" },
            {ISecAttributes.It,"It" },
            {ISecAttributes.Iw,"Iw" }
        };

        /// <summary>
        /// Entry order differs from the enum order (A comes first); code that enumerates this
        /// dictionary should not assume enum order.
        /// </summary>
        public static Dictionary<LSecAttributes, string> LSecAttrNames = new Dictionary<LSecAttributes, string>()
        {
            {LSecAttributes.A, "A" },
            {LSecAttributes.H, "H" },
            {LSecAttributes.t, "t" },
            {LSecAttributes.b, "b" },
            {LSecAttributes.r1,"r1" },
            {LSecAttributes.r2,"r2" },
            {LSecAttributes.r3,"r3" },
             {LSecAttributes.G,"G" },
            {LSecAttributes.zs, "zs" },
            {LSecAttributes.ys, "ys" },
            {LSecAttributes.v1, "v1" },
            {LSecAttributes.v2, "v2" },
            {LSecAttributes.u1, "u1" },
            {LSecAttributes.u2, "u2" },
            {LSecAttributes.u3, "u3" },
            {LSecAttributes.Iy,"Iy" },
            {LSecAttributes.Wely,"Wely" },
            {LSecAttributes.i_y,"i_y" },
            {LSecAttributes.Iz,"Iz" },
            {LSecAttributes.Welz,"Welz" },
            {LSecAttributes.i_z,"i_z" },
            {LSecAttributes.Iu,"Iu" },
            {LSecAttributes.i_u,"i_u" },
            {LSecAttributes.Iv,"Iv" },
            {LSecAttributes.i_v,"i_v" },
            {LSecAttributes.Iyz,"Iyz" },
            {LSecAttributes.a2, "a2" }
        };
    }
}
