#pragma warning disable 1591

namespace JaldeTo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDataSoapClient : System.ServiceModel.ClientBase<GetDataSoap>, GetDataSoap {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        /// <param name="endpointConfiguration">The endpoint configuration</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials, EndpointConfiguration endpointConfiguration);
        
        public GetDataSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(GetDataSoapClient.GetBindingForEndpoint(endpointConfiguration), GetDataSoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials, endpointConfiguration);
        }
        
        public GetDataSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetDataSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials, endpointConfiguration);
        }
        
        public GetDataSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetDataSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials, endpointConfiguration);
        }
        
        public GetDataSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ExecuteQueryResponse> GetDataSoap.ExecuteQueryAsync(ExecuteQueryRequest request) {
            return base.Channel.ExecuteQueryAsync(request);
        }
        
        public System.Threading.Tasks.Task<ExecuteQueryResponse> ExecuteQueryAsync(string query) {
            ExecuteQueryRequest inValue = new ExecuteQueryRequest();
            inValue.Body = new ExecuteQueryRequestBody();
            inValue.Body.query = query;
            return ((GetDataSoap)(this)).ExecuteQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVersionResponse> GetDataSoap.GetVersionAsync(GetVersionRequest request) {
            return base.Channel.GetVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync() {
            GetVersionRequest inValue = new GetVersionRequest();
            inValue.Body = new GetVersionRequestBody();
            return ((GetDataSoap)(this)).GetVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFilterAsHtmlResponse> GetDataSoap.GetFilterAsHtmlAsync(GetFilterAsHtmlRequest request) {
            return base.Channel.GetFilterAsHtmlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFilterAsHtmlResponse> GetFilterAsHtmlAsync(string filterID, string searchFeature) {
            GetFilterAsHtmlRequest inValue = new GetFilterAsHtmlRequest();
            inValue.Body = new GetFilterAsHtmlRequestBody();
            inValue.Body.filterID = filterID;
            inValue.Body.searchFeature = searchFeature;
            return ((GetDataSoap)(this)).GetFilterAsHtmlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFilterAsXmlResponse> GetDataSoap.GetFilterAsXmlAsync(GetFilterAsXmlRequest request) {
            return base.Channel.GetFilterAsXmlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFilterAsXmlResponse> GetFilterAsXmlAsync(string filterID, string searchFeature, string language) {
            GetFilterAsXmlRequest inValue = new GetFilterAsXmlRequest();
            inValue.Body = new GetFilterAsXmlRequestBody();
            inValue.Body.filterID = filterID;
            inValue.Body.searchFeature = searchFeature;
            inValue.Body.language = language;
            return ((GetDataSoap)(this)).GetFilterAsXmlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CalcImageScaleResponse> GetDataSoap.CalcImageScaleAsync(CalcImageScaleRequest request) {
            return base.Channel.CalcImageScaleAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalcImageScaleResponse> CalcImageScaleAsync(int maxWidth, int maxHeight, ArrayOfGuid imageIDs) {
            CalcImageScaleRequest inValue = new CalcImageScaleRequest();
            inValue.Body = new CalcImageScaleRequestBody();
            inValue.Body.maxWidth = maxWidth;
            inValue.Body.maxHeight = maxHeight;
            inValue.Body.imageIDs = imageIDs;
            return ((GetDataSoap)(this)).CalcImageScaleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FilterValuesToUrlQueryPartResponse> GetDataSoap.FilterValuesToUrlQueryPartAsync(FilterValuesToUrlQueryPartRequest request) {
            return base.Channel.FilterValuesToUrlQueryPartAsync(request);
        }
        
        public System.Threading.Tasks.Task<FilterValuesToUrlQueryPartResponse> FilterValuesToUrlQueryPartAsync(string formNamesAndValuesXml) {
            FilterValuesToUrlQueryPartRequest inValue = new FilterValuesToUrlQueryPartRequest();
            inValue.Body = new FilterValuesToUrlQueryPartRequestBody();
            inValue.Body.formNamesAndValuesXml = formNamesAndValuesXml;
            return ((GetDataSoap)(this)).FilterValuesToUrlQueryPartAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<XmlSubmitToUrlQueryPartResponse> GetDataSoap.XmlSubmitToUrlQueryPartAsync(XmlSubmitToUrlQueryPartRequest request) {
            return base.Channel.XmlSubmitToUrlQueryPartAsync(request);
        }
        
        public System.Threading.Tasks.Task<XmlSubmitToUrlQueryPartResponse> XmlSubmitToUrlQueryPartAsync(string xmlSubmit) {
            XmlSubmitToUrlQueryPartRequest inValue = new XmlSubmitToUrlQueryPartRequest();
            inValue.Body = new XmlSubmitToUrlQueryPartRequestBody();
            inValue.Body.xmlSubmit = xmlSubmit;
            return ((GetDataSoap)(this)).XmlSubmitToUrlQueryPartAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ShortFormToXmlWhereClauseResponse> GetDataSoap.ShortFormToXmlWhereClauseAsync(ShortFormToXmlWhereClauseRequest request) {
            return base.Channel.ShortFormToXmlWhereClauseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ShortFormToXmlWhereClauseResponse> ShortFormToXmlWhereClauseAsync(string shortFormQuery) {
            ShortFormToXmlWhereClauseRequest inValue = new ShortFormToXmlWhereClauseRequest();
            inValue.Body = new ShortFormToXmlWhereClauseRequestBody();
            inValue.Body.shortFormQuery = shortFormQuery;
            return ((GetDataSoap)(this)).ShortFormToXmlWhereClauseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLanguagesResponse> GetDataSoap.GetLanguagesAsync(GetLanguagesRequest request) {
            return base.Channel.GetLanguagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLanguagesResponse> GetLanguagesAsync() {
            GetLanguagesRequest inValue = new GetLanguagesRequest();
            inValue.Body = new GetLanguagesRequestBody();
            return ((GetDataSoap)(this)).GetLanguagesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSelectableFeaturesResponse> GetDataSoap.GetSelectableFeaturesAsync(GetSelectableFeaturesRequest request) {
            return base.Channel.GetSelectableFeaturesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSelectableFeaturesResponse> GetSelectableFeaturesAsync(string language) {
            GetSelectableFeaturesRequest inValue = new GetSelectableFeaturesRequest();
            inValue.Body = new GetSelectableFeaturesRequestBody();
            inValue.Body.language = language;
            return ((GetDataSoap)(this)).GetSelectableFeaturesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTypesUsedByResponse> GetDataSoap.GetTypesUsedByAsync(GetTypesUsedByRequest request) {
            return base.Channel.GetTypesUsedByAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTypesUsedByResponse> GetTypesUsedByAsync(ArrayOfInt itemIDs, string language) {
            GetTypesUsedByRequest inValue = new GetTypesUsedByRequest();
            inValue.Body = new GetTypesUsedByRequestBody();
            inValue.Body.itemIDs = itemIDs;
            inValue.Body.language = language;
            return ((GetDataSoap)(this)).GetTypesUsedByAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.GetDataSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.GetDataSoap12)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.GetDataSoap)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44311/Renraro/GetData.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.GetDataSoap12)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44311/Renraro/GetData.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            GetDataSoap,
            
            GetDataSoap12,
        }
    }
}
#pragma warning restore 1591
