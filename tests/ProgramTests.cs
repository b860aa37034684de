/*
 * Runs the Quality program end to end and compares its whole console output with expected Polish
 * text. One test writes a temporary data file and expects each line echoed as a numbered set, a
 * set count, then every set sorted ascending. The other checks the messages for no argument and
 * for a missing file.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Quality.Tests
{
    public class ProgramTests
    {
        // Runs Main through the Quality assembly's entry point, as dotnet starts it, and returns what it printed.
        private static String Run(params String[] args)
        {
            // Saved so the finally block can restore it even if Main throws; otherwise later tests
            // would keep writing into this StringWriter.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main takes one string array, so args is wrapped as Invoke's single parameter.
                Assembly.Load("Quality").EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            // Turns Windows line endings into \n so the expected strings match on any platform.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void PrintsSetsCountAndSortedSets()
        {
            String file = Path.GetTempFileName();
            // The token x makes the third line invalid, so ZESTAW 3 shows the error message in
            // both listings.
            File.WriteAllLines(file, new[] { "3 1 2", "5 -4 5 0", "7 x 1" });
            try
            {
                Assert.Equal(
                    "Pobieranie danych z pliku " + file + "\n" +
                    "ZESTAW 1:\n3 1 2 \n" +
                    "ZESTAW 2:\n5 -4 5 0 \n" +
                    "ZESTAW 3:\nWiersz zawiera błędne dane\n" +
                    "Zakończono pobieranie danych - liczba zestawów: 3\n\n" +
                    "POSORTOWANE\n" +
                    "ZESTAW 1:\n1 2 3 \n" +
                    "ZESTAW 2:\n-4 0 5 5 \n" +
                    "ZESTAW 3:\nWiersz zawiera błędne dane\n\n",
                    Run(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReportsMissingArgumentAndMissingFile()
        {
            Assert.Equal("Program oczekuje jednego parmetru - nazwy pliku z danymi\n", Run());
            // A new GUID name makes it practically certain that no such file exists.
            String file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".txt");
            Assert.Equal("Nie znaleziono pliku " + file + "\n", Run(file));
        }
    }
}
