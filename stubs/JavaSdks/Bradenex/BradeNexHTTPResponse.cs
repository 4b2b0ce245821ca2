// Stand-in for the Java side of the payment SDK's com.bradenex.androidapi.http.BradeNexHTTPResponse:
// the status code, body and error text of a call to the billing service.
using Java.Interop;

namespace JavaSdks.Bradenex
{
    [JavaClass("com/bradenex/androidapi/http/BradeNexHTTPResponse")]
    public class BradeNexHTTPResponse
    {
        public BradeNexHTTPResponse(int responseCode, string errorResponseString)
        {
            ResponseCode = responseCode;
            ErrorResponseString = errorResponseString;
        }

        public int ResponseCode { get; }
        public string ErrorResponseString { get; }
        public string ResponseString { get; set; } = "";

        public int getResponseCode() => ResponseCode;
        public string getErrorResponseString() => ErrorResponseString;
        public string getResponseString() => ResponseString;
    }
}
