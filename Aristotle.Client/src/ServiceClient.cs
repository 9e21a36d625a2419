using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Reflection;
using System.Linq.Expressions;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Threading;

namespace Aristotle.Client
{
    internal static class Extensions
    {
        /// <summary>
        /// Converts an object into its JSON-encoded equivalent.
        /// </summary>
        public static string ToJson(this object obj)
        {
            // MaxJsonLength is raised from the serializer's small default so large payloads
            // neither fail to serialize nor fail to parse.
            return new JavaScriptSerializer() { MaxJsonLength = Int32.MaxValue }.Serialize(obj);
        }

        /// <summary>
        /// Converts a JSON-encoded string into its object instance.
        /// </summary>
        public static object FromJson<T>(this string json)
        {
            return new JavaScriptSerializer() { MaxJsonLength = Int32.MaxValue }.Deserialize<T>(json);
        }

        /// <summary>
        /// Converts a JSON-encoded string into its object instance.
        /// </summary>
        public static object FromJson(this string json, Type objectType)
        {
            return new JavaScriptSerializer() { MaxJsonLength = Int32.MaxValue }.Deserialize(json, objectType);
        }

    }

    /// <summary>
    /// Defines supported content types for requests.
    /// </summary>
    public enum RequestContentType
    {
        UrlEncoded,         // This convention consumes more bandwidth and has limitations on encoded length, but supports more relaxed HTTP clients that are unable to perform POST only based requests.
        ScaffoldJson,       // Scaffold Json representation is an extremely small version of a full JSON document only containing a single type declaration for each parameter. This is the fastest but works best only when sharing libraries across client/server implementations.
        ManifoldJson,       // This convention doesn't require sharing any types between the client and server but is more restrictive with content types than the scaffold convention.
        MicrosoftJson,      // This convention is fully compatable with Microsoft's ASP Ajax web service convention.
        ApplicationJson     // This convention is virtually the same as the Scaffold convention, but differs ever so slightly for compatibility with the GSF Web Model.
    }

    /// <summary>
    /// Provides a class that can be used to communicate with a specified Aristotle service. 
    /// </summary>
    /// <remarks>
    /// <para>This class manages serializing and deserializing operations and default behaviors when communicating with the Aristotle services.</para>
    /// <para>Note that the <see cref="Url"/> field of this client instance should end with the "AristotleService.asmx" file.</para>
    /// </remarks>
    public class ServiceClient
    {
        /// <summary>
        /// Defines the Url to the Aristotle service.
        /// </summary>
        public readonly string Url;

        /// <summary>
        /// Defines the request content type to use for service communication - passed in through constructor.
        /// </summary>
        public readonly RequestContentType RequestContentType;

        /// <summary>
        /// There is one container per client instance. Session cookies are kept between calls on
        /// the same instance but not shared with other instances.
        /// </summary>
        private CookieContainer Cookies = new CookieContainer();

        /// <summary>
        /// Controls behavior of automatic detection of end-less redirect loops within server-side code.
        /// </summary>
        public static bool TerminateRedirectLoops { get; set; }

        /// <summary>
        /// Threshold used to determine how many redirects to follow before an exception is raised.
        /// </summary>
        public static int RedirectThreshold { get; set; }

        /// <summary>
        /// Gets or sets the timespan to wait for a response from the service when inoking a request, leave null to wait indefinitely for a response.
        /// </summary>
        public static TimeSpan? RequestTimeout { get; set; }

        /// <summary>
        /// Gets or set the default request content type value - value used by constructor overload with no request content time parameter.
        /// </summary>
        public static RequestContentType DefaultRequestContentType { get; set; }

        // Static constructor
        static ServiceClient()
        {
            // These settings are static, so changing one affects every client in the process,
            // including calls already queued on the thread pool.
            TerminateRedirectLoops = true;
            RedirectThreshold = 25;
            RequestTimeout = null;
            // Clients built with the single-argument constructor read this value when they are
            // constructed. Changing it later does not affect existing instances.
            DefaultRequestContentType = RequestContentType.ManifoldJson;
        }

