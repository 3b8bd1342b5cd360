/*
 * Writes a Car to car.dat, reads it back from the same stream and prints it, then prints an
 * employee and a student through HumanPrinter and waits for Enter.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace seriazizatsiya
{
    class Program
    {
        static void Main(string[] args)
        {
            Car car = new Car { Speed = 180, CountPassenger = 4, Model = "Opel 321" };                     
            DataContractSerializer serializer = new DataContractSerializer(typeof(Car));

            using (FileStream fs = new FileStream("car.dat", FileMode.Create, FileAccess.ReadWrite))
            {
                serializer.WriteObject(fs, car);
                // After writing, the position sits at the end of the stream, so reading without
                // this rewind would find no data.
                fs.Seek(0, SeekOrigin.Begin);
                Car newCar = (Car)serializer.ReadObject(fs);
                Console.WriteLine(newCar);
            }
            new HumanPrinter().Show(new IHuman[] { new Employee { FirstName = "Ivan", LastName = "Petrov" },
                new Student { FirstName = "Anna", LastName = "Smirnova" } });
            Console.ReadLine();
        }
    }
}
