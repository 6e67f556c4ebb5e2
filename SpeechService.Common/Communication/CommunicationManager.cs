/*
 * Runs each settings request to the configuration service on a thread-pool task and reports the
 * outcome through one of two callbacks. The public methods only choose a relative path and a
 * payload. Send captures the caller's SynchronizationContext and runs Request; on any exception it
 * logs it and turns it into a SpeechServiceErrorResponse with ToErrorResponse. Request reads
 * ServiceAddress, UserName and Password when it runs, so changing them affects later calls,
 * including queued ones that have not started.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SpeechService.Common.Communication.Responses;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Validation;

namespace SpeechService.Common.Communication
{
    /// <summary>
    /// The client of the configuration service. Each call posts its settings as JSON to the service's address (the
    /// program's setting SpeechServiceAddress) and answers through its success or its error callback, in the caller's
    /// synchronization context (the UI thread) where it has one. With the settings SpeechServiceUserName and
    /// SpeechServicePassword the requests carry those credentials; the service answers 401 to wrong ones.
    /// </summary>
    public class CommunicationManager
    {
        public const string ServiceAddressSettingName = "SpeechServiceAddress";
        public const string UserNameSettingName = "SpeechServiceUserName";
        public const string PasswordSettingName = "SpeechServicePassword";

        /// <summary>
        /// A missing appSettings key yields null. A null ServiceAddress only shows up at request
        /// time: new Uri throws there, and the error callback gets UNEXPECTED_ERROR.
        /// </summary>
        public CommunicationManager()
            : this(ConfigurationManager.AppSettings[ServiceAddressSettingName], ConfigurationManager.AppSettings[UserNameSettingName], ConfigurationManager.AppSettings[PasswordSettingName])
        {
        }

        public CommunicationManager(string serviceAddress, string userName = null, string password = null)
        {
            ServiceAddress = serviceAddress;
            UserName = userName;
            Password = password;
        }

        public string ServiceAddress { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public void GetConfiguration(Action<SpeechServiceConfiguration> success, Action<SpeechServiceErrorResponse> error)
        {
            // The null payload is what makes Request use GET; a null settings argument to any
            // method below would likewise turn its request into a GET.
            Send("configuration", null, success, error);
        }

        public void SaveServiceSettings(ServiceSettings settings, Action<ServiceSettings> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("service/save", settings, success, error);
        }

        public void SaveDatabaseSettings(DatabaseConnectionSettings settings, Action<DatabaseConnectionSettings> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("database/save", settings, success, error);
        }

        public void TestDatabaseSettings(DatabaseConnectionSettings settings, Action<ValidationResult> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("database/test", settings, success, error);
        }

        public void SaveSMTPServerSettings(SMTPServerSettings settings, Action<SMTPServerSettings> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("smtp/save", settings, success, error);
        }

        public void TestSMTPServerSettings(SMTPServerSettings settings, Action<ValidationResult> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("smtp/test", settings, success, error);
        }

        public void AddNewAdminEmail(AdminEmailRecipient recipient, Action<AdminEmailRecipient> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("adminemail/add", recipient, success, error);
        }

        public void ConnectSpeechLiveAccount(SpeechLiveAccount account, Action<SpeechLiveAccount> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("speechlive/connect", account, success, error);
        }

        /// <summary>
        /// The success callback gets an empty object.
        /// </summary>
        public void DisconnectSpeechLiveAccount(SpeechLiveAccount account, Action<object> success, Action<SpeechServiceErrorResponse> error)
        {
            Send("speechlive/disconnect", account, success, error);
        }

        private void Send<TResponse>(string path, object payload, Action<TResponse> success, Action<SpeechServiceErrorResponse> error)
        {
            // Captured here, on the calling thread, because the thread-pool thread inside Task.Run
            // normally has no context of its own.
            var context = SynchronizationContext.Current;
            Task.Run(() =>
            {
                // The callback is chosen inside the try but invoked after it, so an exception
                // thrown by success or error itself is not reported as a request failure.
                Action answer;
                try
                {
                    TResponse response = Request<TResponse>(path, payload);
                    answer = () => success(response);
                }
                catch (Exception exception)
                {
                    Zentevik.GALNENIA.SpeechExec.Trace.LogError(exception);
                    SpeechServiceErrorResponse errorResponse = ToErrorResponse(exception);
                    answer = () => error(errorResponse);
                }

                // Post queues the callback on the captured context, for example the UI dispatcher,
                // without waiting for it; with no context, as in a console or test, the callback
                // runs on the pool thread.
                if (context != null)
                    context.Post(state => answer(), null);
                else
                    answer();
            });
        }

        private TResponse Request<TResponse>(string path, object payload)
        {
            // Resolves path by URI rules: a base ending in /svc/ gives .../svc/configuration, but
            // one ending in /svc gives .../configuration, because a last segment without a
            // trailing slash is replaced.
            var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(ServiceAddress), path));
            request.ContentType = "application/json; charset=utf-8";
            // The header is base64 of the UTF-8 text user:password; a null Password concatenates
            // as empty, so user u sends the encoding of u: alone.
            if (!string.IsNullOrEmpty(UserName))
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
            else
                request.UseDefaultCredentials = true;

            if (payload == null)
            {
                request.Method = "GET";
            }
            else
            {
                // Method must be set before GetRequestStream, because HttpWebRequest rejects
                // property changes once the request has started.
                request.Method = "POST";
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(payload));
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }

            string json;
            // GetResponse throws WebException for non-success status codes, so only successful
            // replies reach the parsing below; error bodies are read in ToErrorResponse.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                json = reader.ReadToEnd();

            if (string.IsNullOrWhiteSpace(json))
                throw new ServiceAnswerException(SpeechServiceCommonConfigurationErrorCodes.RESPONSE_PAYLOAD_IS_NULL);
            try
            {
                return JsonConvert.DeserializeObject<TResponse>(json);
            }
            catch (JsonException exception)
            {
                throw new ServiceAnswerException(SpeechServiceCommonConfigurationErrorCodes.RESPONSE_PAYLOAD_DESERIALIZE_FAILED, exception);
            }
        }

        /// <summary>
        /// Sorts failures into three kinds: a reply that arrived but was unusable, a failure before
        /// any HTTP reply, and an HTTP error reply whose body may carry the service's own details.
        /// </summary>
        private static SpeechServiceErrorResponse ToErrorResponse(Exception exception)
        {
            var answerException = exception as ServiceAnswerException;
            if (answerException != null)
                return new SpeechServiceErrorResponse { ErrorCode = (int)HttpStatusCode.OK, ConfigurationErrorCode = answerException.ErrorCode, ErrorMessage = exception.Message };

            var webException = exception as WebException;
            var response = webException?.Response as HttpWebResponse;
            if (webException == null)
                return new SpeechServiceErrorResponse { ConfigurationErrorCode = SpeechServiceCommonConfigurationErrorCodes.UNEXPECTED_ERROR, ErrorMessage = exception.Message };
            // A WebException without a response means no HTTP reply came back, as with a refused
            // connection or a timeout.
            if (response == null)
                return new SpeechServiceErrorResponse { ConfigurationErrorCode = SpeechServiceCommonConfigurationErrorCodes.RESPONSE_IS_NULL, ErrorMessage = exception.Message };

            SpeechServiceErrorResponse errorResponse = null;
            try
            {
                // An empty error body deserializes to null, and malformed text throws
                // JsonException; either way errorResponse stays null and the fallback below
                // applies.
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    errorResponse = JsonConvert.DeserializeObject<SpeechServiceErrorResponse>(reader.ReadToEnd());
            }
            catch (JsonException)
            {
            }
            errorResponse = errorResponse ?? new SpeechServiceErrorResponse { ConfigurationErrorCode = SpeechServiceCommonConfigurationErrorCodes.UNKNOWN_ERROR, ErrorMessage = exception.Message };
            // The HTTP status always overrides any ErrorCode in the body, so a 401 reply gives
            // 401. A body without ConfigurationErrorCode keeps the enum default, UNKNOWN_ERROR.
            errorResponse.ErrorCode = (int)response.StatusCode;
            return errorResponse;
        }

        /// <summary>
        /// The service answered, but not with what was asked for.
        /// </summary>
        private class ServiceAnswerException : Exception
        {
            public ServiceAnswerException(SpeechServiceCommonConfigurationErrorCodes errorCode, Exception innerException = null)
                : base(errorCode.ToString(), innerException)
            {
                ErrorCode = errorCode;
            }

            public SpeechServiceCommonConfigurationErrorCodes ErrorCode { get; private set; }
        }
    }
}
