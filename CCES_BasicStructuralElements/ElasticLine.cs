/*
 * Extends Line with a public System.Drawing.Color field; instances are serializable and built with
 * no arguments.
 */
using System;
using FenreRia;
using DalsaRo;
using PelraNex;


namespace CCES_BasicStructuralElements
{
    [Serializable]
    public class ElasticLine
        : Line
    {
        public System.Drawing.Color Color;

       public ElasticLine()  
        {
           
        }                    
    }
}
