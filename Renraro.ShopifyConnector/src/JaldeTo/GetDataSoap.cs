/*
 * Declares the SOAP service contract through which a client proxy calls a remote data service
 * asynchronously. Each operation takes a single request message object and returns a task for its
 * matching response object. The contract holds no shared state and imposes no order of calls.
 */
namespace JaldeTo;

/// <summary>
/// Namespace sets the XML namespace of the contract's messages, and ConfigurationName is the name
/// that endpoint configuration must use to bind to this interface.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
[global::System.ServiceModel.ServiceContractAttribute(Namespace="http://renraro.com/", ConfigurationName="JaldeTo.GetDataSoap")]
public interface GetDataSoap
{
    /// <summary>
    /// Action is sent as the SOAP action of the request, so it must stay identical to what the
    /// service expects. ReplyAction set to * lets the client accept a reply whatever its action
    /// header says.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/ExecuteQuery", ReplyAction="*")]
    System.Threading.Tasks.Task<ExecuteQueryResponse> ExecuteQueryAsync(ExecuteQueryRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/GetVersion", ReplyAction="*")]
    System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/GetFilterAsHtml", ReplyAction="*")]
    System.Threading.Tasks.Task<GetFilterAsHtmlResponse> GetFilterAsHtmlAsync(GetFilterAsHtmlRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/GetFilterAsXml", ReplyAction="*")]
    System.Threading.Tasks.Task<GetFilterAsXmlResponse> GetFilterAsXmlAsync(GetFilterAsXmlRequest request);
    
    /// <summary>
    /// Every method returns a task that completes when the reply arrives, and a SOAP fault from the
    /// service surfaces as an exception when that task is awaited.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/CalcImageScale", ReplyAction="*")]
    System.Threading.Tasks.Task<CalcImageScaleResponse> CalcImageScaleAsync(CalcImageScaleRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/FilterValuesToUrlQueryPart", ReplyAction="*")]
    System.Threading.Tasks.Task<FilterValuesToUrlQueryPartResponse> FilterValuesToUrlQueryPartAsync(FilterValuesToUrlQueryPartRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/XmlSubmitToUrlQueryPart", ReplyAction="*")]
    System.Threading.Tasks.Task<XmlSubmitToUrlQueryPartResponse> XmlSubmitToUrlQueryPartAsync(XmlSubmitToUrlQueryPartRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/ShortFormToXmlWhereClause", ReplyAction="*")]
    System.Threading.Tasks.Task<ShortFormToXmlWhereClauseResponse> ShortFormToXmlWhereClauseAsync(ShortFormToXmlWhereClauseRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/GetLanguages", ReplyAction="*")]
    System.Threading.Tasks.Task<GetLanguagesResponse> GetLanguagesAsync(GetLanguagesRequest request);
    
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/GetSelectableFeatures", ReplyAction="*")]
    System.Threading.Tasks.Task<GetSelectableFeaturesResponse> GetSelectableFeaturesAsync(GetSelectableFeaturesRequest request);
    
    /// <summary>
    /// The service matches operations by Action rather than by their position, so members can be
    /// reordered or added anywhere in the interface.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://renraro.com/GetTypesUsedBy", ReplyAction="*")]
    System.Threading.Tasks.Task<GetTypesUsedByResponse> GetTypesUsedByAsync(GetTypesUsedByRequest request);
}
