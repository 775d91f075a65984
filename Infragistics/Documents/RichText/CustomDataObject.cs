/*
 * An in-memory IDataObject that stores one value per format name in a dictionary and keeps three
 * plain-text formats in step: "System.String", "Text" and "UnicodeText". While synchronization is
 * on, setting any of these rewrites the other two. UnicodeText keeps the caller's string, and the
 * other two get its round trip through SerializationUtilities.DefaultEncoding.
 * SuspendSynchronizations lets a caller set several formats without this step.
 * ResumeSynchronizations then derives the rest from whichever text format is present, preferring
 * UnicodeText, then System.String, then Text. Type-based overloads use the type's FullName as the
 * key, and the autoConvert flags are ignored.
 */
using Infragistics.Documents.RichText.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
namespace Infragistics.Documents.RichText
{
	internal class CustomDataObject : IDataObject
	{
		private readonly Dictionary<string, object> _data = new Dictionary<string, object>();
		private bool _shouldSynchronize = true;
		object IDataObject.GetData(string format, bool autoConvert)
		{
			return this.GetData(format);
		}
		bool IDataObject.GetDataPresent(string format, bool autoConvert)
		{
			return this.GetDataPresent(format);
		}
		string[] IDataObject.GetFormats(bool autoConvert)
		{
			return this.GetFormats();
		}
		void IDataObject.SetData(string format, object data, bool autoConvert)
		{
			this.SetData(format, data);
		}
		/// <summary>
		/// Encodes and decodes the string with the default encoding. If the encoding cannot
		/// represent some character, the decoded string differs from the input and wasConverted is
		/// true. A null input returns null and reports no conversion.
		/// </summary>
		private static string ConvertToTextValue(string value, out bool wasConverted)
		{
			if (value == null)
			{
				wasConverted = false;
				return null;
			}
			System.Text.Encoding defaultEncoding = SerializationUtilities.DefaultEncoding;
			byte[] bytes = defaultEncoding.GetBytes(value);
			string result = defaultEncoding.GetString(bytes, 0, bytes.Length);
			wasConverted = (value != result);
			return result;
		}
		public object GetData(string format)
		{
			object result;
			// A missing format yields null instead of throwing.
			this._data.TryGetValue(format, out result);
			return result;
		}
		public object GetData(System.Type format)
		{
			object data = this.GetData(format.FullName);
			// A stored value that is not of the requested type is treated as absent.
			if (data != null && format.IsAssignableFrom(data.GetType()))
			{
				return data;
			}
			return null;
		}
		public bool GetDataPresent(string format)
		{
			return this._data.ContainsKey(format);
		}
		public bool GetDataPresent(System.Type format)
		{
			return this.GetDataPresent(format.FullName);
		}
		public string[] GetFormats()
		{
			return this._data.Keys.ToArray<string>();
		}
		public void ResumeSynchronizations()
		{
			// Synchronization is already on, so there is nothing to catch up on.
			if (this._shouldSynchronize)
			{
				return;
			}
			this._shouldSynchronize = true;
			this.SynchronizeFormatsAfterResume();
		}
		public void SetData(object data)
		{
			// Uses the runtime type's FullName as the format, so a null value cannot be passed
			// here.
			this.SetData(data.GetType(), data);
		}
		public void SetData(System.Type format, object data)
		{
			this.SetData(format.FullName, data);
		}
		public void SetData(string format, object data)
		{
			this._data[format] = data;
			if (this._shouldSynchronize)
			{
				string text;
				// Only the three text formats trigger synchronization. Every other format is
				// stored as-is.
				if ((text = format) != null && !(text == "System.String") && !(text == "Text") && !(text == "UnicodeText"))
				{
					return;
				}
				// A value that is not a string becomes null here, so the other text formats are
				// overwritten with null.
				this.SynchronizeStringFormats(data as string, format);
			}
		}
		public void SuspendSynchronizations()
		{
			this._shouldSynchronize = false;
		}
		private void SynchronizeFormatsAfterResume()
		{
			if (this._data.ContainsKey("UnicodeText"))
			{
				string value = this._data["UnicodeText"] as string;
				bool flag;
				string value2 = CustomDataObject.ConvertToTextValue(value, out flag);
				this._data["System.String"] = value2;
				this._data["Text"] = value2;
				return;
			}
			if (this._data.ContainsKey("System.String"))
			{
				string value3 = this._data["System.String"] as string;
				bool flag2;
				string value4 = CustomDataObject.ConvertToTextValue(value3, out flag2);
				// UnicodeText gets the original string. System.String is rewritten only when the
				// round trip changed it, since otherwise it already equals the converted text.
				this._data["UnicodeText"] = value3;
				if (flag2)
				{
					this._data["System.String"] = value4;
				}
				this._data["Text"] = value4;
				return;
			}
			if (this._data.ContainsKey("Text"))
			{
				string value5 = this._data["Text"] as string;
				bool flag3;
				string value6 = CustomDataObject.ConvertToTextValue(value5, out flag3);
				this._data["UnicodeText"] = value5;
				this._data["System.String"] = value6;
				if (flag3)
				{
					this._data["Text"] = value6;
				}
			}
		}
		private void SynchronizeStringFormats(string value, string appliedFormat)
		{
			bool flag;
			string value2 = CustomDataObject.ConvertToTextValue(value, out flag);
			// The format just set keeps the caller's value unless conversion changed it, and
			// UnicodeText always keeps the unconverted value. For example, setting "Text" to a
			// string the encoding can't hold stores the converted text in both System.String and
			// Text, and the original in UnicodeText.
			if (appliedFormat != "System.String" || flag)
			{
				this._data["System.String"] = value2;
			}
			if (appliedFormat != "Text" || flag)
			{
				this._data["Text"] = value2;
			}
			if (appliedFormat != "UnicodeText")
			{
				this._data["UnicodeText"] = value;
			}
		}
	}
}
