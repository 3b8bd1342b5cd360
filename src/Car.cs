/*
 * Stores a car's speed, model and passenger count behind get/set properties and formats them as
 * three text lines; Program writes one to a file and reads it back.
 */
using System;

namespace seriazizatsiya
{
    /// <summary>
    /// The type is [Serializable] rather than a data contract, so DataContractSerializer writes its
    /// fields, private ones included.
    /// </summary>
    [Serializable]
    class Car
    {
        private int speed;
        private string model;
        private int countPassenger;

        public int Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        public int CountPassenger 
        {
            get { return countPassenger; }
            set { countPassenger = value; }
        }

        public override string ToString()
        {
            // Placeholder {3} is the line break, so each value ends its own line, e.g. speed 180
            // gives "Speed: 180km/h" and a newline.
            string info = "Speed: {0}km/h{3}" +
                          "Model: {1}{3}" +
                          "Count passenger: {2}{3}";

            return String.Format(info, Speed, Model, CountPassenger, Environment.NewLine);
        }
    }
}
