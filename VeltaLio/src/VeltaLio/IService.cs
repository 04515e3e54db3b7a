/*
 * Defines a WCF contract in XML namespace Sib whose operations are all invoked by HTTP POST. Most
 * operations take ServiceUser and ServicePass first and return a string. The operations from
 * InsertPart to UpdatePUnit instead take a single string and return an int. With the Wrapped body
 * style, a JSON request names each parameter, for example
 * {"ServiceUser":"u","ServicePass":"p","FacMaliCode":7}, and the reply wraps the value, as in
 * {"DeleteFactorResult":true}. Each Action string sets the SOAP action exactly, so SOAP callers
 * must send that value rather than the method name.
 */
namespace VeltaLio
{
    using System;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using System.ServiceModel.Web;

    [ServiceContract(Namespace="Sib")]
    public interface IService
    {
        /// <summary>
        /// This is one of three operations, along with UpdateFactor and Visit, that return a bool
        /// instead of a string.
        /// </summary>
        [OperationContract(Action="DeleteFactor"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        bool DeleteFactor(string ServiceUser, string ServicePass, int FacMaliCode);
        [OperationContract(Action="GetAllGardeshes"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetAllGardeshes(string ServiceUser, string ServicePass);
        [OperationContract(Action="GetBankAccs"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetBankAccs(string ServiceUser, string ServicePass);
        [OperationContract(Action="GetBankNames"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetBankNames(string ServiceUser, string ServicePass);
        [OperationContract(Action="GetCashes"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetCashes(string ServiceUser, string ServicePass);
        /// <summary>
        /// The attribute arguments are listed in a different order here, but named-argument order
        /// has no effect, so this operation behaves like the others.
        /// </summary>
        [OperationContract(Action="GetCustomers"), WebInvoke(Method="POST", ResponseFormat=WebMessageFormat.Json, BodyStyle=WebMessageBodyStyle.Wrapped)]
        string GetCustomers(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContract(Action="GetCustomerUpdates"), WebInvoke(Method="POST", ResponseFormat=WebMessageFormat.Json, BodyStyle=WebMessageBodyStyle.Wrapped)]
        string GetCustomerUpdates(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContract(Action="GetFacList"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetFacList(string ServiceUser, string ServicePass, int FacMaliCode);
        /// <summary>
        /// BankAccCode is a string in the contract but an int in SanadCls.GetGardeshBank. A value
        /// such as "1002" therefore has to be converted before it reaches the database, and text
        /// that is not a number cannot be passed through as an int.
        /// </summary>
        [OperationContract(Action="GetGardeshBank"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetGardeshBank(string ServiceUser, string ServicePass, string BankAccCode);
        /// <summary>
        /// CashCode has the same string-versus-int difference from SanadCls.GetGardeshCash as
        /// BankAccCode does.
        /// </summary>
        [OperationContract(Action="GetGardeshCash"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetGardeshCash(string ServiceUser, string ServicePass, string CashCode);
        /// <summary>
        /// CCode is a string here but an int in SanadCls.GetGardeshHesab.
        /// </summary>
        [OperationContract(Action="GetGardeshHesab"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetGardeshHesab(string ServiceUser, string ServicePass, string CCode);
        [OperationContract(Action="GetPartFast"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetPartFast(string ServiceUser, string ServicePass);
        [OperationContract(Action="GetParts"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetParts(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContract(Action="GetPBarCodes"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetPBarCodes(string ServiceUser, string ServicePass);
        /// <summary>
        /// PersonnelCode is an int here and in GetVisits, but a string in GetCustomers,
        /// GetCustomerUpdates, GetParts, GetProducts and GetProductUpdates. Clients therefore send
        /// a JSON number for this operation and a JSON string for those.
        /// </summary>
        [OperationContract(Action="GetPersonnelFactors"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetPersonnelFactors(string ServiceUser, string ServicePass, int PersonnelCode);
        [OperationContract(Action="GetProducts"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetProducts(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContract(Action="GetProductUpdates"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetProductUpdates(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContract(Action="GetPUnits"), WebInvoke(Method="POST", ResponseFormat=WebMessageFormat.Json, BodyStyle=WebMessageBodyStyle.Wrapped)]
        string GetPUnits(string ServiceUser, string ServicePass);
        /// <summary>
        /// After the two credentials, the parameters match VisitCls.GetVisits one for one: an int
        /// PersonnelCode and a string Day.
        /// </summary>
        [OperationContract(Action="GetVisits"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string GetVisits(string ServiceUser, string ServicePass, int PersonnelCode, string Day);
        [OperationContract(Action="InsertDaryaft"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string InsertDaryaft(string ServiceUser, string ServicePass, string Request);
        /// <summary>
        /// No ResponseFormat is set, so WebInvoke's default XML response format applies here and in
        /// InsertFactorKharid, unlike the JSON operations.
        /// </summary>
        [OperationContract(Action="InsertFactorForoosh"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped)]
        string InsertFactorForoosh(string ServiceUser, string ServicePass, string Request);
        [OperationContract(Action="InsertFactorKharid"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped)]
        string InsertFactorKharid(string ServiceUser, string ServicePass, string Request);
        [OperationContract(Action="InsertPardakht"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        string InsertPardakht(string ServiceUser, string ServicePass, string Request);
        /// <summary>
        /// WrappedRequest wraps only the request, so the string result comes back bare rather than
        /// as {"LoginResult":...}. Every other WebInvoke operation uses Wrapped.
        /// </summary>
        [OperationContract(Action="Login"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.WrappedRequest, ResponseFormat=WebMessageFormat.Json)]
        string Login(string ServiceUser, string ServicePass, string User, string Password);
        [OperationContract(Action="UpdateFactor"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        bool UpdateFactor(string ServiceUser, string ServicePass, string Request);
        /// <summary>
        /// After the two credentials, the parameters match VisitCls.Visit one for one, including
        /// Lat and Lng as strings.
        /// </summary>
        [OperationContract(Action="Visit"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        bool Visit(string ServiceUser, string ServicePass, long VisitorCustomerCode, int VisitStatus, string Comment, string Lat, string Lng);
        /// <summary>
        /// From this operation on, no ServiceUser or ServicePass is passed; the whole request is a
        /// single string argument.
        /// </summary>
        [OperationContract(Action="InsertPart"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int InsertPart(string part);
        /// <summary>
        /// The Action is UpdatePartGroup but the method is UpdatePart. SOAP dispatch uses the
        /// Action, while the HTTP URI template defaults to the operation name, UpdatePart.
        /// </summary>
        [OperationContract(Action="UpdatePartGroup"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdatePart(string part);
        [OperationContract(Action="UpdatePartPrice"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdatePartPrice(string part);
        [OperationContract(Action="InsertFormulBranch"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int InsertFormulBranch(string Request);
        [OperationContract(Action="InsertResidBranch"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int InsertResidBranch(string Request);
        [OperationContract(Action="InsertResidListBranch"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int InsertResidListBranch(string Request);
        [OperationContract(Action="UpdateFormulBranch"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdateFormulBranch(string Request);
        [OperationContract(Action="UpdateGPart"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdateGPart(string part);
        [OperationContract(Action="UpdateGSPart"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdateGSPart(string part);
        [OperationContract(Action="UpdateCountOff"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdateCountOff(string part);
        [OperationContract(Action="UpdatePUnit"), WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json)]
        int UpdatePUnit(string part);
        /// <summary>
        /// This method carries neither OperationContract nor WebInvoke, so WCF does not expose it
        /// as an operation. Only code holding an IService reference can call it.
        /// </summary>
        int[] InsertPartGroup(string part);
    }
}
