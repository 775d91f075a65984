/*
 * NAMfile loads and saves the names of static load cases, combinations and envelopes, kept in that
 * order in one file. ReadFile reads one line per name from text, keeping the raw line in the RESX
 * lists and the result of Resourcer.GetRESXDecodedName in the plain lists. ReadFileBinary and
 * WriteFile use fixed 32-character records instead. The counts given to the constructor decide how
 * many names each read takes. Any exception during reading or writing is caught and ignored.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
	using System.Collections.Generic;
	using System.IO;
	using CalveVia;
	using System;

	public class NAMfile
	{
		private string namFile;
		private int nLC;
		private int nComb;
		private int nEnv;

		private IList<string> LCNames;
		private IList<string> LCNamesRESX;
		private IList<string> CombNames;
		private IList<string> CombNamesRESX;
		private IList<string> EnvNames;
		private IList<string> EnvNamesRESX;
		private static readonly int STRLEN = 32;

		public NAMfile(string filename, int LCs, int Combs, int Envs)
		{
			namFile = filename;
			// The LC count passed in includes the envelopes, so they are subtracted to get the
			// number of plain load cases.
			nLC = LCs - Envs;
			nComb = Combs;
			nEnv = Envs;

			LCNames = new List<string>();
			LCNamesRESX = new List<string>();
			CombNames = new List<string>();
			CombNamesRESX = new List<string>();
			EnvNames = new List<string>();
			EnvNamesRESX = new List<string>();
		}

		public void ReadFile()
		{
			try
			{
				LCNames.Clear();
				LCNamesRESX.Clear();
				CombNames.Clear();
				CombNamesRESX.Clear();
				EnvNames.Clear();
				EnvNamesRESX.Clear();

				using (var fs = File.Open(namFile, FileMode.Open))
				{
					using (var reader = new StreamReader(fs))
					{

						// Names are read in a fixed order: load cases, then combinations, then
						// envelopes. An exception partway leaves the lists partly filled.
						for (var i = 0; i < this.nLC; i++)
						{
							var s = reader.ReadLine();
							LCNamesRESX.Add(s);
							s = Resourcer.GetRESXDecodedName(s);
							LCNames.Add(s);
						}
						for (var i = 0; i < this.nComb; i++)
						{
							var s = reader.ReadLine();
							CombNamesRESX.Add(s);
							s = Resourcer.GetRESXDecodedName(s);
							CombNames.Add(s);
						}
						for (var i = 0; i < this.nEnv; i++)
						{
							var s = reader.ReadLine();
							EnvNamesRESX.Add(s);
							s = Resourcer.GetRESXDecodedName(s);
							EnvNames.Add(s);
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each name is one 32-char record. The trailing '\0' padding stays in the string, and the
		/// RESX lists are not changed.
		/// </summary>
		public void ReadFileBinary()
		{
			try
			{
				LCNames.Clear();
				CombNames.Clear();
				EnvNames.Clear();

				var reader = new BinaryReader(new FileStream(namFile, FileMode.Open));
				for (var i = 0; i < this.nLC; i++)
				{
					var charArray = new char[STRLEN];
					reader.Read(charArray, 0, STRLEN);
					var name = new string(charArray);
					LCNames.Add(name);
				}
				for (var i = 0; i < this.nComb; i++)
				{
					var charArray = new char[STRLEN];
					reader.Read(charArray, 0, STRLEN);
					var name = new string(charArray);
					CombNames.Add(name);
				}
				for (var i = 0; i < this.nEnv; i++)
				{
					var charArray = new char[STRLEN];
					reader.Read(charArray, 0, STRLEN);
					var name = new string(charArray);
					EnvNames.Add(name);
				}
				reader.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Replaces the plain names only; the counts and RESX lists stay as they were, and
		/// WriteFile writes whatever these lists hold.
		/// </summary>
		public void SetLCNames(IList<string> names)
		{
			LCNames.Clear();
			foreach (var name in names)
				LCNames.Add(name);
		}
		public void SetCombNames(IList<string> names)
		{
			CombNames.Clear();
			foreach (var name in names)
				CombNames.Add(name);
		}
		public void SetEnvNames(IList<string> names)
		{
			EnvNames.Clear();
			foreach (var name in names)
				EnvNames.Add(name);
		}

		public bool WriteFile()
		{
			try
			{
				// FileMode.Create overwrites any existing file.
				var writer = new BinaryWriter(new FileStream(namFile, FileMode.Create));
				var charArray = new char[STRLEN];
				foreach (var s in LCNames)
				{
					Array.Clear(charArray, 0, charArray.Length);
					// Names longer than 32 characters are cut off, and shorter ones are padded
					// with '\0' because the buffer is cleared first, so every record is 32 chars
					// long.
					s.CopyTo(0, charArray, 0, Math.Min(s.Length, STRLEN));
					writer.Write(charArray);
				}
				foreach (var s in CombNames)
				{
					Array.Clear(charArray, 0, charArray.Length);
					s.CopyTo(0, charArray, 0, Math.Min(s.Length, STRLEN));
					writer.Write(charArray);
				}
				foreach (var s in EnvNames)
				{
					Array.Clear(charArray, 0, charArray.Length);
					s.CopyTo(0, charArray, 0, Math.Min(s.Length, STRLEN));
					writer.Write(charArray);
				}
				writer.Close();
				return true;
			}
			catch
			{
			}
			// Returns false after any exception, and the file may then be partly written.
			return false;
		}

		/// <summary>
		/// Builds a new list each call with load cases, then combinations, then envelopes, which
		/// matches the file order.
		/// </summary>
		public IList<string> GetAllLCNames
		{
			get
			{

				IList<string> names = new List<string>();
				foreach (var name in LCNames)
					names.Add(name);
				foreach (var name in CombNames)
					names.Add(name);
				foreach (var name in EnvNames)
					names.Add(name);
				return names;

			}
		}
		public IList<string> GetAllLCRESXNames
		{
			get
			{

				IList<string> names = new List<string>();
				foreach (var name in LCNamesRESX)
					names.Add(name);
				foreach (var name in CombNamesRESX)
					names.Add(name);
				foreach (var name in EnvNamesRESX)
					names.Add(name);
				return names;

			}
		}
		/// <summary>
		/// Returns the stored list itself, not a copy, so changes made by the caller alter this
		/// object's names.
		/// </summary>
		public IList<string> GetStaticLCNames(bool getRESX)
		{
			if (getRESX)
				return LCNamesRESX;
			return LCNames;
		}
		public IList<string> GetCombinationNames(bool getRESX)
		{
			if (getRESX)
				return CombNamesRESX;
			return CombNames;
		}
		public IList<string> GetEnvelopeNames()
		{
			return EnvNames;
		}
	}
}
