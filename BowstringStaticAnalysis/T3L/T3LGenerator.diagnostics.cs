/*
 * Wraps a T3LGenerator's binary output so that, while diagnostics are enabled, every value passed
 * to an overridden Write overload is also written as a text line to a companion file. The
 * generator subclass overrides InitializeWriter to open both files and return a
 * DiagnosticBinaryWriter, and CloseWriter to close the text writer before the base closes the
 * binary one. IsDiagnosticsEnabled is copied into the writer only when the writer is created, so
 * it must be set before InitializeWriter runs. Each override logs first and then calls the base
 * write, so both files receive values in the same order.
 */
using BuildingApp;
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Security;
using System.Xml.Serialization;

namespace BowstringStaticAnalysis.T3L
{
    public class T3LGeneratorDiagnostics : T3LGenerator
    {
        /// <summary>
        /// Holds the writer created by InitializeWriter so that CloseWriter can reach its
        /// DiagnosticsWriter; it is null until then.
        /// </summary>
        DiagnosticBinaryWriter w = null;
        public bool IsDiagnosticsEnabled = false;

        /// <summary>
        /// Passes the construction on, as the base reads its data set from it.
        /// </summary>
        public T3LGeneratorDiagnostics(IT3LConstruction construction) : base(construction) { }

        /// <summary>
        /// FileMode.Create creates or truncates both files, and the returned writer is the same
        /// object kept in w.
        /// </summary>
        protected override System.IO.BinaryWriter InitializeWriter(string path)
        {
            FileStream stream = new FileStream(path, FileMode.Create);
            w = new DiagnosticBinaryWriter(stream);
            // The companion name is the path with ".diagnostic" appended, for example out.bin
            // gives out.bin.diagnostic.
            FileStream stream2 = new FileStream(path + ".diagnostic", FileMode.Create);
            w.SetDiagnosticsOutFile(stream2);
            w.IsDiagnosticsEnabled = IsDiagnosticsEnabled;
            return w;
        }

        /// <summary>
        /// Uses the writer kept in w rather than the argument, so InitializeWriter must have run
        /// first.
        /// </summary>
        protected override void CloseWriter(BinaryWriter writer)
        {
            // Closing the StreamWriter flushes its buffered lines and also closes the companion
            // stream.
            w.DiagnosticsWriter.Close();
            base.CloseWriter(w);
        }
        
        /// <summary>
        /// Always forwards beamIndex to the base implementation, whether the flag is set or not.
        /// </summary>
        protected override void WriteDiagnosticsBeam(int beamIndex)
        {
            if (IsDiagnosticsEnabled) { 
            }
            base.WriteDiagnosticsBeam(beamIndex);
        }
    }

    /// <summary>
    /// Also writes one text line to DiagnosticsWriter for each call to an overridden Write overload
    /// while IsDiagnosticsEnabled is true.
    /// </summary>
    public class DiagnosticBinaryWriter : BinaryWriter
    {
        /// <summary>
        /// SetDiagnosticsOutFile must run before diagnostics are enabled, because each logging
        /// write dereferences this writer.
        /// </summary>
        private StreamWriter diagnosticsWriter;

        public StreamWriter DiagnosticsWriter
        {
            get { return diagnosticsWriter; }
            set { diagnosticsWriter = value; }
        }

        private bool isDiagnosticsEnabled = false;

        public bool IsDiagnosticsEnabled
        {
            get { return isDiagnosticsEnabled; }
            set { isDiagnosticsEnabled = value; }
        }
        public DiagnosticBinaryWriter(FileStream stream) 
            : base(stream) { }
        /// <summary>
        /// The StreamWriter takes over the stream, so closing DiagnosticsWriter also closes the
        /// file.
        /// </summary>
        public void SetDiagnosticsOutFile(FileStream stream) 
        { 
            DiagnosticsWriter = new StreamWriter(stream);
        }

        /// <summary>
        /// The flag is checked on every call, so switching it during writing affects only the
        /// values written after the switch.
        /// </summary>
        public override void Write(Boolean value) {
            if(isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }

        /// <summary>
        /// Byte, Int16, SByte and UInt16 values are cast to int so that the line shows the number;
        /// for example byte 65 logs "65", not a character.
        /// </summary>
        public override void Write(Byte value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine((int)value);
            base.Write(value);
        }

        public override void Write(Byte[] buffer)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(buffer);
            base.Write(buffer);
        }
        public override void Write(Byte[] buffer, Int32 index, Int32 count)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(buffer);
            base.Write(buffer, index, count);
        }
        public override void Write(Char ch)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(ch);
            base.Write(ch);
        }
        public override void Write(Char[] chars)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(chars);
            base.Write(chars);
        }
        public override void Write(Char[] chars, Int32 index, Int32 count)
        {
            // Index and count are passed to WriteLine as well, so the line holds exactly the
            // characters written in binary; for example "abcd" with index 1 and count 2 logs "bc".
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(chars, index, count);
            base.Write(chars, index, count);
        }
        public override void Write(Decimal value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        /// <summary>
        /// WriteLine formats with the writer's culture, so decimal separators in the text file can
        /// vary between machines while the binary bytes stay the same.
        /// </summary>
        public override void Write(Double value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        public override void Write(Int16 value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine((int)value);
            base.Write(value);
        }
        public override void Write(Int32 value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        public override void Write(Int64 value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        public override void Write(SByte value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine((int)value);
            base.Write(value);
        }
        public override void Write(Single value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        /// <summary>
        /// The text line holds the bare string, while base.Write puts BinaryWriter's length prefix
        /// before it in the binary stream.
        /// </summary>
        public override void Write(String value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        public override void Write(UInt16 value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine((int)value);
            base.Write(value);
        }
        public override void Write(UInt32 value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
        public override void Write(UInt64 value)
        {
            if (isDiagnosticsEnabled)
                DiagnosticsWriter.WriteLine(value);
            base.Write(value);
        }
    }
}
