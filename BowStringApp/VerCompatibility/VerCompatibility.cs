/*
 * DoForVer receives the loaded document version and the application, and its body does nothing.
 */
using BowStringApp;
using PelraNex;
using BowStringApp.Struct;
using BowStringApp.Visitor;

namespace BowStringApp.VerCompatibility
{
	static class VerCompatibility
	{
		static internal void DoForVer( BLD_DOC_VER_ENUM loaded_ver, BowStringApplication app ) 
		{
		}
	}
}
