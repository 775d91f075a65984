using System;

namespace PassiveView.Results
{
    public interface IDynResVco
    {
        event System.EventHandler Loaded;
        object TableAccel { set; }
        object TableAccelL { set; }
        object TableDisp { set; }
        object TableDispL { set; }
        object TableRot { set; }
        object TableRotL { set; }
    }
}
