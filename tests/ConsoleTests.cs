using System;
using System.IO;
using Xunit;

namespace seriazizatsiya.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void MainWritesCarDatAndPrintsTheCarReadBack()
        {
            string oldFolder = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "car.dat"), new string('x', 4096));
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            try
            {
                Directory.SetCurrentDirectory(folder);
                Console.SetOut(output);
                Console.SetIn(new StringReader(""));
                typeof(Car).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
                Directory.SetCurrentDirectory(oldFolder);
            }

            string printed = output.ToString();
            Assert.Contains("Speed: 180km/h", printed);
            Assert.Contains("Model: Opel 321", printed);
            Assert.Contains("Count passenger: 4", printed);
            Assert.Contains("<speed>180</speed>", File.ReadAllText(Path.Combine(folder, "car.dat")));
        }
    }
}