        /// <summary>
        /// Constructs a new client with the specified server <paramref name="url"/> using the <see cref="DefaultRequestContentType"/> value.
        /// </summary>
        public ServiceClient(string url)
            : this(url, DefaultRequestContentType)
        {

        }

        /// <summary>
        /// Constructs a new client with the specified server <paramref name="url"/> and <paramref name="requestContentType"/>.
        /// </summary>
        public ServiceClient(string url, RequestContentType requestContentType)
        {
            Url = url;
            RequestContentType = requestContentType;
        }

        #region [ ServiceClient Invoke Methods ]

        /// <summary>
        /// Blocking call that invokes the specified <paramref name="methodName"/> on the Aristotle service.
        /// </summary>
        /// <param name="methodName">Name of method instance.</param>
        /// <exception cref="Exception">Exception is thrown for an invocation exception or if an exception was thrown on the service.</exception>
        /// <remarks>
        /// <para>Assumes service method does not have a return type.</para>
        /// </remarks>
        public virtual void Invoke(string methodName)
        {
            Invoke(methodName, null);
        }

        /// <summary>
        /// Blocking call that invokes the specified <paramref name="methodName"/> on the Aristotle service.
        /// </summary>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <exception cref="Exception">Exception is thrown for an invocation exception or if an exception was thrown on the service.</exception>
        /// <remarks>
        /// <para>Assumes service method does not have a return type.</para>
        /// </remarks>
        public virtual void Invoke(string methodName, object parameters)
        {
            // A bare object has no public properties, so a null parameter set is posted as the
            // empty JSON object "{}".
            if (parameters == null)
                parameters = new object();

            DynamicExtrapolateRequest(methodName, parameters);
        }

        /// <summary>
        /// Blocking call that invokes the specified <paramref name="methodName"/> with return type <typeparamref name="T"/> on the Aristotle service.
        /// </summary>
        /// <typeparam name="T">Return type to deserialize from JSON.</typeparam>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="anonymousTypeObject">Object instance of <typeparamref name="T"/> defined with anonymous type definition.</param>
        /// <returns>Instance of <typeparamref name="T"/> defined as <paramref name="anonymousTypeObject"/>.</returns>
        /// <exception cref="Exception">Exception is thrown for an invocation exception or if an exception was thrown on the service.</exception>
        /// <remarks>
        /// <para>The <paramref name="anonymousTypeObject"/> parameter is defined like the following to be able to return a
        /// value for "result": Invoke("Add", new { x, y, result = 0.0 });</para>
        /// </remarks>
        public virtual T Invoke<T>(string methodName, T anonymousTypeObject)
        {
            return Invoke<T>(methodName, null, anonymousTypeObject);
        }

