namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Microsoft.Rest.Serialization;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// The client of the fenlaNex Web API v3. Every operation goes through SendAsync below, which
    /// builds the request from its entry in <see cref="Routes"/>.
    /// </summary>
    public partial class FenlaNexAPIv3 : ServiceClient<FenlaNexAPIv3>, IFenlaNexAPIv3
    {
        /// <summary>
        /// The environment variable that holds the base URI of the service.
        /// </summary>
        public const string BaseUriVariable = "FENLANEX_API_URL";

        /// <summary>
        /// The base URI used when the environment variable is not set.
        /// </summary>
        public const string DefaultBaseUri = "http://127.0.0.1:5080/";

        /// <summary>
        /// The base URI of the service.
        /// </summary>
        public System.Uri BaseUri { get; set; }

        /// <summary>
        /// Gets or sets json serialization settings.
        /// </summary>
        public JsonSerializerSettings SerializationSettings { get; private set; }

        /// <summary>
        /// Gets or sets json deserialization settings.
        /// </summary>
        public JsonSerializerSettings DeserializationSettings { get; private set; }

        /// <summary>
        /// Subscription credentials which uniquely identify client subscription.
        /// </summary>
        public ServiceClientCredentials Credentials { get; private set; }

        /// <summary>
        /// Gets the IRequest.
        /// </summary>
        public virtual IRequest Request { get; private set; }

        /// <summary>
        /// Gets the IDoctor.
        /// </summary>
        public virtual IDoctor Doctor { get; private set; }

        /// <summary>
        /// Gets the IOrder.
        /// </summary>
        public virtual IOrder Order { get; private set; }

        /// <summary>
        /// Gets the IAuthentication.
        /// </summary>
        public virtual IAuthentication Authentication { get; private set; }

        /// <summary>
        /// Gets the IResult.
        /// </summary>
        public virtual IResult Result { get; private set; }

        /// <summary>
        /// Gets the IDocument.
        /// </summary>
        public virtual IDocument Document { get; private set; }

        /// <summary>
        /// Gets the ISender.
        /// </summary>
        public virtual ISender Sender { get; private set; }

        /// <summary>
        /// Gets the IFaq.
        /// </summary>
        public virtual IFaq Faq { get; private set; }

        /// <summary>
        /// Gets the IFeedback.
        /// </summary>
        public virtual IFeedback Feedback { get; private set; }

        /// <summary>
        /// Gets the IDevice.
        /// </summary>
        public virtual IDevice Device { get; private set; }

        /// <summary>
        /// Gets the IHeartbeat.
        /// </summary>
        public virtual IHeartbeat Heartbeat { get; private set; }

        /// <summary>
        /// Gets the IMandant.
        /// </summary>
        public virtual IMandant Mandant { get; private set; }

        /// <summary>
        /// Gets the ILaboratory.
        /// </summary>
        public virtual ILaboratory Laboratory { get; private set; }

        /// <summary>
        /// Gets the ICustomer.
        /// </summary>
        public virtual ICustomer Customer { get; private set; }

        /// <summary>
        /// Gets the IMobileApp.
        /// </summary>
        public virtual IMobileApp MobileApp { get; private set; }

        /// <summary>
        /// Gets the INews.
        /// </summary>
        public virtual INews News { get; private set; }

        /// <summary>
        /// Gets the IPatient.
        /// </summary>
        public virtual IPatient Patient { get; private set; }

        /// <summary>
        /// Gets the IPatientUser.
        /// </summary>
        public virtual IPatientUser PatientUser { get; private set; }

        /// <summary>
        /// Gets the IScreening.
        /// </summary>
        public virtual IScreening Screening { get; private set; }

        /// <summary>
        /// Gets the IAnimal.
        /// </summary>
        public virtual IAnimal Animal { get; private set; }

        /// <summary>
        /// Gets the IVeterinaryOrder.
        /// </summary>
        public virtual IVeterinaryOrder VeterinaryOrder { get; private set; }

        /// <summary>
        /// Initializes a new instance of the FenlaNexAPIv3 class.
        /// </summary>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        protected FenlaNexAPIv3(params DelegatingHandler[] handlers) : base(handlers)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the FenlaNexAPIv3 class.
        /// </summary>
        /// <param name='credentials'>
        /// Required. Subscription credentials which uniquely identify client subscription.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public FenlaNexAPIv3(ServiceClientCredentials credentials, params DelegatingHandler[] handlers) : this(handlers)
        {
            if (credentials == null)
            {
                throw new System.ArgumentNullException("credentials");
            }
            Credentials = credentials;
            if (Credentials != null)
            {
                Credentials.InitializeServiceClient(this);
            }
        }

        /// <summary>
        /// An optional partial-method to perform custom initialization.
        /// </summary>
        partial void CustomInitialize();

        /// <summary>
        /// Initializes client properties.
        /// </summary>
        private void Initialize()
        {
            Request = new Request(this);
            Doctor = new Doctor(this);
            Order = new Order(this);
            Authentication = new Authentication(this);
            Result = new Result(this);
            Document = new Document(this);
            Sender = new Sender(this);
            Faq = new Faq(this);
            Feedback = new Feedback(this);
            Device = new Device(this);
            Heartbeat = new Heartbeat(this);
            Mandant = new Mandant(this);
            Laboratory = new Laboratory(this);
            Customer = new Customer(this);
            MobileApp = new MobileApp(this);
            News = new News(this);
            Patient = new Patient(this);
            PatientUser = new PatientUser(this);
            Screening = new Screening(this);
            Animal = new Animal(this);
            VeterinaryOrder = new VeterinaryOrder(this);
            // The app creates the client with credentials only, so the service address comes
            // from the environment here.
            var baseUri = System.Environment.GetEnvironmentVariable(BaseUriVariable);
            BaseUri = new System.Uri(string.IsNullOrWhiteSpace(baseUri) ? DefaultBaseUri : baseUri);
            SerializationSettings = new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize,
                ContractResolver = new ReadOnlyJsonContractResolver(),
                Converters = new List<JsonConverter>
                    {
                        new Iso8601TimeSpanConverter(),
                        new Newtonsoft.Json.Converters.StringEnumConverter()
                    }
            };
            DeserializationSettings = new JsonSerializerSettings
            {
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize,
                ContractResolver = new ReadOnlyJsonContractResolver(),
                Converters = new List<JsonConverter>
                    {
                        new Iso8601TimeSpanConverter(),
                        new Newtonsoft.Json.Converters.StringEnumConverter()
                    }
            };
            CustomInitialize();
        }

        /// <summary>
        /// Sends an operation that answers with no body: 200 or 204 is success.
        /// </summary>
        internal async Task<HttpOperationResponse> SendAsync(Route route, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            var _result = new HttpOperationResponse();
            await SendAsync(_result, route, body, customHeaders, query, true, cancellationToken).ConfigureAwait(false);
            return _result;
        }

        /// <summary>
        /// Sends an operation that answers 200 with a body: JSON, or the raw content for
        /// <see cref="System.IO.Stream"/> and byte[].
        /// </summary>
        internal async Task<HttpOperationResponse<T>> SendAsync<T>(Route route, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            var _result = new HttpOperationResponse<T>();
            await SendAsync(_result, route, body, customHeaders, query, false, cancellationToken).ConfigureAwait(false);
            var _content = _result.Response.Content;
            // Deserialize Response
            if (typeof(T) == typeof(System.IO.Stream))
            {
                // The caller owns the stream, so the response stays open.
                _result.Body = (T)(object)await _content.ReadAsStreamAsync().ConfigureAwait(false);
            }
            else if (typeof(T) == typeof(byte[]))
            {
                _result.Body = (T)(object)await _content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }
            else
            {
                string _responseContent = await _content.ReadAsStringAsync().ConfigureAwait(false);
                try
                {
                    _result.Body = SafeJsonConvert.DeserializeObject<T>(_responseContent, DeserializationSettings);
                }
                catch (JsonException ex)
                {
                    _result.Request.Dispose();
                    _result.Response.Dispose();
                    throw new SerializationException("Unable to deserialize the response.", _responseContent, ex);
                }
            }
            return _result;
        }

        private async Task SendAsync(HttpOperationResponse result, Route route, object body, Dictionary<string, List<string>> customHeaders, (string Name, object Value)[] query, bool noContentAllowed, CancellationToken cancellationToken)
        {
            // Construct URL
            var _baseUrl = BaseUri.AbsoluteUri;
            var _url = new System.Uri(new System.Uri(_baseUrl + (_baseUrl.EndsWith("/") ? "" : "/")), route.Path).ToString();
            List<string> _queryParameters = new List<string>();
            foreach (var parameter in query)
            {
                AddQueryParameter(_queryParameters, parameter.Name, parameter.Value);
            }
            if (_queryParameters.Count > 0)
            {
                _url += "?" + string.Join("&", _queryParameters);
            }
            // Create HTTP transport objects
            var _httpRequest = new HttpRequestMessage();
            HttpResponseMessage _httpResponse = null;
            _httpRequest.Method = new HttpMethod(route.Method);
            _httpRequest.RequestUri = new System.Uri(_url);
            // Set Headers
            if (customHeaders != null)
            {
                foreach (var _header in customHeaders)
                {
                    if (_httpRequest.Headers.Contains(_header.Key))
                    {
                        _httpRequest.Headers.Remove(_header.Key);
                    }
                    _httpRequest.Headers.TryAddWithoutValidation(_header.Key, _header.Value);
                }
            }
            // Serialize Request
            string _requestContent = null;
            if (body != null)
            {
                _requestContent = SafeJsonConvert.SerializeObject(body, SerializationSettings);
                _httpRequest.Content = new StringContent(_requestContent, System.Text.Encoding.UTF8);
                _httpRequest.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json; charset=utf-8");
            }
            // Set Credentials
            if (Credentials != null)
            {
                cancellationToken.ThrowIfCancellationRequested();
                await Credentials.ProcessHttpRequestAsync(_httpRequest, cancellationToken).ConfigureAwait(false);
            }
            // Send Request
            cancellationToken.ThrowIfCancellationRequested();
            _httpResponse = await HttpClient.SendAsync(_httpRequest, cancellationToken).ConfigureAwait(false);
            HttpStatusCode _statusCode = _httpResponse.StatusCode;
            cancellationToken.ThrowIfCancellationRequested();
            if ((int)_statusCode != 200 && !(noContentAllowed && (int)_statusCode == 204))
            {
                var ex = new HttpOperationException(string.Format("Operation returned an invalid status code '{0}'", _statusCode));
                string _responseContent;
                if (_httpResponse.Content != null)
                {
                    _responseContent = await _httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
                else
                {
                    _responseContent = string.Empty;
                }
                try
                {
                    ex.Body = SafeJsonConvert.DeserializeObject<object>(_responseContent, DeserializationSettings);
                }
                catch (JsonException)
                {
                    // Ignore the exception
                }
                ex.Request = new HttpRequestMessageWrapper(_httpRequest, _requestContent);
                ex.Response = new HttpResponseMessageWrapper(_httpResponse, _responseContent);
                _httpRequest.Dispose();
                if (_httpResponse != null)
                {
                    _httpResponse.Dispose();
                }
                throw ex;
            }
            result.Request = _httpRequest;
            result.Response = _httpResponse;
        }

        /// <summary>
        /// Null is left out, a list gives one key per item, and a single value is written as
        /// routes.md says (DateTime without zone, bools in lower case, enums by name).
        /// </summary>
        private static void AddQueryParameter(List<string> queryParameters, string name, object value)
        {
            if (value == null)
            {
                return;
            }
            if (value is IEnumerable items && !(value is string))
            {
                foreach (var item in items)
                {
                    AddQueryParameter(queryParameters, name, item);
                }
                return;
            }
            string text;
            switch (value)
            {
                case System.DateTime dateTime:
                    text = dateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    break;
                case bool flag:
                    text = flag ? "true" : "false";
                    break;
                case System.IFormattable formattable:
                    text = formattable.ToString(null, CultureInfo.InvariantCulture);
                    break;
                default:
                    text = value.ToString();
                    break;
            }
            queryParameters.Add(string.Format("{0}={1}", name, System.Uri.EscapeDataString(text)));
        }
    }
}
