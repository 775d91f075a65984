/*
 * One train-speed entry of a rail dynamic load, holding a Step and a Time; CheckUpdateTime raises
 * Time to at least the time needed to cover a given length at Vel. It serializes under a "1.0"
 * version tag and rejects newer tags when read back.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingApp.Structure.AM.Dynamic
{
    [Serializable()]
    public class Rail_DynLoad:ISerializable
    {
        #region members - basic
        //the new rail dyn
        string m_train;
        double m_vel;
        double m_step;
        double m_time;
        #endregion 

        #region constructors
        /// <summary>
        /// A default entry has an empty train name, speed 0, Step 0.1 and Time 0.
        /// </summary>
        public Rail_DynLoad()
        {
            //just create a default one
            m_train="";
            m_vel=0;
            m_step=0.1;
            m_time=0;
        }
        #endregion

        #region properties
        public string Train
        {
            get { return m_train; }
            set { m_train=value; }
        }
        public double Vel
        {
            get { return m_vel; }
            set { m_vel=value; }
        }
        public double Step
        {
            get { return m_step; }
            set { m_step=value; }
        }
        public double Time
        {
            get { return m_time; }
            set { m_time=value; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Vel is scaled by 1000/3600 (km/h to m/s) and totallen is divided by 1000. Example:
        /// totallen 100000 at Vel 360 gives v = 100 and t1 = 1, so a Time below 1 becomes 1. With
        /// Vel 0 and positive totallen, t1 is positive infinity and Time becomes infinity.
        /// </summary>
        public void CheckUpdateTime(double totallen)
        {
            double v=m_vel*1000/3600;
            double t1=(totallen/1000)/v;
            if(m_time<t1)
                m_time=t1;
        }
        #endregion

        #region Called When serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Rail_DynLoad_Version", "1.0");
            info.AddValue("m_train", m_train);
            info.AddValue("m_vel", m_vel);
            info.AddValue("m_step", m_step);
            info.AddValue("m_time", m_time);
        }

        #endregion

        #region Called When Deserializing
        /// <summary>
        /// Same version gate as Rail_DynData: a tag comparing greater than "1.0" throws before any
        /// field is read.
        /// </summary>
        protected Rail_DynLoad(SerializationInfo info, StreamingContext context)
        {
            string version=info.GetString("Rail_DynLoad_Version");
            if(string.Compare(version,"1.0")>0)
            {
                throw new Exception("Invalid file version! - "+this.GetType().Name);
            }
            m_train=info.GetString("m_train");
            m_vel=info.GetDouble("m_vel");
            m_step=info.GetDouble("m_step");
            m_time=info.GetDouble("m_time");
        }
        #endregion

    }
}
