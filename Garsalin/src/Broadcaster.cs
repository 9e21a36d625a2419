using System;
using System.Collections.Generic;
using System.Linq;

namespace Garsalin
{
	/// <summary>
	/// In-memory broadcast object that allows for one-to-many and 
	/// one-to-many-except-sender broadcasts.
	/// </summary>
    /// <typeparam name="TBroadcast">Type of the value to broadcast</typeparam>
    public class Broadcaster<TBroadcast>
    {
        /// <summary>
        /// Latest value, handed to each new registrant as CurrentValue and passed into
        /// UnregisteredBroadcast's logic. Only written while ActionLock is held.
        /// </summary>
        private TBroadcast Value;

        /// <summary>
        /// Internally responsible for ensuring that only one call at
        /// a time comes through any method on a per-broadcast-object.
        /// This prevents concurrency exceptions that might happen if
        /// a .Register() or .UnRegister() or .SetValue() call was to 
        /// run while another .SetValue() was executing.
        /// </summary>
        private object ActionLock =
            new object();

        /// <summary>
        /// Stores registered callbacks along with their associated ids.
        /// </summary>
        private Dictionary<Guid, Action<TBroadcast>> Registrants =
            new Dictionary<Guid, Action<TBroadcast>>();

        /// <summary>
        /// Instantiate a new broadcast object with the specified type and
        /// default value.
        /// </summary>
        public Broadcaster(TBroadcast defaultValue)
        {
            // No broadcast happens here. Only later registrants see this value, through
            // CurrentValue.
            Value = defaultValue;
        }

        /// <summary>
        /// Register to receive broadcasts sent to this broadcaster.
        /// </summary>
        /// <param name="onValueChanged">Callback to run whenever SetValue() is invoked</param>
        /// <returns></returns>
        public RegistrationResult<TBroadcast> Register(Action<TBroadcast> onValueChanged)
        {
            // Registration and the CurrentValue snapshot happen under the same lock as broadcasts.
            // A new registrant therefore either sees the value after a broadcast or receives that
            // broadcast, never neither.
            lock(ActionLock)
            {
                // Gen a new id for the registrant
                Guid id = Guid.NewGuid();

                // Add a new callback with that new id
                Registrants.Add(id, onValueChanged);

                // Time to setup the registration result

                RegistrationResult<TBroadcast> registrationResult = new RegistrationResult<TBroadcast>();

                // Every registration result needs an id.

                registrationResult.Id =
                    id;

                // The registrant may want to be aware of the current value too

                registrationResult.CurrentValue =
                    Value;

                // This broadcast callback will invoke all callbacks that are not
                // the newly registered callback. The new registrant will not get
                // the broadcast if it sends its own broadcast.

                registrationResult.SetValue = 
                    (TBroadcast v) =>
                    {
                        // Callbacks run while this lock is held. A callback on the same thread can
                        // re-enter, because Monitor locks are reentrant. Other threads wait until
                        // every callback returns.
                        lock (ActionLock)
                        {
                            Value = v;

                            // The matching callbacks are copied to a list before any of them runs,
                            // so a callback that registers or unregisters during a broadcast does
                            // not change the collection being enumerated.
                            Registrants
                                .Where(r => r.Key != id)
                                .Select(r => r.Value)
                                .ToList()
                                .Each(a =>
                                {
                                    // If a callback throws, the exception reaches the caller and
                                    // the remaining callbacks are not invoked. Value has already
                                    // been updated by then.
                                    a.Invoke(v);
                                });
                        }
                    };

                // This can be used to remove the callback so it does not receive
                // any more callbacks when the broadcast is broadcasted.

                registrationResult.Unregister = 
                    () =>
                    {
                        lock(ActionLock)
                        {
                            // Removing an id that is not present does nothing, so calling
                            // Unregister more than once is harmless.
                            Registrants.Remove(id);
                        }
                    };

                // Return registration result

                return registrationResult;
            }
        }

        /// <summary>
        /// Broadcast a new value to all registered callbacks. If a sendingRegistrantId was
        /// provided, then the callback that corresponds to that id will be skipped.
        /// </summary>
        /// <param name="value">The new value the callbacks should be administered</param>
        /// <param name="sendingRegistrantId">Optional id (provided during registration) so 
        ///     that the matching callback can be skipped</param>
        public void SetValue(TBroadcast value, Guid? sendingRegistrantId = null)
        {
            // Same lock as the registration's SetValue, so both kinds of broadcast are serialized.
            lock(ActionLock)
            {
                // Figure out which registrant is the sender of the broadcast.

                Guid senderId =
                    sendingRegistrantId.HasValue ? sendingRegistrantId.Value : Guid.Empty;

                // Keep the value as the latest value

                Value = value;

                // Send the new value to every callback but the 
                // one that set the value

                Registrants
					.Where(r => r.Key != senderId)
					.ToList()
					.Each(r => 
					{
						// When no sender id is given, senderId is Guid.Empty. No registrant is
						// skipped, because the ids come from Guid.NewGuid.
						r.Value.Invoke(value);
					});
            }
        }

        /// <summary>
        /// Useful for thread-safe persistence. You provide the logic that determines the new object for you (that will 
        /// be broadcasted after the provided callback is executed), but as you do this, thread safety is enforced for the
        /// duration of your logic.
        /// </summary>
        /// <param name="logic"></param>
        public void UnregisteredBroadcast(Func<TBroadcast, TBroadcast> logic)
        {
            // The lock is held across both reading Value and broadcasting, so no other SetValue
            // can slip in between. The nested lock inside SetValue re-enters on the same thread.
            lock (ActionLock)
            {
                // No sender id is passed, so every registrant receives the result.
                SetValue(logic(Value));
            }
        }

        /// <summary>
        /// Wrapper class that encapsulates every "state change" action available on any callback after a registration.
        /// </summary>
        /// <typeparam name="TRegistrationResult">Same type as the Broadcaster's broadcast type</typeparam>
        public class RegistrationResult<TRegistrationResult>
        {
            /// <summary>
            /// Unique ID for the callback that was just registered.
            /// </summary>
            public Guid Id { get; internal set; }

            /// <summary>
            /// The current value of the broadcast object.
            /// </summary>
            public TRegistrationResult CurrentValue { get; internal set; }

            /// <summary>
            /// Broadcast a value to all other callbacks except the recently registered callback.
            /// </summary>
            public Action<TRegistrationResult> SetValue { get; internal set; }

            /// <summary>
            /// Allows the callback to unregister itself from future broadcasts.
            /// </summary>
            public Action Unregister { get; internal set; }
        }
    }
}
