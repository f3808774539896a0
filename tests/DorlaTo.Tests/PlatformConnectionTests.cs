using System.Collections;
using DorlaTo.Model.Author;
using DorlaTo.Platform.Core.App;
using RestSharp;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class PlatformConnectionTests {
        readonly PlatformFixture _platform;

        public PlatformConnectionTests(PlatformFixture platform) {
            _platform = platform;
        }

        [Fact]
        public void TypedAnswerIsReadThroughTheRealWebClient() {
            WebClient client = new WebClient(MyApp.HostUri.OriginalString);
            WebRequest request = WebRequest.Create("auth_getRolesByUserID", "appRequest", Method.POST);
            request.AddWebParam("userid", "teacher1");
            WebResponse<Role[]> response = client.Execute<Role[]>(request);
            Assert.True(response.AccessSccuessed);
            Assert.Equal("Manager", response.Entity[0].roleName);
        }

        [Fact]
        public void PlatformErrorCodeAndBodyFieldsAreRead() {
            WebClient client = new WebClient(MyApp.HostUri.OriginalString);
            WebRequest wrong = WebRequest.Create("auth_login", "appRequest", Method.POST);
            wrong.AddWebParam("symbol", "teacher1");
            wrong.AddWebParam("pwd", "wrong");
            WebResponse<Hashtable> refused = client.Execute<Hashtable>(wrong);
            Assert.False(refused.AccessSccuessed);
            Assert.Equal("2", refused.PlatformError);

            WebRequest right = WebRequest.Create("auth_login", "appRequest", Method.POST);
            right.AddWebParam("symbol", "teacher1");
            right.AddWebParam("pwd", "pass123");
            Assert.Equal("u1001", client.Execute<Hashtable>(right).GetPropertieFromBody<string>("user_id"));
        }

        [Fact]
        public void UnreachableHostGivesAnErrorStatus() {
            WebClient client = new WebClient("http://127.0.0.1:1/");
            WebResponse<Hashtable> response = client.Execute<Hashtable>(WebRequest.Create("auth_heart", "appRequest", Method.POST));
            Assert.Equal(ResponseStatus.Error, response.ResponseStatus);
            Assert.False(response.AccessSccuessed);
        }
    }
}
