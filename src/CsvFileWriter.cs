/*
 * A StreamWriter that writes each CsvRow as its comma-separated text followed by a line
 * terminator.
 */
using System.IO;

namespace MCUMotorStudio
{
    public class CsvFileWriter : StreamWriter
    {
        public CsvFileWriter(Stream stream) : base(stream) { }

        public CsvFileWriter(string filename) : base(filename) { }

        public void WriteRow(CsvRow row)
        {
            WriteLine(row.LineText);
        }
    }

}
