using System;
using System.Linq.Expressions;
using System.Threading;

namespace Aristotle.Client {
    /// <summary>
    /// Consumes services defined by an interface
    /// </summary>
    public class ServiceClient<TInterface> : ServiceClient {
        /// <summary>
        /// TInterface only shapes the expressions accepted; the url and content type go to the base
        /// class unchanged.
        /// </summary>
        public ServiceClient(string url) : base(url){}
        public ServiceClient(string url, RequestContentType requestContentType) : base(url, requestContentType){}

    	/// <summary>
		/// Invokes a service
		/// </summary>
		/// <param name="expression">A service invocation expression</param>
		public void Invoke(Expression<Action<TInterface>> expression) {
			// The reply body is discarded; only a failure to send surfaces, as an exception.
			ExtrapolateRequest(expression);
		}

		/// <summary>
		/// Invokes a service
		/// </summary>
		/// <param name="expression">A service invocation expression</param>
		/// <returns>The service's return value</returns>
		public TResult Invoke<TResult>(Expression<Func<TInterface, TResult>> expression) {
			// The request is built from the expression and sent before any parsing, so a parse
			// failure happens after the service has already run the call.
			string response = ExtrapolateRequest(expression);

			try {
				return (TResult)response.FromJson<TResult>();
			}
			catch (Exception ex) {
				// The raw reply text goes into the message, and the parser's exception is kept as
				// the inner exception, so a bad body can be seen without a debugger.
				throw new Exception("Could not parse JSON:\n\n" + response, ex);
			}
		}

		/// <summary>
		/// Invokes a service asynchronously and discards the result
		/// </summary>
		/// <param name="expression">A service invocation expression</param>
		public void AsyncInvoke(Expression<Action<TInterface>> expression) {
			AsyncInvoke(expression, null, null);
		}

		/// <summary>
		/// Invokes a service asynchronously and discards the result
		/// </summary>
		/// <param name="expression">A service invocation expression</param>
		/// <param name="onFinish">An action to perform when the invocation has completed</param>
		/// <param name="onException">An action to perform if an exception occurs</param>
		public void AsyncInvoke(Expression<Action<TInterface>> expression, Action onFinish, Action<Exception> onException) {
			// Same pattern as the typed overload: failures from sending the request go to
			// onException only, and onFinish runs only after Invoke returns normally.
			ThreadPool.QueueUserWorkItem(state => {
				try {
					Invoke(expression);
				}
				catch (Exception ex) {
					if (onException != null) {
						onException(ex);
					}
					// Skips onFinish so a failed call never reports completion.
					return;
				}

				if (onFinish != null) {
					onFinish();
				}
			});
		}

		/// <summary>
		/// Invokes a service asynchronously and discards the result
		/// </summary>
		/// <typeparam name="TResult">The service invocation's return type</typeparam>
		/// <param name="expression">A service invocation expression</param>
		public void AsyncInvoke<TResult>(Expression<Func<TInterface, TResult>> expression) {
			// The reply is still parsed into TResult and then dropped, so a reply that does not
			// parse still goes to onException if one is given.
			AsyncInvoke(expression, null, null);
		}

		/// <summary>
		/// Invokes a service asynchronously and provides the result in a callback
		/// </summary>
		/// <typeparam name="TResult">The service invocation's return type</typeparam>
		/// <param name="expression">A service invocation expression</param>
		/// <param name="onFinish">A callback that receives the asynchronous result on success</param>
		public void AsyncInvoke<TResult>(Expression<Func<TInterface, TResult>> expression, Action<TResult> onFinish) {
			AsyncInvoke(expression, onFinish, null);
		}

		/// <summary>
		/// Invokes a service asynchronously and discards the result
		/// </summary>
		/// <typeparam name="TResult">The service invocation's return type</typeparam>
		/// <param name="expression">A service invocation expression</param>
		/// <param name="onException">An action to perform if an exception occurs</param>
		public void AsyncInvoke<TResult>(Expression<Func<TInterface, TResult>> expression, Action<Exception> onException) {
			AsyncInvoke(expression, null, onException);
		}

		/// <summary>
		/// Invokes a service asynchronously and provides the result in a callback
		/// </summary>
		/// <typeparam name="TResult">The service invocation's return type</typeparam>
		/// <param name="expression">A service invocation expression</param>
		/// <param name="onFinish">A callback that receives the asynchronous result on success</param>
		/// <param name="onException">An action to perform if an exception occurs</param>
		public void AsyncInvoke<TResult>(Expression<Func<TInterface, TResult>> expression, Action<TResult> onFinish, Action<Exception> onException) {
			// Runs on a thread-pool thread and returns at once, with no handle to wait on. Both
			// callbacks run on that pool thread, not the caller's, so UI code must marshal back
			// itself.
			ThreadPool.QueueUserWorkItem(state => {
				// Needs a starting value because the only assignment is inside the try, and the
				// compiler cannot see that onFinish is reached only after it succeeds.
				TResult response = default(TResult);
				try {
					response = Invoke(expression);
				}
				catch (Exception ex) {
					if (onException != null) {
						onException(ex);
					}
					// Returning here keeps onFinish from running after a failure, so exactly one
					// callback fires per call when both are supplied.
					return;
				}

				// onFinish sits outside the try, so an exception it throws is not passed to
				// onException.
				if (onFinish != null) {
					onFinish(response);
				}
			});
		}

		/// <summary>
		/// Invokes a service asynchronously and discards the result
		/// </summary>
		/// <param name="expression">A service invocation expression</param>
		/// <param name="onFinish">An action to perform when the invocation has completed</param>
		public void AsyncInvoke(Expression<Action<TInterface>> expression, Action onFinish) {
			AsyncInvoke(expression, onFinish, null);
		}

		/// <summary>
		/// Invokes a service asynchronously and discards the result
		/// </summary>
		/// <param name="expression">A service invocation expression</param>
		/// <param name="onException">An action to perform if an exception occurs</param>
		public void AsyncInvoke(Expression<Action<TInterface>> expression, Action<Exception> onException) {
			AsyncInvoke(expression, null, onException);
		}

    	/// <summary>
    	/// Every call by method name is refused once the client is tied to TInterface, so calls can
    	/// only be made through expressions checked against that interface.
    	/// </summary>
    	public override void AsyncInvoke<T>(string methodName, object parameters, Action<Exception> onException) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject, Action<Exception> onException) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject, Action<T> onFinish) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke<T>(string methodName, object parameters, T anonymousTypeObject, Action<T> onFinish, Action<Exception> onException) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke(string methodName, object parameters) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke(string methodName, object parameters, Action onFinish) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void AsyncInvoke(string methodName, object parameters, Action onFinish, Action<Exception> onException) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override T Invoke<T>(string methodName, object parameters, T anonymousTypeObject) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override T Invoke<T>(string methodName, T anonymousTypeObject) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void Invoke(string methodName) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
        public override void Invoke(string methodName, object parameters) {
            throw new InvalidOperationException("Cannot perform a late-bound invocation after having been provided a service interface");
        }
    }
}
