/*
 * Holds rail dynamic-analysis settings: four speeds (Vel_com, Vel_prop, Vel_crit1, Vel_crit2),
 * Dump, Nmodes, Track and a list of Rail_DynLoad entries, one per train and speed. RegenLoadList
 * rebuilds that list from train names and the distinct speeds, keeping Step and Time from matching
 * old entries found by _locate. Serialization writes a "1.0" version tag plus each field under its
 * own key, and the protected constructor reads them back by the same keys. DeepCopy copies the
 * values and builds a new Rail_DynLoad for each entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BuildingApp.Structure.AM.Dynamic
{
    [Serializable()]
    public class Rail_DynData:ISerializable
    {
        #region members - basic
        double m_vel_com;
        double m_vel_prop;
        double m_vel_crit1;
        double m_vel_crit2;
        double m_dump;
        int m_nmodes;
        int m_track;
        List<Rail_DynLoad> m_load_list;        
        #endregion

        #region constructors
        /// <summary>
        /// Defaults are consistent with the Vel_com setter: 420 is 1.2 × 350.
        /// </summary>
        public Rail_DynData()
        {
            m_load_list=new List<Rail_DynLoad>();
            m_vel_com=350;
            m_vel_prop=420;
            m_vel_crit1=320;
            m_vel_crit2=400;
            m_dump=0.5;
            m_nmodes=60;
            m_track=1;
        }
        #endregion

        #region properties
        public double Vel_com
        {
            get { return m_vel_com; }
            // A value of zero or less is ignored. A positive value also overwrites Vel_prop with
            // 1.2 times it, e.g. 300 gives 360, so Vel_prop must be set after Vel_com to keep a
            // different value.
            set 
            { 
                //modify the unsymmetric speed
                if(value<=0)
                    return;
                m_vel_com=value;
                m_vel_prop=1.2*m_vel_com;
            }
        }
        public double Vel_prop
        {
            get { return m_vel_prop; }
            set { 
                // Zero or negative values are ignored silently; the same rule holds for both
                // critical speeds below.
                if(value<=0)
                    return;
                m_vel_prop=value;
             }
        }
        public double Vel_crit1
        {
            get { return m_vel_crit1; }
            set { 
                if(value<=0)
                    return;
                m_vel_crit1=value; 
            }
        }
        public double Vel_crit2
        {
            get { return m_vel_crit2; }
            set { 
                if(value<=0)
                    return;
                m_vel_crit2=value; 
            }
        }
        /// <summary>
        /// Dump, Nmodes and Track are stored without any range check.
        /// </summary>
        public double Dump 
        {
            get { return m_dump; }
            set { m_dump=value; }
        }
        public int Nmodes
        {
            get { return m_nmodes; }
            set { m_nmodes=value; }
        }
        public int Track
        {
            get { return m_track; }
            set { m_track=value; }
        }
        /// <summary>
        /// The setter accepts null, but RegenLoadList and _locate then throw when they read the
        /// list.
        /// </summary>
        public List<Rail_DynLoad> Load_list
        {
            get { return m_load_list; }
            set { m_load_list=value; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Speeds are gathered as Vel_com, Vel_prop and, if includecrit is set, the two critical
        /// speeds, skipping exact duplicates. Every train is paired with every speed. Example:
        /// trains A and B, includecrit false, speeds 350 and 420 give A350, A420, B350, B420. If
        /// Vel_prop equals Vel_com, only two entries result.
        /// </summary>
        public void RegenLoadList(List<string> trains,bool includecrit)
        {
            //Regen the load list so as to cover the train speed
            List<double> vels=new List<double>();
            vels.Add(m_vel_com);
            if(!vels.Contains(m_vel_prop))
                vels.Add(m_vel_prop);
            //2018-01-04
            if(includecrit)
            {
                if(!vels.Contains(m_vel_crit1))
                    vels.Add(m_vel_crit1);
                if(!vels.Contains(m_vel_crit2))
                    vels.Add(m_vel_crit2);
            }
            List<Rail_DynLoad> newlist=new List<Rail_DynLoad>();
            foreach(string train in trains)
            {
                foreach(double vel in vels)
                {
                    Rail_DynLoad load=new Rail_DynLoad();
                    load.Train=train;
                    load.Vel=vel;
                    //use the previous setting
                    Rail_DynLoad oldload=_locate(train,vel);
                    if(oldload!=null)
                    {
                        load.Step=oldload.Step;
                        load.Time=oldload.Time;
                    }
                    newlist.Add(load);
                }
            }
            //modify here for too frequent update
            //2014-3-17
            bool isfrequent=false;
            List<double> steps=new List<double>();
            // When the new and old lists have the same length, the old Steps are copied back by
            // position, overriding the Steps matched by _locate even if the trains changed.
            // Example: old A350 (0.05) and A420 (0.1) become B350 (0.05) and B420 (0.1). Time is
            // not copied in this branch.
            if(newlist.Count==m_load_list.Count)
            {
                foreach(Rail_DynLoad load in m_load_list)
                    steps.Add(load.Step);
                isfrequent=true;
            }
            m_load_list=newlist;
            //2014-3-17
            if(isfrequent)
            {
                for(int i=0;i<m_load_list.Count;i++)
                    m_load_list[i].Step=steps[i];
            }
        }
        /// <summary>
        /// Returns the first entry whose train and speed match exactly, using double equality, or
        /// null when none does.
        /// </summary>
        public Rail_DynLoad _locate(string train,double vel)
        {
            foreach(Rail_DynLoad load in m_load_list)
            {
                if(load.Train==train&&load.Vel==vel)
                    return load;
            }
            return null;
        }
        #endregion
        
        #region Called When serializing
        /// <summary>
        /// The key strings here must match those read by the deserializing constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Rail_DynData_Version", "1.0");
            info.AddValue("m_vel_com", m_vel_com);
            info.AddValue("m_vel_prop", m_vel_prop);
            info.AddValue("m_vel_crit1", m_vel_crit1);
            info.AddValue("m_vel_crit2", m_vel_crit2);
            info.AddValue("m_dump", m_dump);
            info.AddValue("m_nmodes", m_nmodes);
            info.AddValue("m_track", m_track);
            info.AddValue("m_load_list", m_load_list);
        }

        #endregion
        
        #region Called When Deserializing
        protected Rail_DynData(SerializationInfo info, StreamingContext context)
        {
            string version=info.GetString("Rail_DynData_Version");
            // A stored version string that compares greater than "1.0" is rejected with an
            // exception; "1.0" and anything comparing lower are read.
            if(string.Compare(version,"1.0")>0)
            {
                throw new Exception("Invalid file version! - "+this.GetType().Name);
            }
            m_vel_com=info.GetDouble("m_vel_com");
            m_vel_prop=info.GetDouble("m_vel_prop");
            m_vel_crit1=info.GetDouble("m_vel_crit1");
            m_vel_crit2=info.GetDouble("m_vel_crit2");
            m_dump=info.GetDouble("m_dump");
            m_nmodes=info.GetInt32("m_nmodes");
            m_track=info.GetInt32("m_track");
            m_load_list=(List<Rail_DynLoad>)info.GetValue("m_load_list",typeof(List<Rail_DynLoad>));
        }
        #endregion

        #region static functions
        /// <summary>
        /// Returns null for null input. The copy's list comes from the constructor as a new empty
        /// list and is filled with new Rail_DynLoad objects. Null entries stay null, and a null
        /// source list gives a null list in the copy.
        /// </summary>
        public static Rail_DynData DeepCopy(Rail_DynData data)
        {
            //return a deepcopy of the inputdata
            if(data==null)
                return null;
            Rail_DynData newdata=new Rail_DynData();
            newdata.m_vel_com=data.m_vel_com;
            newdata.m_vel_prop=data.m_vel_prop;
            newdata.m_vel_crit1=data.m_vel_crit1;
            newdata.m_vel_crit2=data.m_vel_crit2;
            newdata.m_dump=data.m_dump;
            newdata.m_nmodes=data.m_nmodes;
            newdata.m_track=data.m_track;
            if(data.m_load_list==null)
            {
                newdata.m_load_list=null;
                return newdata;
            }
            foreach(Rail_DynLoad load in data.m_load_list)
            {
                if(load==null)
                {
                    newdata.m_load_list.Add(null);
                    continue;
                }
                Rail_DynLoad newload=new Rail_DynLoad();
                newload.Train=load.Train;
                newload.Vel=load.Vel;
                newload.Step=load.Step;
                newload.Time=load.Time;
                newdata.m_load_list.Add(newload);
            }
            return newdata;            
        }
        #endregion
    }
}
