using System;
using System.Collections.Generic;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Interface for a database containing standard sections
    /// </summary>
    public interface ISteelProfileAdapter
    {
        /// <summary>
        /// Checks whether a section with given name and catalog exists
        /// </summary>
        /// <param name="name">Section name</param>
        /// <param name="catalog">Catalog name</param>
        /// <returns>True if element exists</returns>
        bool ProfileExists(string name, string catalog);

        /// <summary>
        /// Gets a list of sections names for a given profile type
        /// </summary>
        /// <param name="type">Section name</param>
        /// <returns></returns>
        List<String> GetListOfSectionsNames(String type);

        /// <summary>
        /// Returns profile having given name and catalog, null in case of problems
        /// </summary>
        /// <param name="name">Section name</param>
        /// <param name="catalog">Catalog name</param>
        /// <returns></returns>
        SteelProfile GetProfile(String name, String catalog);

        /// <summary>
        /// Returns a folowing profile attribute
        /// </summary>
        /// <param name="type">Profile type</param>
        /// <param name="name">Profile name</param>
        /// <param name="attribute">Profile attribute</param>
        /// <returns>Attribute value</returns>
        double GetProfileAttribute(String type, String name, String attribute);

        /// <summary>
        /// Returns a folowing profile attribute
        /// </summary>
        /// <param name="type">Profile type</param>
        /// <param name="name">Profile name</param>
        /// <param name="attribute">Profile attribute</param>
        /// <returns>Attribute value</returns>
        double GetProfileAttribute(String type, String name, ProfileAttribute attribute);

        /// <summary>
        /// Returns a list of catalogs that exist
        /// </summary>
        /// <param name="t">Name of the group of profiles for which you want the list</param>
        /// <returns>List of catalog names</returns>
        List<String> GetListOfCatalogs( CCES.SectionsDBAccess.CAT_TYP t);
    }

    /// <summary>
    /// Attributes of a steel profile
    /// </summary>
    public enum ProfileAttribute
    {
        /// <summary>
        /// Axial area
        /// </summary>
        Ax,
        /// <summary>
        /// Shear area in strong direction
        /// </summary>
        Ay,
        /// <summary>
        /// Shear area in weak direction
        /// </summary>
        Az,
        /// <summary>
        /// Second moment of area around X axis
        /// </summary>
        Ix,
        /// <summary>
        /// Second moment of area around Y axis
        /// </summary>
        Iy,
        /// <summary>
        /// Second moment of area around Z axis
        /// </summary>
        Iz,
        /// <summary>
        /// Height
        /// </summary>
        h,
        /// <summary>
        /// Resistance modulus around Y axis
        /// </summary>
        Wely,
        /// <summary>
        /// Resistance modulus around Z axis
        /// </summary>
        Welz,
        /// <summary>
        /// Plastic ressistance modulus around Y axis
        /// </summary>
        Wply,
        /// <summary>
        /// Plastic resistance modulus around Z axis
        /// </summary>
        Wplz,
        /// <summary>
        /// Warping constant
        /// </summary>
        Iw,
        /// <summary>
        /// Torsonal constant
        /// </summary>
        It,
        /// <summary>
        /// Shear center position (in strong axis direction)
        /// </summary>
        Ys,
        /// <summary>
        /// Shear center position (in weak axis direction)
        /// </summary>
        Zs,
        /// <summary>
        /// Polar second moment of area
        /// </summary>
        Ip,
        /// <summary>
        /// Second moment of area about the minor principal axis
        /// </summary>
        I2
    };

	 /// <summary>
    /// Extended attributes of a steel profile
    /// </summary>
    public enum ProfileAttribute_X
    {
        /// <summary>
        /// Axial area
        /// </summary>
        Ax,
        /// <summary>
        /// Shear area in strong direction
        /// </summary>
        Ay,
        /// <summary>
        /// Shear area in weak direction
        /// </summary>
        Az,
        /// <summary>
        /// Second moment of area around X axis
        /// </summary>
        Ix,
        /// <summary>
        /// Second moment of area around Y axis
        /// </summary>
        Iy,
        /// <summary>
        /// Second moment of area around Z axis
        /// </summary>
        Iz,
        /// <summary>
        /// Height
        /// </summary>
        h,
        /// <summary>
        /// Resistance modulus around Y axis
        /// </summary>
        Wely,
        /// <summary>
        /// Resistance modulus around Z axis
        /// </summary>
        Welz,
        /// <summary>
        /// Plastic ressistance modulus around Y axis
        /// </summary>
        Wply,
        /// <summary>
        /// Plastic resistance modulus around Z axis
        /// </summary>
        Wplz,
		/// <summary>
		/// Coordinate of center of gravity in Y axis
		/// </summary>
		Ycg,
		/// <summary>
		/// Coordinate of center of gravity in Z axis
		/// </summary>
		Zcg,
		/// <summary>
        /// Resistance modulus around Y axis for plus stress
        /// </summary>
        Welyp,
        /// <summary>
        /// Resistance modulus around Z axis for plus stress
        /// </summary>
        Welzp,
		/// <summary>
        /// Resistance modulus around Y axis for zero and minus stress
        /// </summary>
        Welym,
        /// <summary>
        /// Resistance modulus around Z axis for zero and minus stress
        /// </summary>
        Welzm
	}
}
