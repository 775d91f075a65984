/*
 * Declares no members, so implementing it requires no code.
 */
using System;

namespace PassiveView.Results
{
    public interface IEigenBuildingPresenter
    {

    }
}
