/*
 * Provides one shared ValidityChecker, created on the first read of Instance and reused on every
 * later read. The private constructor keeps other code from making more.
 */
using BuildingApp.Structure.AM;
using BuildingApp;
using CalveVia;
using CCES_BasicStructuralElements;
using DalsaRo;
using PelraNex;
using SteelChars;
using TP_Common;

namespace MixteShell.Validity
{
    public class ValidityChecker
    {
        private static ValidityChecker instance;
        private ValidityChecker()
        {

        }

        public static ValidityChecker Instance
        {
            get 
            {
                if (instance == null)
                {
                    instance = new ValidityChecker();
                }
                return instance;
            }
        }

    }
}
