using System;

namespace PassiveView.Sections
{
    public interface IObjectDrawArea
    {

    }
}
