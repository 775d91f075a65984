/*
 * Holds a thickness with Fy and Fu values; Clone copies those three and leaves the copy's Id at
 * -1.
 */
namespace TP_Models.Sections
{
    public class SteelGrade : ModelBase
    {
        public double Thickness { get; set; } = 0;
        public double Fy { get; set; } = 0;
        public double Fu { get; set; } = 0;

        public override object Clone()
        {
            return new SteelGrade()
            {
                Thickness = this.Thickness,
                Fy = this.Fy,
                Fu = this.Fu
            };
        }
    }
}
