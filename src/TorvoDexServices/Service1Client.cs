/*
 * A client proxy for a remote service that sends earnings-release, ex-dividend-date and general
 * reminders and exchanges a CompositeType through a data-contract operation. Each operation has
 * explicit IService1 Begin/End methods that forward to the channel. Private OnBegin/OnEnd adapters
 * convert between those methods and object arrays. Public XxxAsync methods lazily create the
 * adapter delegates and hand them to ClientBase.InvokeAsync, which later raises the matching
 * Completed event. Opening and closing the client follow the same event pattern. The nested
 * channel class packs arguments into arrays and invokes each operation by name.
 */
namespace EarnCal.TorvoDexServices {
    using CompositeType = EarnCal.EarnCalStaging.CompositeType;

    /// <summary>
    /// Represents a proxy for the WCF Service 'Service1'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service1Client : global::System.ServiceModel.ClientBase<IService1>, IService1 {
        
        /// <summary>
        /// Each operation keeps three cached delegates: begin, end and completion. Each is created
        /// on the first XxxAsync call for that operation and reused afterwards, so later calls
        /// allocate no new delegates.
        /// </summary>
        private global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate onBeginSendEarningsReleaseReminderDelegate;
        
        /// <summary>
        /// Turns the IAsyncResult of a finished call into the object array that InvokeAsync reports
        /// as the operation's results.
        /// </summary>
        private global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate onEndSendEarningsReleaseReminderDelegate;
        
        /// <summary>
        /// InvokeAsync calls this when the operation finishes, passing an
        /// InvokeAsyncCompletedEventArgs as the state object.
        /// </summary>
        private global::System.Threading.SendOrPostCallback onSendEarningsReleaseReminderCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate onBeginSendExDividendDateReminderDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate onEndSendExDividendDateReminderDelegate;
        
        private global::System.Threading.SendOrPostCallback onSendExDividendDateReminderCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate onBeginSendGeneralReminderDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate onEndSendGeneralReminderDelegate;
        
        private global::System.Threading.SendOrPostCallback onSendGeneralReminderCompletedDelegate;
        
        /// <summary>
        /// The data-contract operation uses the same three-delegate pattern, but its result is a
        /// CompositeType rather than a bool.
        /// </summary>
        private global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate onBeginGetDataUsingDataContractDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate onEndGetDataUsingDataContractDelegate;
        
        private global::System.Threading.SendOrPostCallback onGetDataUsingDataContractCompletedDelegate;
        
        /// <summary>
        /// The Open delegates wrap the client's own asynchronous open rather than a service
        /// operation, so they carry no arguments and no results.
        /// </summary>
        private global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate onBeginOpenDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate onEndOpenDelegate;
        
        private global::System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        /// <summary>
        /// The Close delegates mirror the Open ones and wrap the client's asynchronous close.
        /// </summary>
        private global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate onBeginCloseDelegate;
        
        private global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate onEndCloseDelegate;
        
