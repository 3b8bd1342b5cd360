/*
 * Person type whose class attribute makes HumanPrinter print both names in lower case, e.g.
 * "Smirnova" as "smirnova".
 */
namespace seriazizatsiya
{
    [TextTransformAtribute(isUpperCase = false)]
    class Student : IHuman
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
