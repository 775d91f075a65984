/*
 * Exposes material operations of a BowStringApplication through IMaterialOperationsAdapter,
 * forwarding each call to the application given to the constructor. Each Add method asks the
 * application to create a material and hands back only its ID string. Removal and renaming first
 * look a material up by that ID in the current document's construction and act only when it is
 * found.
 */
using BowStringApp;
using PelraNex;

namespace CyteRen
{
    public class MaterialOperationsAdapter:IMaterialOperationsAdapter
    {
        private BowStringApplication theApp;
        public MaterialOperationsAdapter(BowStringApplication app)
        {
            this.theApp = app;
        }
        public string AddMaterialSteel()
        {
            MaterialBase mat = theApp.AddMaterialSteel(true);
            return mat.ID;
        }

        public string AddMaterialConcrete()
        {
            MaterialBase mat = theApp.AddMaterialConcrete(true);
            return mat.ID;
        }

        public string AddMaterialSteelSheet()
        {
            MaterialBase mat = theApp.AddMaterialSteelSheet(true);
            return mat.ID;
        }
        public string AddMaterialStud()
        {
            MaterialBase mat = theApp.AddMaterialStud(true);
            return mat.ID;
        }

        public string AddMaterialReinforcement()
        {
            MaterialBase mat = theApp.AddMaterialReinforcement(true);
            return mat.ID;
        }

        public string AddMaterialSoil()
        {
            MaterialBase mat = theApp.AddMaterialSoil(true);
            return mat.ID;
        }


        public string AddMaterialUser()
        {
            MaterialBase mat = theApp.AddMaterialUser(true);
            return mat.ID;
        }


        public bool RemoveMaterial(string id)
        {

            // The cast assumes the document's Construction is a BowStringApp.Construction. An
            // unknown id gives null, so the method returns false before anything is removed.
            MaterialBase mMat = ((BowStringApp.Construction)theApp.Document.Construction).Informer.GetMaterial(id);
            if (mMat == null)
                return false;
            bool res = theApp.RemoveMaterial(mMat);

            if (!res)
                return res;
            else
                return true;
        }


         public bool RenameMaterial(string oldVal, string newVal)
        {
            // oldVal is used as the material's ID for the lookup. If no material matches, nothing
            // is renamed and the method returns false.
            MaterialBase mMat = ((BowStringApp.Construction)theApp.Document.Construction).Informer.GetMaterial(oldVal);
                bool Renaming_successful = false;
                if (mMat != null)
                    Renaming_successful = theApp.RenameMaterial(mMat, newVal);
            return Renaming_successful;
        }

        public MaterialBase GetMaterial(string id)
        {
            return ((BowStringApp.Construction)theApp.Document.Construction).Informer.GetMaterial(id);
        }


        public bool NotifyMaterialChanged(MaterialBase mat)
        {
            return true;
        }
    }
}
