/*
 * Serves a fixed in-memory list of three students through two GET actions. One action returns the
 * whole list. The other finds a student by id and wraps it in a custom result that sends it with
 * status 200.
 */
using System.Linq;
using System.Web.Http;
using System.Collections.Generic;
using Web_API_ActionResult.CustomActionResult;

namespace Web_API_ActionResult.Controllers
{
    public class StudentController : ApiController
    {
        List<Student> lstStudents = new List<Student>()
        {
            new Student(){Id=1,FirstName="Alan",LastName="Brook",Location="Hyderabad"},
            new Student(){Id=2,FirstName="Maria",LastName="Stone",Location="Banglore"},
            new Student(){Id=3,FirstName="Peter",LastName="Lake",Location="Mumbai"}
        };

        [HttpGet]
        public IEnumerable<Student> GetStudents()
        {
            return lstStudents;
        }

        [HttpGet]
        public MyCustomResultForOk GetStudent(int id)
        {
            // If no id matches, for example id 4, this is null, and the result still sends status
            // 200.
            Student Student = lstStudents.FirstOrDefault(s => s.Id.Equals(id));
            
            return new MyCustomResultForOk(Student) { Request = Request };
        }
    }
}
