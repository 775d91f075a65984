/*
 * Enumerations for fatigue-load input: traffic category, track maintenance level and traffic mix.
 */
namespace BowStringApp.Struct
{
    public enum BP_FATLOAD_TRAFFIC_ENUM { MOTOR_HIGH, MOTOR_MED, MAIN_LOW, LOCAL_LOW, CUSTOM };
	public enum BP_LOAD_TRACK_MAINTAINANCE { CAREFUL, STANDARD };
	public enum BP_LOAD_TRAFFIC_MIX { _EC, _25T };
}
