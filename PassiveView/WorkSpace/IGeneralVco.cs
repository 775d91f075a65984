/*
 * Memberless marker interface; IWorkSpace.GeneralInfoView accepts any implementation.
 */
using System;

namespace PassiveView.WorkSpace
{
    public interface IGeneralVco
    {

    }
}
