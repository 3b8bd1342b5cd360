/*
 * Runs the program's entry point and HumanPrinter.Show with Console swapped for in-memory readers
 * and writers, then checks the printed text and the car.dat file. Capture redirects Console around
 * each action and restores it afterwards, and the entry-point test also moves the current folder
 * to a fresh temporary one.
 */
using System;
using System.IO;
using Xunit;

namespace seriazizatsiya.Tests
{
    /// <summary>
    /// Derives from Employee and adds nothing, so the Show test can compare a derived type against
    /// its base.
    /// </summary>
    class Manager : Employee
    {
    }

    // Every test that redirects Console or changes the current folder stays in this class,
    // since xunit runs classes in parallel.
    public class ConsoleTests
    {
        private static string Capture(Action action)
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // Gives the action empty input, so any read it makes gets end of input rather than
                // waiting on the real console.
                Console.SetIn(new StringReader(""));
                action();
            }
            finally
            {
                // Restoring in finally puts the real console back even when the action throws, so
                // later tests do not write into this buffer.
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            return output.ToString();
        }

        [Fact]
        public void MainWritesCarDatAndPrintsTheCarAndTheNames()
        {
            string oldFolder = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Fills car.dat beforehand, so the program starts with an existing file in that
            // folder.
            File.WriteAllText(Path.Combine(folder, "car.dat"), new string('x', 4096));
            string printed;
            try
            {
                Directory.SetCurrentDirectory(folder);
                // The entry point is called through reflection with an empty args array, running
                // in the temporary folder set just above.
                printed = Capture(() => typeof(Car).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            }
            finally
            {
                Directory.SetCurrentDirectory(oldFolder);
            }

            Assert.Contains("Speed: 180km/h", printed);
            Assert.Contains("Model: Opel 321", printed);
            Assert.Contains("Count passenger: 4", printed);
            Assert.Contains("<speed>180</speed>", File.ReadAllText(Path.Combine(folder, "car.dat")));
            // The expected output has the first person's names in upper case and the second's in
            // lower case.
            Assert.Contains("First name: IVAN", printed);
            Assert.Contains("Last name: PETROV", printed);
            Assert.Contains("First name: anna", printed);
            Assert.Contains("Last name: smirnova", printed);
        }

        [Fact]
        public void ShowSkipsATypeWhoseMarkerIsOnlyInherited()
        {
            string printed = Capture(() => new HumanPrinter().Show(new IHuman[]
            {
                new Manager { FirstName = "Oleg", LastName = "Sidorov" },
                new Employee { FirstName = "Ivan", LastName = "Petrov" }
            }));

            // Both spellings are checked, so Manager's name must be missing from the output in any
            // case.
            Assert.DoesNotContain("OLEG", printed);
            Assert.DoesNotContain("Oleg", printed);
            Assert.Contains("First name: IVAN", printed);
        }
    }
}
