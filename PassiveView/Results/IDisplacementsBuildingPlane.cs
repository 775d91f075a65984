using System;

namespace PassiveView.Results
{
    public interface IDisplacementsBuildingPlane
    {
        void StopAnimation();
        void StopAnimation_Proc();
    }
}
