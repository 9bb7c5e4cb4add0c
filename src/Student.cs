/*
 * Data shape of a student that the API returns as JSON or XML.
 */
namespace Web_API_ActionResult
{
    public class Student
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Location { get; set; }
    }
}
