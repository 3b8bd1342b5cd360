/*
 * Prints each person's names to the console, choosing their casing from the TextTransformAtribute
 * on the object's runtime class.
 */
using System;

namespace seriazizatsiya
{
    class HumanPrinter
    {
        public void Show(IHuman[] humans)
        {
            foreach(IHuman item in humans)
            {
                string firstName = item.FirstName;
                string lastName = item.LastName;

                TextTransformAtribute[] attributes = (TextTransformAtribute[])item.GetType().
                    GetCustomAttributes(typeof(TextTransformAtribute), false);

                // An object whose class lacks the attribute is skipped and nothing is printed for
                // it.
                if(attributes.Length != 0)
                {
                    // Only the first attribute found is read; isUpperCase false turns "Anna" into
                    // "anna".
                    firstName = attributes[0].isUpperCase ? firstName.ToUpper() : firstName.ToLower();
                    lastName = attributes[0].isUpperCase ? lastName.ToUpper() : lastName.ToLower();   

                    Console.WriteLine("First name: {0}\nLast name: {1}\n", firstName, lastName);
                }
            }
        }
    }
}
