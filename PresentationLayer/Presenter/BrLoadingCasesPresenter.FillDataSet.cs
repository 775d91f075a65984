using BowStringApp.Struct.Loadings;
using PelraNex;

namespace PresentationLayer.Presenter
{
    public partial class BrLoadingCasesPresenter
    {
        /// <summary>
        /// Refills the dataset from the bridge: one row per loading case, then the names of the
        /// case and of its loads in the tables of their kind.
        /// </summary>
        private void ShowModel()
        {
            ds.Clear();
            Composite cases = m_elem.LoadingCases;
            for (int i = 0; i < cases.NumberOfChildren; i++)
            {
                if (cases[i] is LinearLoadingCase)
                    AddLoadingCase((LinearLoadingCase)cases[i], ((LinearLoadingCase)cases[i]).Automatic);
                else if (cases[i] is SimpleConvoyLoadingCase)
                    AddLoadingCase((SimpleConvoyLoadingCase)cases[i]);
            }
        }

        /// <summary>
        /// Lists the case and the loads of its groups. Shrinkage loads have no table of their own.
        /// </summary>
        private void generateChildList(LoadingCase lc)
        {
            ds.tblLC.Rows.Add(new object[] { lc.Name });
            for (int g = 0; g < lc.NumberOfChildren; g++)
            {
                Composite group = lc[g] as Composite;
                if (group == null)
                    continue;
                for (int j = 0; j < group.NumberOfChildren; j++)
                {
                    ModelComponent load = group[j];
                    if (load is BrTemperatureLoad)
                        ds.tblTemperature.Rows.Add(new object[] { load.Name });
                    else if (load is BrDistributedLoad)
                        ds.tblDistributed.Rows.Add(new object[] { load.Name });
                    else if (load is BrConcentratedForce)
                        ds.tblConcentratedForce.Rows.Add(new object[] { load.Name });
                    else if (load is BrConcentratedMoment)
                        ds.tblConcentratedMoment.Rows.Add(new object[] { load.Name });
                }
            }
        }
    }
}
