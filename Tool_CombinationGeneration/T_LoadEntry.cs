/*
 * Holds one load of a combination: a name key, combination type, coefficient, category and load
 * type. The constructors set all five fields, either setting the coefficient to 0.0 or copying
 * another entry with a new coefficient. LoadName passes the key to Resourcer.GetRESXDecodedName.
 */
using CalveVia;

namespace Tool_CombinationGeneration
{
	public struct T_LoadEntry
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string v;

		public T_LOADCOMB_TYPE LType;

		public double Coeff;

		public LOADENTRY_CATEGORY LCategory;

		public T_LOAD_TYPE LoadType;

		public T_LoadEntry(string l, T_LOADCOMB_TYPE t, double c, LOADENTRY_CATEGORY cat, T_LOAD_TYPE loadType) : this()
		{
			this.LoadNameRESX = l;
			this.LType = t;
			this.Coeff = c;
			this.LCategory = cat;
			this.LoadType = loadType;
		}

		public T_LoadEntry(string l, T_LOADCOMB_TYPE t, LOADENTRY_CATEGORY cat, T_LOAD_TYPE loadType) : this()
		{
			this.LoadNameRESX = l;
			this.LType = t;
			this.Coeff = 0.0;
			this.LCategory = cat;
			this.LoadType = loadType;
		}

		public T_LoadEntry(T_LoadEntry loadEntry, double coeff) : this()
		{
			this.LoadNameRESX = loadEntry.LoadNameRESX;
			this.LType = loadEntry.LType;
			this.Coeff = coeff;
			this.LCategory = loadEntry.LCategory;
			this.LoadType = loadEntry.LoadType;
		}

		public string LoadName
		{
			get
			{
				return Resourcer.GetRESXDecodedName(this.LoadNameRESX, "");
			}
			// Stores the text as the key unchanged, so reading LoadName back returns it passed
			// through the decoder.
			set
			{
				this.LoadNameRESX = value;
			}
		}

		public string LoadNameRESX
		{
			get
			{
				return this.v;
			}
			private set
			{
				this.v = value;
			}
		}

		/// <summary>
		/// Compares only the name key, LType and Coeff, with Coeff compared by exact double
		/// equality. Entries that differ only in LCategory or LoadType count as equal.
		/// </summary>
		public bool Equals(T_LoadEntry l)
		{
			if (l.LoadNameRESX != this.LoadNameRESX)
			{
				return false;
			}

			if (l.LType != this.LType)
			{
				return false;
			}

			if (l.Coeff != this.Coeff)
			{
				return false;
			}

			return true;
		}
	}
}
