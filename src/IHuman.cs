/*
 * Contract for any type with readable and writable first and last names.
 */
namespace seriazizatsiya
{
    interface IHuman
    {
        string FirstName { get; set; }
        string LastName { get; set; }
    }
}
