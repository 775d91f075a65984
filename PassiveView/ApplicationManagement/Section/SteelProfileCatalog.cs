using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class SteelProfileCatalog
    {
    }
}