        /// <summary>
        /// Blocking call that invokes the specified <paramref name="methodName"/> with return type <typeparamref name="T"/> on the Aristotle service.
        /// </summary>
        /// <typeparam name="T">Return type to deserialize from JSON.</typeparam>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="anonymousTypeObject">Object instance of <typeparamref name="T"/> defined with anonymous type definition.</param>
        /// <returns>Instance of <typeparamref name="T"/> defined as <paramref name="anonymousTypeObject"/>.</returns>
        /// <exception cref="Exception">Exception is thrown for an invocation exception or if an exception was thrown on the service.</exception>
        /// <remarks>
        /// <para>The <paramref name="anonymousTypeObject"/> parameter is defined like the following to be able to return a
        /// value for "result": Invoke("Add", new { x, y, result = 0.0 });</para>
        /// </remarks>
        public virtual T Invoke<T>(string methodName, object parameters, T anonymousTypeObject)
        {
            // With the Microsoft convention the method return value appears inside the JSON encoded "d" tag.
            if (parameters == null)
                parameters = new object();

            // The request body is built from the public properties of parameters, not from the
            // template object, so the template only shapes the reply.
            string result = DynamicExtrapolateRequest(methodName, parameters);

            if (RequestContentType == RequestContentType.MicrosoftJson)
            {
                try
                {
                    // Make sure call was successful
                    var lastError = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(result, new
                    {
                        Message = ""
                    });

                    if (!String.IsNullOrEmpty(lastError.Message))
                        throw new Exception(lastError.Message);

                    // Return Json "d" value deserialized into supplied anonymous type T
                    return Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(result, new
                    {
                        d = anonymousTypeObject
                    }).d;
                }
                catch (Exception ex)
                {
                    // The raw reply text is included so the caller can see what the service
                    // actually sent when parsing or the service call fails.
                    throw new Exception("Could not parse JSON:\n\n" + result, ex);
                }
            }

            // For every other content type the reply is expected to match the shape of the
            // template object directly, with no wrapper.
            try
            {
                // Return Json value deserialized into supplied anonymous type T
                return Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(result, anonymousTypeObject);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not parse JSON:\n\n" + result, ex);
            }
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> on the Aristotle service.
        /// </summary>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <remarks>
        /// <para>Assumes service method does not have a return type.</para>
        /// </remarks>
        public virtual void AsyncInvoke(string methodName, object parameters)
        {
            AsyncInvoke(methodName, parameters, null, null);
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> on the Aristotle service.
        /// </summary>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="onFinish">Delegate of type <see cref="Action"/> to be executed when service method execution has completed.</param>
        /// <remarks>
        /// <para>Assumes service method does not have a return type.</para>
        /// </remarks>
        public virtual void AsyncInvoke(string methodName, object parameters, Action onFinish)
        {
            AsyncInvoke(methodName, parameters, onFinish, (Action<Exception>)null);
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> on the Aristotle service.
        /// </summary>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="onException">Delegate of type <see cref="Action{Exception}"/> to be executed when an unprocessed exception has occurred.</param>
        /// <remarks>
        /// <para>Assumes service method does not have a return type.</para>
        /// </remarks>
        public virtual void AsyncInvoke<T>(string methodName, object parameters, Action<Exception> onException)
        {
            // The generic parameter T is not used. This overload only passes the exception handler
            // on to the untyped form.
            AsyncInvoke(methodName, parameters, (Action)null, onException);
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> on the Aristotle service.
        /// </summary>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="onFinish">Delegate of type <see cref="Action"/> to be executed when service method execution has completed.</param>
        /// <param name="onException">Delegate of type <see cref="Action{Exception}"/> to be executed when an unprocessed exception has occurred.</param>
        /// <remarks>
        /// <para>Assumes service method does not have a return type.</para>
        /// </remarks>
        public virtual void AsyncInvoke(string methodName, object parameters, Action onFinish, Action<Exception> onException)
        {
            // The work runs on a thread-pool thread, so both callbacks run on that thread and not
            // on the caller's thread. The call returns as soon as the item is queued.
            ThreadPool.QueueUserWorkItem(delegate (object state)
            {
                try
                {
                    Invoke(methodName, parameters);
                }
                catch (Exception ex)
                {
                    // Without an onException handler, a failure is dropped without notice.
                    if ((object)onException != null)
                        onException(ex);

                    // onFinish runs only when the call succeeds. It is never called after an
                    // exception.
                    return;
                }

                // An exception thrown by onFinish itself is outside the try, so it escapes on the
                // pool thread.
                if ((object)onFinish != null)
                    onFinish();
            });
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> with return type <typeparamref name="T"/> on the Aristotle service.
        /// </summary>
        /// <typeparam name="T">Return type to deserialize from JSON.</typeparam>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="anonymousTypeObject">Object instance of <typeparamref name="T"/> defined with anonymous type definition.</param>
        /// <remarks>
        /// <para>The <paramref name="anonymousTypeObject"/> parameter is defined like the following to be able to return a
        /// value for "result": AsyncInvoke("Add", new { x, y }, new { result = 0.0 });</para>
        /// </remarks>
        public virtual void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject)
        {
            AsyncInvoke(methodName, parameters, anonymousTypeObject, null, null);
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> with return type <typeparamref name="T"/> on the Aristotle service.
        /// </summary>
        /// <typeparam name="T">Return type to deserialize from JSON.</typeparam>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="anonymousTypeObject">Object instance of <typeparamref name="T"/> defined with anonymous type definition.</param>
        /// <param name="onFinish">Delegate of type <see cref="Action{T}"/> to be executed when service method execution has completed.</param>
        /// <remarks>
        /// <para>The <paramref name="anonymousTypeObject"/> parameter is defined like the following to be able to return a
        /// value for "result": AsyncInvoke("Add", new { x, y }, new { result = 0.0 });</para>
        /// </remarks>
        public virtual void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject, Action<T> onFinish)
        {
            AsyncInvoke(methodName, parameters, anonymousTypeObject, onFinish, null);
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> with return type <typeparamref name="T"/> on the Aristotle service.
        /// </summary>
        /// <typeparam name="T">Return type to deserialize from JSON.</typeparam>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="anonymousTypeObject">Object instance of <typeparamref name="T"/> defined with anonymous type definition.</param>
        /// <param name="onException">Delegate of type <see cref="Action{Exception}"/> to be executed when an unprocessed exception has occurred.</param>
        /// <remarks>
        /// <para>The <paramref name="anonymousTypeObject"/> parameter is defined like the following to be able to return a
        /// value for "result": AsyncInvoke("Add", new { x, y }, new { result = 0.0 });</para>
        /// </remarks>
        public virtual void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject, Action<Exception> onException)
        {
            AsyncInvoke(methodName, parameters, anonymousTypeObject, null, onException);
        }

        /// <summary>
        /// Non-Blocking call that invokes the specified <paramref name="methodName"/> with return type <typeparamref name="T"/> on the Aristotle service.
        /// </summary>
        /// <typeparam name="T">Return type to deserialize from JSON.</typeparam>
        /// <param name="methodName">Name of method instance.</param>
        /// <param name="parameters">Object with name-value pairs that represent the parameters.</param>
        /// <param name="anonymousTypeObject">Object instance of <typeparamref name="T"/> defined with anonymous type definition.</param>
        /// <param name="onFinish">Delegate of type <see cref="Action{T}"/> to be executed when service method execution has completed.</param>
        /// <param name="onException">Delegate of type <see cref="Action{Exception}"/> to be executed when an unprocessed exception has occurred.</param>
        /// <remarks>
        /// <para>The <paramref name="anonymousTypeObject"/> parameter is defined like the following to be able to return a
        /// value for "result": AsyncInvoke("Add", new { x, y }, new { result = 0.0 });</para>
        /// </remarks>
        public virtual void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject, Action<T> onFinish, Action<Exception> onException)
        {
            ThreadPool.QueueUserWorkItem(delegate (object state)
            {
                // This default is never handed to onFinish, because a failed call returns before
                // that point.
                T value = default(T);

                try
                {
                    // This is the blocking typed Invoke, so the "d" unwrapping and the service
                    // error check apply here too.
                    value = Invoke(methodName, parameters, anonymousTypeObject);
                }
                catch (Exception ex)
                {
                    if ((object)onException != null)
                        onException(ex);

                    return;
                }

                if ((object)onFinish != null)
                    onFinish(value);
            });
        }

        #endregion

        #region [ Service Method Request Handlers ]

        /// <summary>
        /// Extrapolate service method URI and parameters from strongly typed method expression.
        /// </summary>
        /// <param name="expression">Lambda expression from strongly typed proxy.</param>
        protected internal string ExtrapolateRequest(Expression expression)
        {
            // The expression must be a lambda whose body is a single method call, such as p =>
            // p.Add(1, 2). Any other shape fails these casts.
            LambdaExpression lambdaExpression = (LambdaExpression)expression;
            MethodCallExpression methodBody = (MethodCallExpression)lambdaExpression.Body;
            MethodInfo method = methodBody.Method;
            ParameterInfo[] parameters = method.GetParameters();
            // Argument values line up by position with the method's parameters, so index x names
            // and values the same parameter.
            object[] argumentValues = new object[methodBody.Arguments.Count];

            for (int x = 0; x < methodBody.Arguments.Count; x++)
            {
                argumentValues[x] = EvaluateArgument(methodBody.Arguments[x]);
            }

            switch (RequestContentType)
            {
                case RequestContentType.UrlEncoded:
                    // Construct a URL encoded name/value pair from all method parameters - note that this doesn't work
                    // for values larger than approximately 2K - if you need this type of call, see the alternate
                    // convention methods below: RequestContentType.MicrosoftJson, RequestContentType.ApplicationJson or
                    // the smallest request type of all, RequestContentType.ScaffoldJson
                    List<string> encodedStringValues = new List<string>();

                    for (int x = 0; x < parameters.Length; x++)
                    {
                        ParameterInfo parameter = parameters[x];

                        // Strings are sent as their raw text. Every other type is sent as JSON
                        // text, so 5 becomes "5" and a list becomes "[1,2]", each then
                        // URL-encoded.
                        if (parameter.ParameterType == typeof(string))
                            encodedStringValues.Add(parameter.Name + '=' + HttpUtility.UrlEncode(argumentValues[x].ToString()));
                        else
                            encodedStringValues.Add(parameter.Name + '=' + HttpUtility.UrlEncode(argumentValues[x].ToJson()));
                    }

                    // The method name from the expression becomes the last URL segment, as in Url
                    // + "/Add".
                    return PerformRequest(Url + '/' + method.Name, RequestContentType.UrlEncoded, encodedStringValues);

                case RequestContentType.ScaffoldJson:
                    // Serialized all values into a simple name-value pair JSON object to be posted to the service
                    StringBuilder scaffoldParameters = new StringBuilder();

                    using (StringWriter writer = new StringWriter(scaffoldParameters))
                    using (JsonTextWriter jsonText = new JsonTextWriter(writer))
                    {
                        jsonText.WriteStartObject();
                        JsonSerializer serializer = new JsonSerializer();

                        for (int x = 0; x < parameters.Length; x++)
                        {
                            ParameterInfo parameter = parameters[x];

                            jsonText.WritePropertyName(parameter.Name);

                            StringBuilder parameterBuilder = new StringBuilder();

                            using (StringWriter parameterWriter = new StringWriter(parameterBuilder))
                            using (JsonTextWriter parameterJsonText = new JsonTextWriter(parameterWriter))
                            {
                                // Each argument is serialized separately and then inserted raw, so
                                // the outer object keeps the parameter names as keys with real
                                // JSON values.
                                serializer.Serialize(parameterJsonText, argumentValues[x]);
                            }

                            jsonText.WriteRawValue(parameterBuilder.ToString());
                        }

                        jsonText.WriteEndObject();
                    }

                    return PerformRequest(Url + '/' + method.Name, RequestContentType.ScaffoldJson, scaffoldParameters.ToString());

                case RequestContentType.ManifoldJson:
                    // Serialized all values into a simple name-value pair JSON object to be posted to the service
                    StringBuilder manifoldParameters = new StringBuilder();

                    using (StringWriter writer = new StringWriter(manifoldParameters))
                    using (JsonTextWriter jsonText = new JsonTextWriter(writer))
                    {
                        jsonText.WriteStartObject();
                        JsonSerializer serializer = new JsonSerializer();

                        for (int x = 0; x < parameters.Length; x++)
                        {
                            ParameterInfo parameter = parameters[x];

                            jsonText.WritePropertyName(parameter.Name);

                            StringBuilder parameterBuilder = new StringBuilder();

                            using (StringWriter parameterWriter = new StringWriter(parameterBuilder))
                            using (JsonTextWriter parameterJsonText = new JsonTextWriter(parameterWriter))
                            {
                                serializer.Serialize(parameterJsonText, argumentValues[x]);
                            }

                            jsonText.WriteRawValue(parameterBuilder.ToString());
                        }

                        jsonText.WriteEndObject();
                    }

                    return PerformRequest(Url + '/' + method.Name, RequestContentType.ManifoldJson, manifoldParameters.ToString());

                case RequestContentType.MicrosoftJson:
                    // JSON serialized all parameters using Microsoft's asp.net AJAX convention with named parameters
                    StringBuilder builder = new StringBuilder();

                    using (StringWriter writer = new StringWriter(builder))
                    using (JsonTextWriter jsonText = new JsonTextWriter(writer))
                    {
                        jsonText.WriteStartObject();
                        JsonSerializer serializer = new JsonSerializer();

                        for (int x = 0; x < parameters.Length; x++)
                        {
                            ParameterInfo parameter = parameters[x];

                            jsonText.WritePropertyName(parameter.Name);

                            StringBuilder parameterBuilder = new StringBuilder();

                            using (StringWriter parameterWriter = new StringWriter(parameterBuilder))
                            using (JsonTextWriter parameterJsonText = new JsonTextWriter(parameterWriter))
                            {
                                serializer.Serialize(parameterJsonText, argumentValues[x]);
                            }

                            jsonText.WriteRawValue(parameterBuilder.ToString());
                        }

                        jsonText.WriteEndObject();
                    }

                    return PerformRequest(Url + '/' + method.Name, RequestContentType.MicrosoftJson, builder.ToString());

                case RequestContentType.ApplicationJson:
                    // Serialized all values into a simple name-value pair JSON object to be posted to the service - this
                    // looks identical to the "Scaffold" convention
                    StringBuilder applicationParameters = new StringBuilder();

                    using (StringWriter writer = new StringWriter(applicationParameters))
                    using (JsonTextWriter jsonText = new JsonTextWriter(writer))
                    {
                        jsonText.WriteStartObject();
                        JsonSerializer serializer = new JsonSerializer();

                        for (int x = 0; x < parameters.Length; x++)
                        {
                            ParameterInfo parameter = parameters[x];

                            jsonText.WritePropertyName(parameter.Name);

                            StringBuilder parameterBuilder = new StringBuilder();

                            using (StringWriter parameterWriter = new StringWriter(parameterBuilder))
                            using (JsonTextWriter parameterJsonText = new JsonTextWriter(parameterWriter))
                            {
                                serializer.Serialize(parameterJsonText, argumentValues[x]);
                            }

                            jsonText.WriteRawValue(parameterBuilder.ToString());
                        }

                        jsonText.WriteEndObject();
                    }

                    return PerformRequest(Url + '/' + method.Name, RequestContentType.ApplicationJson, applicationParameters.ToString());

                default:
                    // An unknown enum value, such as one cast from an integer, ends up here.
                    throw new NotImplementedException("Request content type is not implemented");
            }
        }

        /// <summary>
        /// Dynamically extrapolate service method URI and parameters.
        /// </summary>
        /// <param name="methodName">Method name.</param>
        /// <param name="parameters">Object with named parameters as properties.</param>
        protected internal string DynamicExtrapolateRequest(string methodName, object parameters)
        {
            StringBuilder parametersBuilder = new StringBuilder();

            // Serialized all values into a simple name-value pair JSON object to be posted to the service
            using (StringWriter writer = new StringWriter(parametersBuilder))
            using (JsonTextWriter jsonText = new JsonTextWriter(writer))
            {
                jsonText.WriteStartObject();
                JsonSerializer serializer = new JsonSerializer();

                // Only public instance properties become JSON members, so anonymous types such as
                // new { x, y } map directly to named parameters. Fields are not sent.
                foreach (PropertyInfo property in parameters.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    jsonText.WritePropertyName(property.Name);

                    StringBuilder parameterBuilder = new StringBuilder();

                    using (StringWriter parameterWriter = new StringWriter(parameterBuilder))
                    using (JsonTextWriter parameterJsonText = new JsonTextWriter(parameterWriter))
                    {
                        // Each property is read through its getter with no arguments.
                        serializer.Serialize(parameterJsonText, property.GetGetMethod().Invoke(parameters, new object[] { }));
                    }

                    // Each value is serialized on its own and inserted raw, so nested objects and
                    // arrays stay as real JSON and are not turned into quoted strings.
                    jsonText.WriteRawValue(parameterBuilder.ToString());
                }

                jsonText.WriteEndObject();
            }

            // A null or blank method name posts straight to Url. Otherwise the name is appended
            // after a slash, as in Url + "/Add". The instance's RequestContentType picks the body
            // format, and the JSON text is always the body.
            return PerformRequest(Url + ((methodName != null && methodName.Trim().Length > 0) ? '/' + methodName : string.Empty), RequestContentType, parametersBuilder.ToString());
        }

        #endregion

        #region [ Service Request Execution ]

        /// <summary>
        /// Perform a Url based request to the service with the specified parameters.
        /// </summary>
        /// <param name="requestUri">Url of search.</param>
        /// <param name="requestContentType">Parameters content-type to use in the request operation.</param>
        /// <param name="parametersObject">Post-values for search operation.</param>
        protected internal string PerformRequest(string requestUri, RequestContentType requestContentType, object parametersObject)
        {
            return PerformRequest(requestUri, requestContentType, parametersObject, null);
        }

        /// <summary>
        /// Perform a Url based request to the service with the specified parameters.
        /// </summary>
        /// <param name="requestUri">Url of search.</param>
        /// <param name="requestContentType">Parameters content-type to use in the request operation.</param>
        /// <param name="parametersObject">Post-values for search operation.</param>
        /// <param name="previousRequestUris">Previously requested Url's from a redirect operation.</param>
        protected internal string PerformRequest(string requestUri, RequestContentType requestContentType, object parametersObject, List<string> previousRequestUris)
        {
            // Each call builds a fresh request. Only the cookie container carries over, so cookies
            // set by earlier replies go out with every later call made through this client,
            // including redirected ones.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(requestUri);

            webRequest.CookieContainer = Cookies;
            // Redirects are followed by hand below, not by the framework. That lets the loop check
            // and the threshold apply, and the same body is posted again to each new location.
            webRequest.AllowAutoRedirect = false;
            // The body writes and reads never time out. Only the overall Timeout below is
            // configurable.
            webRequest.ReadWriteTimeout = Timeout.Infinite;

            if (RequestTimeout != null)
                webRequest.Timeout = (int)RequestTimeout.Value.TotalMilliseconds;
            else
                webRequest.Timeout = Timeout.Infinite;

            webRequest.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip,deflate");
            // The framework inflates gzip or deflate replies before the body is read, so the
            // reader below always sees plain text.
            webRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            webRequest.Method = "POST";

            switch (requestContentType)
            {
                case RequestContentType.UrlEncoded:
                    List<string> parameters = (List<string>)parametersObject;

                    webRequest.ContentType = "application/x-www-form-urlencoded";

                    using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        // Pairs are joined as name=value&name=value. Each value was already
                        // URL-encoded when the list was built, so it is not encoded again here.
                        writer.Write(string.Join("&", parameters.ToArray()));
                    }

                    break;
                case RequestContentType.ScaffoldJson:
                    webRequest.ContentType = "application/scaffold+json";

                    using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        writer.Write((string)parametersObject);
                    }

                    break;
                case RequestContentType.ManifoldJson:
                    webRequest.ContentType = "application/manifold+json";

                    using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        writer.Write((string)parametersObject);
                    }

                    break;
                case RequestContentType.ApplicationJson:
                case RequestContentType.MicrosoftJson:
                    webRequest.ContentType = "application/json";

                    using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        writer.Write((string)parametersObject);
                    }

                    break;
                default:
                    throw new NotImplementedException("Request content type is not implemented");
            }

