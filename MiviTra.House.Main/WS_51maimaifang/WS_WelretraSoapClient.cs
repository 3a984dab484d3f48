namespace MiviTra.House.Main.WS_51maimaifang {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WS_WelretraSoapClient : System.ServiceModel.ClientBase<WS_WelretraSoap>, WS_WelretraSoap {
        private System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate onBeginCheckLoginDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate onEndCheckLoginDelegate;

        private System.Threading.SendOrPostCallback onCheckLoginCompletedDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate onBeginTranspondForSaleDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate onEndTranspondForSaleDelegate;

        private System.Threading.SendOrPostCallback onTranspondForSaleCompletedDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate onBeginTranspondForRentDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate onEndTranspondForRentDelegate;

        private System.Threading.SendOrPostCallback onTranspondForRentCompletedDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate onBeginUploadImageDelegate;

        private System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate onEndUploadImageDelegate;

        private System.Threading.SendOrPostCallback onUploadImageCompletedDelegate;

        public WS_WelretraSoapClient() {
        }

        public WS_WelretraSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public WS_WelretraSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WS_WelretraSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WS_WelretraSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<CheckLoginCompletedEventArgs> CheckLoginCompleted;

        public event System.EventHandler<TranspondForSaleCompletedEventArgs> TranspondForSaleCompleted;

        public event System.EventHandler<TranspondForRentCompletedEventArgs> TranspondForRentCompleted;

        public event System.EventHandler<UploadImageCompletedEventArgs> UploadImageCompleted;

        public bool CheckLogin(string token, string username, string password) {
            return base.Channel.CheckLogin(token, username, password);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckLogin(string token, string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckLogin(token, username, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCheckLogin(System.IAsyncResult result) {
            return base.Channel.EndCheckLogin(result);
        }

        private System.IAsyncResult OnBeginCheckLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            return this.BeginCheckLogin(token, username, password, callback, asyncState);
        }

        private object[] OnEndCheckLogin(System.IAsyncResult result) {
            bool retVal = this.EndCheckLogin(result);
            return new object[] {
                    retVal};
        }

        private void OnCheckLoginCompleted(object state) {
            if ((this.CheckLoginCompleted != null)) {
                System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckLoginCompleted(this, new CheckLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckLoginAsync(string token, string username, string password) {
            this.CheckLoginAsync(token, username, password, null);
        }

        public void CheckLoginAsync(string token, string username, string password, object userState) {
            if ((this.onBeginCheckLoginDelegate == null)) {
                this.onBeginCheckLoginDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate(this.OnBeginCheckLogin);
            }
            if ((this.onEndCheckLoginDelegate == null)) {
                this.onEndCheckLoginDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate(this.OnEndCheckLogin);
            }
            if ((this.onCheckLoginCompletedDelegate == null)) {
                this.onCheckLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckLoginCompleted);
            }
            base.InvokeAsync(this.onBeginCheckLoginDelegate, new object[] {
                        token,
                        username,
                        password}, this.onEndCheckLoginDelegate, this.onCheckLoginCompletedDelegate, userState);
        }

        public bool TranspondForSale(string token, string username, string password, System.Data.DataTable dt) {
            return base.Channel.TranspondForSale(token, username, password, dt);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTranspondForSale(string token, string username, string password, System.Data.DataTable dt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTranspondForSale(token, username, password, dt, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTranspondForSale(System.IAsyncResult result) {
            return base.Channel.EndTranspondForSale(result);
        }

        private System.IAsyncResult OnBeginTranspondForSale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            System.Data.DataTable dt = ((System.Data.DataTable)(inValues[3]));
            return this.BeginTranspondForSale(token, username, password, dt, callback, asyncState);
        }

        private object[] OnEndTranspondForSale(System.IAsyncResult result) {
            bool retVal = this.EndTranspondForSale(result);
            return new object[] {
                    retVal};
        }

        private void OnTranspondForSaleCompleted(object state) {
            if ((this.TranspondForSaleCompleted != null)) {
                System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.TranspondForSaleCompleted(this, new TranspondForSaleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TranspondForSaleAsync(string token, string username, string password, System.Data.DataTable dt) {
            this.TranspondForSaleAsync(token, username, password, dt, null);
        }

        public void TranspondForSaleAsync(string token, string username, string password, System.Data.DataTable dt, object userState) {
            if ((this.onBeginTranspondForSaleDelegate == null)) {
                this.onBeginTranspondForSaleDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate(this.OnBeginTranspondForSale);
            }
            if ((this.onEndTranspondForSaleDelegate == null)) {
                this.onEndTranspondForSaleDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate(this.OnEndTranspondForSale);
            }
            if ((this.onTranspondForSaleCompletedDelegate == null)) {
                this.onTranspondForSaleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTranspondForSaleCompleted);
            }
            base.InvokeAsync(this.onBeginTranspondForSaleDelegate, new object[] {
                        token,
                        username,
                        password,
                        dt}, this.onEndTranspondForSaleDelegate, this.onTranspondForSaleCompletedDelegate, userState);
        }

        public bool TranspondForRent(string token, string username, string password, System.Data.DataTable dt) {
            return base.Channel.TranspondForRent(token, username, password, dt);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTranspondForRent(string token, string username, string password, System.Data.DataTable dt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTranspondForRent(token, username, password, dt, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTranspondForRent(System.IAsyncResult result) {
            return base.Channel.EndTranspondForRent(result);
        }

        private System.IAsyncResult OnBeginTranspondForRent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            System.Data.DataTable dt = ((System.Data.DataTable)(inValues[3]));
            return this.BeginTranspondForRent(token, username, password, dt, callback, asyncState);
        }

        private object[] OnEndTranspondForRent(System.IAsyncResult result) {
            bool retVal = this.EndTranspondForRent(result);
            return new object[] {
                    retVal};
        }

        private void OnTranspondForRentCompleted(object state) {
            if ((this.TranspondForRentCompleted != null)) {
                System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.TranspondForRentCompleted(this, new TranspondForRentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TranspondForRentAsync(string token, string username, string password, System.Data.DataTable dt) {
            this.TranspondForRentAsync(token, username, password, dt, null);
        }

        public void TranspondForRentAsync(string token, string username, string password, System.Data.DataTable dt, object userState) {
            if ((this.onBeginTranspondForRentDelegate == null)) {
                this.onBeginTranspondForRentDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate(this.OnBeginTranspondForRent);
            }
            if ((this.onEndTranspondForRentDelegate == null)) {
                this.onEndTranspondForRentDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate(this.OnEndTranspondForRent);
            }
            if ((this.onTranspondForRentCompletedDelegate == null)) {
                this.onTranspondForRentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTranspondForRentCompleted);
            }
            base.InvokeAsync(this.onBeginTranspondForRentDelegate, new object[] {
                        token,
                        username,
                        password,
                        dt}, this.onEndTranspondForRentDelegate, this.onTranspondForRentCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadImageResponse WS_WelretraSoap.UploadImage(UploadImageRequest request) {
            return base.Channel.UploadImage(request);
        }

        public string UploadImage(string token, string username, string password, byte[] fs, string houseType) {
            UploadImageRequest inValue = new UploadImageRequest();
            inValue.token = token;
            inValue.username = username;
            inValue.password = password;
            inValue.fs = fs;
            inValue.houseType = houseType;
            UploadImageResponse retVal = ((WS_WelretraSoap)(this)).UploadImage(inValue);
            return retVal.UploadImageResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_WelretraSoap.BeginUploadImage(UploadImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadImage(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadImage(string token, string username, string password, byte[] fs, string houseType, System.AsyncCallback callback, object asyncState) {
            UploadImageRequest inValue = new UploadImageRequest();
            inValue.token = token;
            inValue.username = username;
            inValue.password = password;
            inValue.fs = fs;
            inValue.houseType = houseType;
            return ((WS_WelretraSoap)(this)).BeginUploadImage(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadImageResponse WS_WelretraSoap.EndUploadImage(System.IAsyncResult result) {
            return base.Channel.EndUploadImage(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUploadImage(System.IAsyncResult result) {
            UploadImageResponse retVal = ((WS_WelretraSoap)(this)).EndUploadImage(result);
            return retVal.UploadImageResult;
        }

        private System.IAsyncResult OnBeginUploadImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            byte[] fs = ((byte[])(inValues[3]));
            string houseType = ((string)(inValues[4]));
            return this.BeginUploadImage(token, username, password, fs, houseType, callback, asyncState);
        }

        private object[] OnEndUploadImage(System.IAsyncResult result) {
            string retVal = this.EndUploadImage(result);
            return new object[] {
                    retVal};
        }

        private void OnUploadImageCompleted(object state) {
            if ((this.UploadImageCompleted != null)) {
                System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_WelretraSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadImageCompleted(this, new UploadImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadImageAsync(string token, string username, string password, byte[] fs, string houseType) {
            this.UploadImageAsync(token, username, password, fs, houseType, null);
        }

        public void UploadImageAsync(string token, string username, string password, byte[] fs, string houseType, object userState) {
            if ((this.onBeginUploadImageDelegate == null)) {
                this.onBeginUploadImageDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.BeginOperationDelegate(this.OnBeginUploadImage);
            }
            if ((this.onEndUploadImageDelegate == null)) {
                this.onEndUploadImageDelegate = new System.ServiceModel.ClientBase<WS_WelretraSoap>.EndOperationDelegate(this.OnEndUploadImage);
            }
            if ((this.onUploadImageCompletedDelegate == null)) {
                this.onUploadImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadImageCompleted);
            }
            base.InvokeAsync(this.onBeginUploadImageDelegate, new object[] {
                        token,
                        username,
                        password,
                        fs,
                        houseType}, this.onEndUploadImageDelegate, this.onUploadImageCompletedDelegate, userState);
        }
    }
}
