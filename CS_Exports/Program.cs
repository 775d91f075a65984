/*
 * Static helpers append binary data to the end of files. A record derived from WRITEABLE_REC
 * serialises itself, while primitive arrays and boxed scalars are written one value at a time
 * through BinaryWriter, which always uses little-endian order. CreateFile only makes sure the file
 * exists and never truncates it, so each write lands after whatever earlier calls, or earlier
 * runs, left there. Every public writer opens the file, seeks to its end and closes it within the
 * call, and swallows any exception, so the caller gets no signal of a failed write.
 * StringToCharArray builds the fixed-width text fields these writers store.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using CS_Exports.Structures;
using CS_Exports.Source_Files;
using CS_Exports.Writing_Files;

namespace CS_Exports
{ 
    public static class Tools
    {

        // From a string, get an array of Chars that represents it. Used for Lines of Convoy
        public static char[] StringToCharArray(string str, int length)
        {
            // The new array is zero-filled, so a shorter string is padded with '\0' and a longer
            // one is cut. For example "N12" with length 8 gives 'N','1','2' followed by five '\0'.
            // A null str throws on str.Length, and a negative length throws at allocation.
            var arr = new char[length];
            int maxLength = Math.Min(str.Length, length);
            for (int i = 0; i < maxLength; i++)
                arr[i] = str[i];
            return arr;
        }

        public static void CreateFile(string path)
        {
            // An empty file is created only when none exists, and the handle is closed at once so
            // the writers below can reopen it. An existing file keeps its content.
            if (!File.Exists(path))
                File.Create(path).Close();
        }

        /// <summary>
        /// Appends to the end of the file; FileMode.OpenOrCreate creates the file when it is
        /// missing.
        /// </summary>
        public static void WriteObjectToFile(Object obj, string path)
        {
            try
            {
                using (FileStream stream = File.Open(path, FileMode.OpenOrCreate))
                {
                    // Seeking to the end turns every call into an append, so records pile up in
                    // call order.
                    stream.Seek(0, SeekOrigin.End);
                    using (BinaryWriter bw = new BinaryWriter(stream))
                    {
                        // Only subclasses of WRITEABLE_REC write their own layout; any other
                        // object becomes a single 4-byte int 0. A null obj throws here after the
                        // file has already been opened or created, and the catch below discards
                        // the exception.
                        if (obj.GetType().IsSubclassOf(typeof(WRITEABLE_REC)))
                        {
                            WRITEABLE_REC res = (WRITEABLE_REC)obj;
                            res.Write(bw);
                        }
                        else
                            bw.Write(0);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Serialises one property of obj by its declared type. Arrays of float, char, uint, int or
        /// short are written item by item with no length prefix, and arrays of any other element
        /// type write nothing. A scalar type that is not matched falls back to an unboxing cast to
        /// float, which throws for any boxed value that is not a float. There is no catch here, so
        /// errors reach the caller.
        /// </summary>
        private static void WriteValue(PropertyInfo property, Object obj, BinaryWriter bw)
        {
            if (property.PropertyType.IsArray)
            {
                Array arr = (Array)property.GetValue(obj,null);
                Type arrType = arr.GetType();
                if (arrType == typeof(float[]) || arrType == typeof(float[]))
                {
                    float[] floatArr = (float[])arr;
                    foreach (var item in floatArr)
                        bw.Write(item);
                }
                else if (arrType == typeof(char[]))
                {
                    char[] charArr = (char[])arr;
                    foreach (var item in charArr)
                        bw.Write(item);
                }
                else if (arrType == typeof(uint[]))
                {
                    uint[] uintArr = (uint[])arr;
                    foreach (var item in uintArr)
                        bw.Write(item);
                }
                else if (arrType == typeof(int[]))
                {
                    int[] intArr = (int[])arr;
                    foreach (var item in intArr)
                        bw.Write(item);
                }
                else if (arrType == typeof(short[]))
                {
                    short[] shortArr = (short[])arr;
                    foreach (var item in shortArr)
                        bw.Write(item);
                }
                else
                {
                }
            }
            else if (property.PropertyType == typeof(float) || property.PropertyType == typeof(float) || property.PropertyType == Type.GetType("float") || property.PropertyType == Type.GetType("Single"))
            {
                float item = (float)property.GetValue(obj, null);
                bw.Write(item);
            }
            else if (property.PropertyType == typeof(char))
            {
                char item = (char)property.GetValue(obj, null);
                bw.Write(item);
            }
            else if (property.PropertyType == typeof(uint))
            {
                uint item = (uint)property.GetValue(obj, null);
                bw.Write(item);
            }
            else if (property.PropertyType == typeof(int))
            {
                int item = (int)property.GetValue(obj, null);
                bw.Write(item);
            }
            else if (property.PropertyType == typeof(short) || property.PropertyType == typeof(short))
            {
                short item = (short)property.GetValue(obj, null);
                bw.Write(item);
            }
            else
            {
                float item = (float)property.GetValue(obj, null);
                bw.Write(item);
            }
        }

        /// <summary>
        /// Like WriteObjectToFile this opens with OpenOrCreate, so it also works on a file that
        /// does not exist yet.
        /// </summary>
        public static void WriteArrayToFile(Array arr, string path)
        {
            try
            {
                using (FileStream stream = File.Open(path, FileMode.OpenOrCreate))
                {
                    stream.Seek(0, SeekOrigin.End);
                    using (BinaryWriter bw = new BinaryWriter(stream))
                    {
                        // Dispatch is on the exact runtime array type, so an array such as byte[]
                        // or double[] is skipped and nothing is appended. No element count is
                        // written, so a reader must know the length beforehand.
                        Type arrType = arr.GetType();
                        if (arrType == typeof(float[]) || arrType == typeof(float[]))
                        {
                            float[] floatArr = (float[])arr;
                            foreach (var item in floatArr)
                                bw.Write(item);
                        }
                        else if (arrType == typeof(char[]))
                        {
                            // BinaryWriter encodes each char with its encoding, UTF-8 by default.
                            // A non-ASCII char therefore takes more than one byte, and a char
                            // field's byte width depends on its content.
                            char[] charArr = (char[])arr;
                            foreach (var item in charArr)
                                bw.Write(item);
                        }
                        else if (arrType == typeof(uint[]))
                        {
                            uint[] uintArr = (uint[])arr;
                            foreach (var item in uintArr)
                                bw.Write(item);
                        }
                        else if (arrType == typeof(int[]))
                        {
                            int[] intArr = (int[])arr;
                            foreach (var item in intArr)
                                bw.Write(item);
                        }
                        else if (arrType == typeof(short[]))
                        {
                            short[] shortArr = (short[])arr;
                            foreach (var item in shortArr)
                                bw.Write(item);
                        }
                        else
                        {
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A boxed value must match its exact type here; a boxed long or double falls through and
        /// is converted to float.
        /// </summary>
        public static void WriteValueToFile(object obj, string path)
        {
            try
            {
                using (FileStream stream = File.Open(path, FileMode.OpenOrCreate))
                {
                    stream.Seek(0, SeekOrigin.End);
                    using (BinaryWriter bw = new BinaryWriter(stream))
                    {
                        // The byte count follows the boxed type: 2 for short, 4 for int, uint or
                        // float, 1 for byte, and chars as encoded. Any other type goes through
                        // Convert.ToSingle and takes 4 bytes. A value that cannot be converted
                        // throws, and the catch discards it.
                        if (obj.GetType() == typeof(float) || obj.GetType() == typeof(float) || obj.GetType() == Type.GetType("float") || obj.GetType() == Type.GetType("Single"))
                        {
                            float item = (float)obj;
                            bw.Write(item);
                        }
                        else if (obj.GetType() == typeof(char))
                        {
                            char item = (char)obj;
                            bw.Write(item);
                        }
                        else if (obj.GetType() == typeof(uint))
                        {
                            uint item = (uint)obj;
                            bw.Write(item);
                        }
                        else if (obj.GetType() == typeof(int))
                        {
                            int item = (int)obj;
                            bw.Write(item);
                        }
                        else if (obj.GetType() == typeof(short) || obj.GetType() == typeof(short))
                        {
                            short item = (short)obj;
                            bw.Write(item);
                        }
                        else if (obj is byte)  
                        {
                            byte item = (byte)obj;
                            bw.Write(item);
                        }
                        else
                        {
                            float item = Convert.ToSingle(obj);
                            bw.Write(item);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

    }

}
