/*
 * A material entry with grade, quality and curve text, a display name built from them, and a list
 * of steel grades; Clone copies each grade separately and leaves the copy's Id at -1.
 */
using System;
using System.Collections.Generic;

namespace TP_Models.Sections
{
    public class Material : ModelBase
    {
        public int iStandard { get; set; } = -1;
        /// <summary>
        /// Grade must be non-null, since ToLower runs first. A grade containing histar in any
        /// letter case gives Grade Curve, or Grade Quality Curve when Quality is not empty; any
        /// other grade gives Grade Quality, so A with B gives A B.
        /// </summary>
        public string Name
        {
            get
            {
                if (Grade.ToLower().Contains("histar"))
                {
                    if (Quality == "")
                        return string.Format("{0} {1}", Grade, Curve);
                    else
                        return string.Format("{0} {1} {2}", Grade, Quality, Curve);
                }
                else
                    return string.Format("{0} {1}", Grade, Quality);
            }
        }
        public string Grade { get; set; }
        public string Quality { get; set; } = string.Empty;
        public string Curve { get; set; } = string.Empty;

        public List<SteelGrade> Grades { get; set; } = new List<SteelGrade>();

        public Material()
        {

        }

        public override object Clone()
        {
            Material data = new Material()
            {
                iStandard = this.iStandard,
                Grade = this.Grade,
                Quality = this.Quality,
                Curve = this.Curve
            };

            foreach (SteelGrade g in Grades)
                data.Grades.Add(g.Clone() as SteelGrade);

            return data;
        }
    }
}
