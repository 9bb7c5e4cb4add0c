using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using System.Web.Http.Hosting;
using System.Web.Http.Results;
using System.Web.Http;

namespace Web_API_ActionResult.CustomActionResult
{

    public class MyCustomResultForOk : IHttpActionResult
    {

        public Student Student { get; set; }

        public HttpRequestMessage Request { get; set; }


        public MyCustomResultForOk(Student student)
        {
            Student = student;
        }

        public HttpResponseMessage MyCoustomeResponseMessage(Student student)
        {

            // The request is the incoming call's, so its headers choose the format.
            HttpRequestMessage httpRequest = Request;

            // CreateResponse needs an HttpConfiguration in the request properties to choose a
            // formatter; the incoming request carries the application's.
            HttpResponseMessage httpResponse = httpRequest.CreateResponse<Student>(HttpStatusCode.OK, student);

            return httpResponse;
        }

        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // The response is already built synchronously, so it is wrapped in a completed task
            // and the token is not consulted.
            return Task.FromResult(MyCoustomeResponseMessage(Student));
        }
    }
}
