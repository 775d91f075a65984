/*
 * Models a beam cross-section whose steel profile may change along the member. It holds a start
 * profile, an end profile, a variable flag and a section type, each in its own FieldWithUndo
 * created with this object as owner. When the section is not variable, the end profile is the same
 * instance as the start profile, and the ProfileStart setter and SetVariable keep that link.
 * DimEquals compares both profiles through SteelProfile.DimEquals. Serialization writes the end
 * profile only for variable sections and otherwise reads the start profile into both slots.
 */
using System;
using System.Runtime.Serialization;

using CCES_BasicStructuralElements;

using DalsaRo;
using BowStringApp.Struct.Section;

using PelraNex;
namespace BowStringApp.Struct.Section
{
#region BeamSectionTypeBase class

/// <summary>
/// Base class for all Sections.
/// </summary>
[Serializable]
public abstract class BeamSectionTypeBase : SectionType , ISerializable, ISteelProfileContainer 
{
    /// <summary>
    /// Type is taken from the start profile's type at construction and changes only through
    /// CopyFrom or deserialization.
    /// </summary>
    private FieldWithUndo m_Type;
    private FieldWithUndo m_ProfileStart;
    private FieldWithUndo m_ProfileEnd;
    private FieldWithUndo m_IsVariable;

    protected BeamSectionTypeBase(string sid, bool variable, SteelProfile start, SteelProfile end)
        : this(sid, variable, start, end, null, null )
    { }
    protected BeamSectionTypeBase(string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory)
        : base(sid, handler , factory )
	{
        // The fields must exist before any Value is set, and the variable flag is set before
        // ProfileStart because its setter reads IsVariable.
        CreateFieldsWithUndo();
        m_IsVariable.Value = variable;
        m_Type.Value = start.Type;
        ProfileStart = start;
        if (IsVariable)
            ProfileEnd = end;
        else
            ProfileEnd = ProfileStart;
    }

    /// <summary>
    /// Both profiles are cloned, but for a non-variable source the end clone is dropped and the end
    /// shares the start clone.
    /// </summary>
    protected BeamSectionTypeBase(BeamSectionTypeBase inType)
        :this(inType.ID, inType.IsVariable, inType.ProfileStart.Clone() as SteelProfile,
                inType.ProfileEnd.Clone() as SteelProfile, inType.r_Handler, inType.r_Factory)
    { }

    public SECTION_TYPE Type 
    {
        get 
        { 
            return (SECTION_TYPE)m_Type.Value;
        }
    }

    public override bool DimEquals(object ob)
    {
        if(ob is BeamSectionTypeBase )
        {
            BeamSectionTypeBase st = ob as BeamSectionTypeBase;
            bool dimstart = st.ProfileStart.DimEquals(ProfileStart);
            bool dimend = st.ProfileEnd.DimEquals(ProfileEnd);
            bool type = (st.Type == Type) && (st.IsVariable == IsVariable);
            
            return dimstart && dimend && type;
        }
        else
            return false;
    }

	public SteelProfile ProfileStart
	{
        get 
        {
            return m_ProfileStart.Value as SteelProfile;
        }
		// A CONSTANT-type profile offered to a variable section is silently ignored, leaving the
		// old start profile in place.
		set
		{
			//If variable, only the same type as main profile is allowed
            if (value.Type == SECTION_TYPE.CONSTANT && IsVariable)
                return;
            m_ProfileStart.Value = value;
			if (!IsVariable)
			{
				m_ProfileEnd.Value = value;
			}
		}
	}

    public SteelProfile ProfileEnd
	{
        get 
        {
            return m_ProfileEnd.Value as SteelProfile;
        }
		set
		{
            m_ProfileEnd.Value = value;
		}
	}

    public bool IsVariable
	{
        get 
        {
            return (bool)m_IsVariable.Value;
        }
	}

    public void SetVariable(bool inIsVariable)
	{
		// Turning variability on gives the end its own clone of the start so the two can later
		// differ. Turning it off relinks the end to the start, and staying variable leaves the end
		// untouched.
		if(!IsVariable &&  inIsVariable)
		{
			ProfileEnd = (SteelProfile)ProfileStart.Clone();
		}
		else if(!inIsVariable)
		{
			ProfileEnd = ProfileStart;
		}
        m_IsVariable.Value = inIsVariable;
	}

	public override void CopyFrom(object ob)
	{
		if( ob is BeamSectionTypeBase)
		{
			BeamSectionTypeBase New = ob as BeamSectionTypeBase;

			// Writes the field directly, skipping the setter's CONSTANT check and mirroring, so a
			// non-variable copy ends with separate start and end clones.
			m_ProfileStart.Value = (SteelProfile)New.ProfileStart.Clone();
			ProfileEnd = (SteelProfile)New.ProfileEnd.Clone();
            m_Type.Value = New.Type;
            m_IsVariable.Value = New.IsVariable;
		}
	}

    private void CreateFieldsWithUndo()
    {
        m_Type = new FieldWithUndo(this);
        m_ProfileStart = new FieldWithUndo(this);
        m_ProfileEnd = new FieldWithUndo(this);
        m_IsVariable = new FieldWithUndo(this);
    }

	#region Serialize Deserialize

	protected BeamSectionTypeBase(SerializationInfo info, StreamingContext context)
		:base(info, context)
	{
        string version = info.GetString("BeamBaseSectionVersion");
        // The fields are only created and filled when the stored version compares at or above
        // "1.0".
        if (string.Compare(version, "1.0") >= 0)
        {
            CreateFieldsWithUndo();
            m_Type.Value = (SECTION_TYPE)info.GetValue("m_Type", typeof(SECTION_TYPE));
            m_ProfileStart.Value = (SteelProfile)info.GetValue("ProfileStart", typeof(SteelProfile));
            m_IsVariable.Value = info.GetBoolean("m_IsVariable");
            if ((bool)m_IsVariable.Value)
            {
                m_ProfileEnd.Value = (SteelProfile)info.GetValue("ProfileEnd", typeof(SteelProfile));
            }
            else
                m_ProfileEnd.Value = (SteelProfile)info.GetValue("ProfileStart", typeof(SteelProfile));
        }
	}

	public override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		base.GetObjectData (info,context);

        info.AddValue("BeamBaseSectionVersion", "1.0");

		info.AddValue("m_Type", m_Type.Value);
		info.AddValue("ProfileStartType", ProfileStart.GetType());
		info.AddValue("ProfileStart", ProfileStart);
		info.AddValue("m_IsVariable", m_IsVariable.Value);
		if((bool)m_IsVariable.Value)
		{
			info.AddValue("ProfileEnd", ProfileEnd);
		}
	}

	#endregion
}
#endregion
}
