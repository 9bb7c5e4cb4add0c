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


        public MyCustomResultForOk(Student student)
        {
            Student = student;
        }

        public HttpResponseMessage MyCoustomeResponseMessage(Student student)
        {

            // This request is built here rather than taken from the incoming call, so it carries
            // none of that call's headers or properties.
            HttpRequestMessage httpRequest = new HttpRequestMessage()
            {
                Properties = { { HttpPropertyKeys.HttpConfigurationKey, new
                        HttpConfiguration() } }
            };

            // CreateResponse needs an HttpConfiguration in the request properties to choose a
            // formatter; this new, empty configuration supplies the default formatters.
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
