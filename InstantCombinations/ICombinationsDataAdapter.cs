using System;

namespace InstantCombinations
{
    /// <summary>
    /// Adapter do podłączania źródła danych, na których pracuje Combinations Model
    /// </summary>
    public interface ICombinationsDataAdapter
    {
        /// <summary>
        /// Liczba zbiorów, które trzeba wziąć pod uwagę przy wyliczeniu na żywo Kombinacji
        /// </summary>
        /// <remarks>jeżeli zakres wychodzi poza zbiory, to można normalizować indeksy modulo int.Max i nie zgubi się zbiorów</remarks>
         int GetCombinationsDefinitionsCount();
        /// <summary>
        /// Do kategorii EAN należy przekazać typ kombinacji kampanii reklamowej
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         string GetCombType(int c);

        /// <summary>
        ///Do Category EAN należy przekazać typ kombinacji kampanii reklamowej, do Category Name należy przekazać ID
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         string GetCombName(int c);
        /// <summary>
        /// Do wartości Q wiąże się definicja kombinacji
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetQ(int c);
        /// <summary>
        /// dodatkowa opcjonalna wartość
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetG(int c);
        /// <summary>
        /// dodatkowa opcjonalna wartość
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetSn(int c);
        /// <summary>
        /// dodatkowa opcjonalna wartość
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetT(int c);
        /// <summary>
        /// dodatkowa opcjonalna wartość
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetWx(int c);
        /// <summary>
        /// dodatkowa opcjonalna wartość
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetWy(int c);
        /// <summary>
        /// dodatkowa opcjonalna wartość
        /// </summary>
        /// <param name="c">Index elemntu dla którego wyliczane są kombinacje</param>
         double GetSpectral(int c);
    }
}
