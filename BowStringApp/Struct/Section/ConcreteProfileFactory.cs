/*
 * Returns default-sized rectangular, TAU and circular profiles, each named "dummy", typed as the
 * ConcreteProfile base.
 */
using System.Xml.Serialization;

namespace BowStringApp.Struct.Section
{
    public static class ConcreteProfileFactory
    {

        public static ConcreteProfile CreateOrthogon()
        {
            return (new ConcreteProfileORTH("dummy"));
        }

        public static ConcreteProfile CreateTau()
        {
            return (new ConcreteProfileTAU("dummy"));
        }

        public static ConcreteProfile CreateCirc()
        {
            return (new ConcreteProfileCIRC("dummy"));
        }
    }

}