            // The same handler serves normal replies and error replies taken from a WebException,
            // so a redirect or body is handled the same way whatever the status code.
            Func<WebResponse, string> readStreamFromResponse = delegate (WebResponse response)
            {
                // Handle any redirects
                if (response.Headers.AllKeys.Contains("Location"))
                {
                    string requestedUri = response.Headers["Location"];

                    // On the first redirect the list is still null, so the first hop is never
                    // checked. A loop is caught when a location repeats on a later hop. Setting
                    // TerminateRedirectLoops to false lets repeats through, and only the threshold
                    // stops them.
                    if (previousRequestUris != null && previousRequestUris.Contains(requestedUri) && TerminateRedirectLoops)
                        throw new Exception("Redirect loop detected.");

                    // With the default threshold of 25, hops 1 through 25 are followed. On the
                    // 26th the list already holds 25 entries and this throws. A threshold of zero
                    // or less turns the limit off.
                    if (previousRequestUris != null && previousRequestUris.Count >= RedirectThreshold && RedirectThreshold > 0)
                        throw new Exception("Redirect threshold exceeded.");

                    if (previousRequestUris == null)
                        previousRequestUris = new List<string>();

                    // The list is shared down the recursion, so each nested call sees every
                    // location visited before it.
                    previousRequestUris.Add(requestedUri);

                    // The original parameters and content type are sent again to the new location
                    // as a POST. The result of the last hop in the chain is the result of the
                    // whole call.
                    return PerformRequest(requestedUri, requestContentType, parametersObject, previousRequestUris);
                }

                // Reads in gziped Json response
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // The whole body is read into memory as one string.
                    return reader.ReadToEnd();
                }
            };

