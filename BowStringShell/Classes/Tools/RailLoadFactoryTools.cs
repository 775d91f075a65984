/*
 * Picks the dynamic coefficient for a rail bridge element. Braces get 1, and the user's value is
 * used when automatic calculation is off. Otherwise a span length and a track maintenance class,
 * chosen by element type, are passed to BPRail_LoadData.CalculaticAutomaticPhi.
 */
using System;
using System.Collections.Generic;
using BowStringApp;
using BowStringApp.Struct;

namespace BowStringShell.Classes.Tools
{
    using DalsaRo;
    using PelraNex;

    internal static class RailLoadFactoryTools
    {
        internal static double _GetPhi(AM_RailBridge bridge,LinearElement elem)
        {
            BPRail_Composition_Data _com = bridge.CompositionData;
            if (elem is Brace)
                return 1; // нет динамики для раскосов
            if (_com.Load_data.Train_dyn_auto == false)
                return _com.Load_data.Train_dyn_phi; // данные пользователя
            double _L = 0;
            BP_LOAD_TRACK_MAINTAINANCE _m = _com.Load_data.Train_dyn_maint;

            if (elem is Brace)
                return 1; // нет динамики для раскосов
            // End cross beams are tested before the CrossBeam branch. They always use a 3600 span
            // with STANDARD maintenance, replacing the configured maintenance class.
            if (elem is EndCrossBeam)
            {
                _L = 3600; _m = BP_LOAD_TRACK_MAINTAINANCE.STANDARD; // ХУДШЕЕ состояние КПП И ПОЛОТНА - всегда
            }
            else
            {
                // For ties the span is the mean spacing between the lower ends of the hangers on
                // the Y < 0 side. For example, lower-end X values of 0, 6000 and 12000 give gaps
                // of 6000 each, so L = 6000.
                if (elem is Tie)
                {
                    // используем пролет подвесок
                    double _summ=0;
                    List<double> _pos = new List<double>(); // положение низа подвесок
                    for (int i = 0; i < bridge.Hangers.NumberOfChildren; i++)
                    {
                        Hanger h = (Hanger)bridge.Hangers[i];
                        IPoint s_p_h = h.Line.SNode;
                        // The lower end is whichever node has the smaller Z.
                        if (h.Line.SNode.Z > h.Line.ENode.Z)
                            s_p_h = h.Line.ENode;// подвешены к арке - самая нижняя точка
                        if (s_p_h.Y < 0) // только левая половина - для не очень сложной системы
                            _pos.Add(s_p_h.X);
                    }
                    _pos.Sort();

                    int count = 0; // количество пролетов посчитанных
                    for (int i = 1; i <= _pos.Count - 1; i++)
                    {
                        count++;
                        double xs = _pos[i] - _pos[i - 1];
                        _summ += xs;
                    }
                   
                    // With fewer than two such hangers no gap is counted and L stays 0.
                    if (count > 0)
                        _L = _summ / count;
                }
                else
                {
                    // Arches use half of Lb and cross beams half their own length; any other
                    // element type leaves L at 0.
                    if (elem is Arch)
                    {
                        _L = _com.Lb/2;
                    }
                    else
                    {
                        if (elem is CrossBeam)
                        {
                            _L = elem.Length()/2;
                        }
                    }
                }
            }
            return BPRail_LoadData.CalculaticAutomaticPhi(_L, _m);
        }
    }
}