        private global::System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the <see cref="Service1Client"/> class.
        /// </summary>
        public Service1Client() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Service1Client"/> class.
        /// </summary>
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Service1Client"/> class.
        /// </summary>
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Service1Client"/> class.
        /// </summary>
        public Service1Client(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Service1Client"/> class.
        /// </summary>
        public Service1Client(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Exposes the HTTP cookie store only when the inner channel offers an
        /// IHttpCookieContainerManager, which depends on the binding used.
        /// </summary>
        public global::System.Net.CookieContainer CookieContainer {
            get {
                global::System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<global::System.ServiceModel.Channels.IHttpCookieContainerManager>();
                // Reading without a cookie manager gives null rather than an error, so callers
                // must check for null.
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                global::System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<global::System.ServiceModel.Channels.IHttpCookieContainerManager>();
                // Setting is stricter than reading. Without a cookie manager the value cannot be
                // stored, so the setter throws instead of silently dropping it.
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new global::System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Raised only if a handler is attached when the call completes. The event args carry the
        /// Results array, Error, Cancelled and the caller's UserState.
        /// </summary>
        public event global::System.EventHandler<SendEarningsReleaseReminderCompletedEventArgs> SendEarningsReleaseReminderCompleted;

        public event global::System.EventHandler<SendExDividendDateReminderCompletedEventArgs> SendExDividendDateReminderCompleted;

        public event global::System.EventHandler<SendGeneralReminderCompletedEventArgs> SendGeneralReminderCompleted;

        public event global::System.EventHandler<GetDataUsingDataContractCompletedEventArgs> GetDataUsingDataContractCompleted;

        /// <summary>
        /// Open and Close return nothing, so their events use plain AsyncCompletedEventArgs with no
        /// Results.
        /// </summary>
        public event global::System.EventHandler<global::System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event global::System.EventHandler<global::System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IService1
        /// reference. It forwards to base.Channel, which ClientBase builds through the
        /// CreateChannel override below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IService1.BeginSendEarningsReleaseReminder(string strSymbol, string strEmail, string strEarnDate, string strEarnTimeofDay, int intEarnReminder, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendEarningsReleaseReminder(strSymbol, strEmail, strEarnDate, strEarnTimeofDay, intEarnReminder, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It yields the
        /// service's bool reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IService1.EndSendEarningsReleaseReminder(global::System.IAsyncResult result) {
            return base.Channel.EndSendEarningsReleaseReminder(result);
        }

        /// <summary>
        /// Reads inValues back by position in the same order SendEarningsReleaseReminderAsync
        /// packed them. If the two orders differ, the casts fail or fields are swapped. For
        /// example, index 4 must hold a boxed int for the (int) cast to succeed.
        /// </summary>
        private global::System.IAsyncResult OnBeginSendEarningsReleaseReminder(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string strSymbol = ((string)(inValues[0]));
            string strEmail = ((string)(inValues[1]));
            string strEarnDate = ((string)(inValues[2]));
            string strEarnTimeofDay = ((string)(inValues[3]));
            int intEarnReminder = ((int)(inValues[4]));
            // Calls through the IService1 cast because the Begin method is implemented explicitly
            // and has no public name on the class.
            return ((IService1)(this)).BeginSendEarningsReleaseReminder(strSymbol, strEmail, strEarnDate, strEarnTimeofDay, intEarnReminder, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync expects an object array. The single bool is wrapped so it appears as
        /// Results[0] of the completion event args.
        /// </summary>
        private object[] OnEndSendEarningsReleaseReminder(global::System.IAsyncResult result) {
            bool retVal = ((IService1)(this)).EndSendEarningsReleaseReminder(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If no handler is attached, the result and any error are dropped without being reported.
        /// </summary>
        private void OnSendEarningsReleaseReminderCompleted(object state) {
            if ((this.SendEarningsReleaseReminderCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that InvokeAsync supplies,
                // so the cast matches the callback's contract.
                global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.SendEarningsReleaseReminderCompleted(this, new SendEarningsReleaseReminderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState, so the completion event's UserState
        /// is null.
        /// </summary>
        public void SendEarningsReleaseReminderAsync(string strSymbol, string strEmail, string strEarnDate, string strEarnTimeofDay, int intEarnReminder) {
            this.SendEarningsReleaseReminderAsync(strSymbol, strEmail, strEarnDate, strEarnTimeofDay, intEarnReminder, null);
        }

        /// <summary>
        /// Returns at once; the result arrives later through SendEarningsReleaseReminderCompleted.
        /// userState is passed through unchanged, so callers can tell overlapping calls apart.
        /// </summary>
        public void SendEarningsReleaseReminderAsync(string strSymbol, string strEmail, string strEarnDate, string strEarnTimeofDay, int intEarnReminder, object userState) {
            if ((this.onBeginSendEarningsReleaseReminderDelegate == null)) {
                this.onBeginSendEarningsReleaseReminderDelegate = new global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginSendEarningsReleaseReminder);
            }
            if ((this.onEndSendEarningsReleaseReminderDelegate == null)) {
                this.onEndSendEarningsReleaseReminderDelegate = new global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndSendEarningsReleaseReminder);
            }
            if ((this.onSendEarningsReleaseReminderCompletedDelegate == null)) {
                this.onSendEarningsReleaseReminderCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSendEarningsReleaseReminderCompleted);
            }
            // InvokeAsync runs the begin delegate with this array, then the end delegate when the
            // call finishes. It then passes the end delegate's results to the completion callback.
            base.InvokeAsync(this.onBeginSendEarningsReleaseReminderDelegate, new object[] {
                        strSymbol,
                        strEmail,
                        strEarnDate,
                        strEarnTimeofDay,
                        intEarnReminder}, this.onEndSendEarningsReleaseReminderDelegate, this.onSendEarningsReleaseReminderCompletedDelegate, userState);
        }

        /// <summary>
        /// Same forwarding as the earnings operation, but with four parameters and no time-of-day
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IService1.BeginSendExDividendDateReminder(string strSymbol, string strEmail, string strExDivDate, int intExDivReminder, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendExDividendDateReminder(strSymbol, strEmail, strExDivDate, intExDivReminder, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool reply of the ex-dividend reminder operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IService1.EndSendExDividendDateReminder(global::System.IAsyncResult result) {
            return base.Channel.EndSendExDividendDateReminder(result);
        }

        /// <summary>
        /// Index 3 holds the int reminder value. The positions must match the array built in
        /// SendExDividendDateReminderAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginSendExDividendDateReminder(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string strSymbol = ((string)(inValues[0]));
            string strEmail = ((string)(inValues[1]));
            string strExDivDate = ((string)(inValues[2]));
            int intExDivReminder = ((int)(inValues[3]));
            return ((IService1)(this)).BeginSendExDividendDateReminder(strSymbol, strEmail, strExDivDate, intExDivReminder, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bool so it becomes Results[0] for
        /// SendExDividendDateReminderCompletedEventArgs.
        /// </summary>
        private object[] OnEndSendExDividendDateReminder(global::System.IAsyncResult result) {
            bool retVal = ((IService1)(this)).EndSendExDividendDateReminder(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the event only when a handler is attached. Otherwise the outcome is discarded.
        /// </summary>
        private void OnSendExDividendDateReminderCompleted(object state) {
            if ((this.SendExDividendDateReminderCompleted != null)) {
                global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.SendExDividendDateReminderCompleted(this, new SendExDividendDateReminderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SendExDividendDateReminderAsync(string strSymbol, string strEmail, string strExDivDate, int intExDivReminder) {
            this.SendExDividendDateReminderAsync(strSymbol, strEmail, strExDivDate, intExDivReminder, null);
        }

        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call without blocking.
        /// </summary>
        public void SendExDividendDateReminderAsync(string strSymbol, string strEmail, string strExDivDate, int intExDivReminder, object userState) {
            if ((this.onBeginSendExDividendDateReminderDelegate == null)) {
                this.onBeginSendExDividendDateReminderDelegate = new global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginSendExDividendDateReminder);
            }
            if ((this.onEndSendExDividendDateReminderDelegate == null)) {
                this.onEndSendExDividendDateReminderDelegate = new global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndSendExDividendDateReminder);
            }
            if ((this.onSendExDividendDateReminderCompletedDelegate == null)) {
                this.onSendExDividendDateReminderCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSendExDividendDateReminderCompleted);
            }
            // The four values go in the order the OnBegin adapter reads them: symbol, email, date
            // and reminder int.
            base.InvokeAsync(this.onBeginSendExDividendDateReminderDelegate, new object[] {
                        strSymbol,
                        strEmail,
                        strExDivDate,
                        intExDivReminder}, this.onEndSendExDividendDateReminderDelegate, this.onSendExDividendDateReminderCompletedDelegate, userState);
        }

        /// <summary>
        /// The general reminder carries a subject and body instead of a symbol, plus date, time and
        /// time-zone strings and an int reminder value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IService1.BeginSendGeneralReminder(string strSubject, string strBody, string strEmail, string strDate, string strTime, string strTimeZone, int intReminder, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendGeneralReminder(strSubject, strBody, strEmail, strDate, strTime, strTimeZone, intReminder, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool reply of the general reminder operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IService1.EndSendGeneralReminder(global::System.IAsyncResult result) {
            return base.Channel.EndSendGeneralReminder(result);
        }

        /// <summary>
        /// Seven positions are unpacked, strings at 0 through 5 and the int at 6. For example, a
        /// reminder value of 15 must arrive at index 6 boxed as an int.
        /// </summary>
        private global::System.IAsyncResult OnBeginSendGeneralReminder(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string strSubject = ((string)(inValues[0]));
            string strBody = ((string)(inValues[1]));
            string strEmail = ((string)(inValues[2]));
            string strDate = ((string)(inValues[3]));
            string strTime = ((string)(inValues[4]));
            string strTimeZone = ((string)(inValues[5]));
            int intReminder = ((int)(inValues[6]));
            return ((IService1)(this)).BeginSendGeneralReminder(strSubject, strBody, strEmail, strDate, strTime, strTimeZone, intReminder, callback, asyncState);
        }

        /// <summary>
        /// The single bool becomes Results[0] of the completion event args.
        /// </summary>
        private object[] OnEndSendGeneralReminder(global::System.IAsyncResult result) {
            bool retVal = ((IService1)(this)).EndSendGeneralReminder(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Fires SendGeneralReminderCompleted only if subscribed.
        /// </summary>
        private void OnSendGeneralReminderCompleted(object state) {
            if ((this.SendGeneralReminderCompleted != null)) {
                global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.SendGeneralReminderCompleted(this, new SendGeneralReminderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SendGeneralReminderAsync(string strSubject, string strBody, string strEmail, string strDate, string strTime, string strTimeZone, int intReminder) {
            this.SendGeneralReminderAsync(strSubject, strBody, strEmail, strDate, strTime, strTimeZone, intReminder, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations, keyed to the general reminder fields.
        /// </summary>
        public void SendGeneralReminderAsync(string strSubject, string strBody, string strEmail, string strDate, string strTime, string strTimeZone, int intReminder, object userState) {
            if ((this.onBeginSendGeneralReminderDelegate == null)) {
                this.onBeginSendGeneralReminderDelegate = new global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginSendGeneralReminder);
            }
            if ((this.onEndSendGeneralReminderDelegate == null)) {
                this.onEndSendGeneralReminderDelegate = new global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndSendGeneralReminder);
            }
            if ((this.onSendGeneralReminderCompletedDelegate == null)) {
                this.onSendGeneralReminderCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSendGeneralReminderCompleted);
            }
            // The array order here is the contract with OnBeginSendGeneralReminder. Adding or
            // moving a parameter means updating both places.
            base.InvokeAsync(this.onBeginSendGeneralReminderDelegate, new object[] {
                        strSubject,
                        strBody,
                        strEmail,
                        strDate,
                        strTime,
                        strTimeZone,
                        intReminder}, this.onEndSendGeneralReminderDelegate, this.onSendGeneralReminderCompletedDelegate, userState);
        }

        /// <summary>
        /// CompositeType here is the alias from the using directive, pointing at the EarnCalStaging
        /// type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IService1.BeginGetDataUsingDataContract(CompositeType composite, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataUsingDataContract(composite, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the reminder operations, the reply is a CompositeType object rather than a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CompositeType IService1.EndGetDataUsingDataContract(global::System.IAsyncResult result) {
            return base.Channel.EndGetDataUsingDataContract(result);
        }

        /// <summary>
        /// The only input is the CompositeType at index 0. The cast accepts null because
        /// CompositeType is a class type.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetDataUsingDataContract(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            CompositeType composite = ((CompositeType)(inValues[0]));
            return ((IService1)(this)).BeginGetDataUsingDataContract(composite, callback, asyncState);
        }

        /// <summary>
        /// The returned CompositeType is wrapped as Results[0] for
        /// GetDataUsingDataContractCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetDataUsingDataContract(global::System.IAsyncResult result) {
            CompositeType retVal = ((IService1)(this)).EndGetDataUsingDataContract(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetDataUsingDataContractCompleted when a handler is attached.
        /// </summary>
        private void OnGetDataUsingDataContractCompleted(object state) {
            if ((this.GetDataUsingDataContractCompleted != null)) {
                global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataUsingDataContractCompleted(this, new GetDataUsingDataContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetDataUsingDataContractAsync(CompositeType composite) {
            this.GetDataUsingDataContractAsync(composite, null);
        }

        /// <summary>
        /// Caches the three data-contract delegates on first use and starts the call.
        /// </summary>
        public void GetDataUsingDataContractAsync(CompositeType composite, object userState) {
            if ((this.onBeginGetDataUsingDataContractDelegate == null)) {
                this.onBeginGetDataUsingDataContractDelegate = new global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginGetDataUsingDataContract);
            }
            if ((this.onEndGetDataUsingDataContractDelegate == null)) {
                this.onEndGetDataUsingDataContractDelegate = new global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndGetDataUsingDataContract);
            }
            if ((this.onGetDataUsingDataContractCompletedDelegate == null)) {
                this.onGetDataUsingDataContractCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetDataUsingDataContractCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataUsingDataContractDelegate, new object[] {
                        composite}, this.onEndGetDataUsingDataContractDelegate, this.onGetDataUsingDataContractCompletedDelegate, userState);
        }

        /// <summary>
        /// inValues is unused because OpenAsync passes null. The ICommunicationObject cast reaches
        /// ClientBase's explicit BeginOpen.
        /// </summary>
        private global::System.IAsyncResult OnBeginOpen(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((global::System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// Returns null because opening yields no results. OnOpenCompleted therefore reads only
        /// Error, Cancelled and UserState.
        /// </summary>
        private object[] OnEndOpen(global::System.IAsyncResult result) {
            ((global::System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        /// <summary>
        /// Builds plain AsyncCompletedEventArgs, since there is no Results array to carry.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        /// <summary>
        /// Opens the client without blocking. Completion or failure is reported only through
        /// OpenCompleted.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Passes null as the input array because the begin delegate for Open needs no
            // arguments.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Mirrors OnBeginOpen: inValues is ignored and the close goes through the
        /// ICommunicationObject interface.
        /// </summary>
        private global::System.IAsyncResult OnBeginClose(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((global::System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        /// <summary>
        /// Returns null because closing has no results to report.
        /// </summary>
        private object[] OnEndClose(global::System.IAsyncResult result) {
            ((global::System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        /// <summary>
        /// Reports the close outcome through CloseCompleted only when a handler is attached.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        /// <summary>
        /// Closes without blocking, using the same cached-delegate pattern as OpenAsync.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new global::System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new global::System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // A null input array, as with Open, because closing takes no arguments.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// ClientBase calls this to build its Channel. Every explicit IService1 method above
        /// therefore ends up in Service1ClientChannel.
        /// </summary>
        protected override IService1 CreateChannel() {
            return new Service1ClientChannel(this);
        }

        /// <summary>
        /// Implements IService1 on top of ChannelBase. Each Begin packs its arguments into an
        /// object array and calls BeginInvoke with the operation name, and each End unpacks the
        /// reply through EndInvoke. The name strings must match the contract's operation names or
        /// the calls cannot be dispatched.
        /// </summary>
        private class Service1ClientChannel : global::System.ServiceModel.ClientBase<IService1>.ChannelBase<IService1>, IService1 {
            
            public Service1ClientChannel(global::System.ServiceModel.ClientBase<IService1> client) : 
                    base(client) {
            }

            /// <summary>
            /// The array has one slot per operation parameter, in parameter order. The int is boxed
            /// when stored.
            /// </summary>
            public global::System.IAsyncResult BeginSendEarningsReleaseReminder(string strSymbol, string strEmail, string strEarnDate, string strEarnTimeofDay, int intEarnReminder, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = strSymbol;
                _args[1] = strEmail;
                _args[2] = strEarnDate;
                _args[3] = strEarnTimeofDay;
                _args[4] = intEarnReminder;
                // Starts the remote call named SendEarningsReleaseReminder; callback and
                // asyncState flow back to the caller's IAsyncResult.
                global::System.IAsyncResult _result = base.BeginInvoke("SendEarningsReleaseReminder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// An empty args array is passed because the operation has no out or ref parameters to
            /// fill.
            /// </summary>
            public bool EndSendEarningsReleaseReminder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns the reply as object, which is cast back to the contract's
                // bool.
                bool _result = ((bool)(base.EndInvoke("SendEarningsReleaseReminder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four slots, in the order of the ex-dividend operation's parameters.
            /// </summary>
            public global::System.IAsyncResult BeginSendExDividendDateReminder(string strSymbol, string strEmail, string strExDivDate, int intExDivReminder, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = strSymbol;
                _args[1] = strEmail;
                _args[2] = strExDivDate;
                _args[3] = intExDivReminder;
                global::System.IAsyncResult _result = base.BeginInvoke("SendExDividendDateReminder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Finishes the ex-dividend call and unboxes its bool reply.
            /// </summary>
            public bool EndSendExDividendDateReminder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SendExDividendDateReminder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Seven slots matching the general reminder's parameters, with the int last at index
            /// 6.
            /// </summary>
            public global::System.IAsyncResult BeginSendGeneralReminder(string strSubject, string strBody, string strEmail, string strDate, string strTime, string strTimeZone, int intReminder, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = strSubject;
                _args[1] = strBody;
                _args[2] = strEmail;
                _args[3] = strDate;
                _args[4] = strTime;
                _args[5] = strTimeZone;
                _args[6] = intReminder;
                global::System.IAsyncResult _result = base.BeginInvoke("SendGeneralReminder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Finishes the general reminder call and returns its bool reply.
            /// </summary>
            public bool EndSendGeneralReminder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SendGeneralReminder", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single slot holds the CompositeType argument.
            /// </summary>
            public global::System.IAsyncResult BeginGetDataUsingDataContract(CompositeType composite, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = composite;
                global::System.IAsyncResult _result = base.BeginInvoke("GetDataUsingDataContract", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to CompositeType, which is the object the data-contract operation
            /// returns.
            /// </summary>
            public CompositeType EndGetDataUsingDataContract(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                CompositeType _result = ((CompositeType)(base.EndInvoke("GetDataUsingDataContract", _args, result)));
                return _result;
            }
        }
    }
}
