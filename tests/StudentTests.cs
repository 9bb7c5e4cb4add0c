/*
 * Exercises the student API in memory: each request builds a fresh HttpConfiguration with the
 * app's Web API routes and sends it through an HttpServer with no network involved. The tests then
 * check the listed ids, one student's name and its XML media type, and the OK-with-null reply for
 * an unknown id.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Xunit;

namespace Web_API_ActionResult.Tests
{
    public class StudentTests
    {
        // The routes come from WebApiConfig.Register, as Global.Application_Start sets them up.
        static HttpResponseMessage Get(string path, string accept = "*/*")
        {
            HttpConfiguration config = new HttpConfiguration();
            WebApiConfig.Register(config);
            HttpClient client = new HttpClient(new HttpServer(config));
            client.DefaultRequestHeaders.Add("Accept", accept);
            // Blocking on Result keeps the tests synchronous, and the host name is arbitrary
            // because HttpServer handles the request in process.
            return client.GetAsync("http://localhost/" + path).Result;
        }

        [Fact]
        public void ListsAllStudents()
        {
            Student[] students = Get("api/student").Content.ReadAsAsync<Student[]>().Result;
            Assert.Equal(new[] { 1, 2, 3 }, students.Select(s => s.Id));
        }

        [Fact]
        public void GetsOneStudentById()
        {
            Student student = Get("api/student/2").Content.ReadAsAsync<Student>().Result;
            Assert.Equal("Maria Stone", student.FirstName + " " + student.LastName);
            // The format follows the incoming call's Accept header.
            Assert.Equal("application/xml", Get("api/student/2", "application/xml").Content.Headers.ContentType.MediaType);
        }

        [Fact]
        public void UnknownIdAnswersOkWithNull()
        {
            HttpResponseMessage response = Get("api/student/9");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The body is the literal JSON text null, not an empty body.
            Assert.Equal("null", response.Content.ReadAsStringAsync().Result);
        }
    }
}
