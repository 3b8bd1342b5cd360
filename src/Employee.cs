/*
 * Person type whose class attribute makes HumanPrinter print both names in upper case, e.g. "Ivan"
 * as "IVAN".
 */
namespace seriazizatsiya
{
    [TextTransformAtribute(isUpperCase = true)]
    class Employee : IHuman
    {
        private string firstName;
        private string lastName;

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
    }
}