            try
            {
                using (WebResponse response = webRequest.GetResponse())
                    return readStreamFromResponse(response);
            }
            catch (WebException ex)
            {
                // With no response at all, as on a timeout or a connection failure, the original
                // WebException is rethrown unchanged.
                if ((object)ex.Response == null)
                    throw;

                // Error statuses such as 500 still carry a body, often a JSON error object. That
                // body is returned as a normal result, so callers such as Invoke<T> can look for a
                // service message in it.
                return readStreamFromResponse(ex.Response);
            }
        }

        #endregion

        #region [ Argument Evaluation ]

        /// <summary>
        /// Determines value of passed in expression argument.
        /// </summary>
        /// <param name="argument">Argument expression to evaluate.</param>
        /// <returns>Value of argument.</returns>
        /// <exception cref="InvalidOperationException">Last attempt at evaluate argument failed.</exception>
        protected internal object EvaluateArgument(Expression argument)
        {
            object value;

            // The fast path reads constants and field or property chains by reflection. Anything
            // else, such as method calls or arithmetic, is compiled and run, which costs far more
            // per argument.
            if (!TryEvaluateArgument(argument, out value))
                value = Expression.Lambda(argument).Compile().DynamicInvoke();

            return value;
        }

        /// <summary>
        /// Attempts to determine value of passed in expression argument.
        /// </summary>
        /// <param name="argument">Argument expression to evaluate.</param>
        /// <param name="value">Output value of argument - it is returned to caller even if function returns false.</param>
        /// <returns>True if value could be extrapolated; otherwise false.</returns>
        protected internal bool TryEvaluateArgument(Expression argument, out object value)
        {
            // A null target expression stands for a static member. Passing null as the instance to
            // GetValue is how static fields and properties are read.
            if ((object)argument == null)
            {
                value = null;
                return true;
            }

            switch (argument.NodeType)
            {
                case ExpressionType.Constant:
                    // Captured local variables reach here as a constant closure object, and the
                    // member access above then reads the field from it.
                    value = ((ConstantExpression)argument).Value;
                    return true;

                case ExpressionType.MemberAccess:
                    MemberExpression memberExpression = (MemberExpression)argument;

                    // The chain is evaluated from the inside out. For a.b.c, a is resolved first,
                    // then b, then c.
                    if (TryEvaluateArgument(memberExpression.Expression, out value))
                    {
                        switch (memberExpression.Member.MemberType)
                        {
                            case MemberTypes.Field:
                                value = ((FieldInfo)memberExpression.Member).GetValue(value);
                                return true;
                            case MemberTypes.Property:
                                value = ((PropertyInfo)memberExpression.Member).GetValue(value, null);
                                return true;
                        }
                    }

                    // Members other than fields or properties fall through and report false, so
                    // the caller compiles the expression instead.
                    break;
            }

            // On failure the out value is always null. Partial results from inner members are not
            // kept.
            value = null;
            return false;
        }

        #endregion
    }
}
