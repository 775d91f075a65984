/*
 * Lists two label kinds: Grid and Section.
 */
namespace MVP_Ogl
{
	public enum Lab_Type
	{Grid, Section }
}
