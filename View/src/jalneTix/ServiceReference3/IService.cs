using System.ServiceModel;


namespace jalneTix.ServiceReference3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "Sib", ConfigurationName = "ServiceReference3.IService")]
    public interface IService
    {
        [OperationContractAttribute(Action = "DeleteFactor", ReplyAction = "Sib/IService/DeleteFactorResponse")]
        bool DeleteFactor(string ServiceUser, string ServicePass, int FacMaliCode);
        [OperationContractAttribute(Action = "GetAllGardeshes", ReplyAction = "Sib/IService/GetAllGardeshesResponse")]
        string GetAllGardeshes(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetBankAccs", ReplyAction = "Sib/IService/GetBankAccsResponse")]
        string GetBankAccs(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetBankNames", ReplyAction = "Sib/IService/GetBankNamesResponse")]
        string GetBankNames(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetCashes", ReplyAction = "Sib/IService/GetCashesResponse")]
        string GetCashes(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetCustomers", ReplyAction = "Sib/IService/GetCustomersResponse")]
        string GetCustomers(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContractAttribute(Action = "GetCustomerUpdates", ReplyAction = "Sib/IService/GetCustomerUpdatesResponse")]
        string GetCustomerUpdates(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContractAttribute(Action = "GetFacList", ReplyAction = "Sib/IService/GetFacListResponse")]
        string GetFacList(string ServiceUser, string ServicePass, int FacMaliCode);
        [OperationContractAttribute(Action = "GetGardeshBank", ReplyAction = "Sib/IService/GetGardeshBankResponse")]
        string GetGardeshBank(string ServiceUser, string ServicePass, string BankAccCode);
        [OperationContractAttribute(Action = "GetGardeshCash", ReplyAction = "Sib/IService/GetGardeshCashResponse")]
        string GetGardeshCash(string ServiceUser, string ServicePass, string CashCode);
        [OperationContractAttribute(Action = "GetGardeshHesab", ReplyAction = "Sib/IService/GetGardeshHesabResponse")]
        string GetGardeshHesab(string ServiceUser, string ServicePass, string CCode);
        [OperationContractAttribute(Action = "GetPartFast", ReplyAction = "Sib/IService/GetPartFastResponse")]
        string GetPartFast(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetParts", ReplyAction = "Sib/IService/GetPartsResponse")]
        string GetParts(string ServiceUser, string ServicePass, string PersonnelCode);

        [OperationContractAttribute(Action = "GetPBarCodes", ReplyAction = "Sib/IService/GetPBarCodesResponse")]
        string GetPBarCodes(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetPersonnelFactors", ReplyAction = "Sib/IService/GetPersonnelFactorsResponse")]
        string GetPersonnelFactors(string ServiceUser, string ServicePass, int PersonnelCode);
        [OperationContractAttribute(Action = "GetProducts", ReplyAction = "Sib/IService/GetProductsResponse")]
        string GetProducts(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContractAttribute(Action = "GetProductUpdates", ReplyAction = "Sib/IService/GetProductUpdatesResponse")]
        string GetProductUpdates(string ServiceUser, string ServicePass, string PersonnelCode);
        [OperationContractAttribute(Action = "GetPUnits", ReplyAction = "Sib/IService/GetPUnitsResponse")]
        string GetPUnits(string ServiceUser, string ServicePass);
        [OperationContractAttribute(Action = "GetVisits", ReplyAction = "Sib/IService/GetVisitsResponse")]
        string GetVisits(string ServiceUser, string ServicePass, int PersonnelCode, string Day);
        [OperationContractAttribute(Action = "InsertDaryaft", ReplyAction = "Sib/IService/InsertDaryaftResponse")]
        string InsertDaryaft(string ServiceUser, string ServicePass, string Request);
        [OperationContractAttribute(Action = "InsertFactorForoosh", ReplyAction = "Sib/IService/InsertFactorForooshResponse")]
        string InsertFactorForoosh(string ServiceUser, string ServicePass, string Request);
        [OperationContractAttribute(Action = "InsertFactorKharid", ReplyAction = "Sib/IService/InsertFactorKharidResponse")]
        string InsertFactorKharid(string ServiceUser, string ServicePass, string Request);
        [OperationContractAttribute(Action = "InsertPardakht", ReplyAction = "Sib/IService/InsertPardakhtResponse")]
        string InsertPardakht(string ServiceUser, string ServicePass, string Request);
        [OperationContractAttribute(Action = "Login", ReplyAction = "Sib/IService/LoginResponse")]
        string Login(string ServiceUser, string ServicePass, string User, string Password);
        [OperationContractAttribute(Action = "UpdateFactor", ReplyAction = "Sib/IService/UpdateFactorResponse")]
        bool UpdateFactor(string ServiceUser, string ServicePass, string Request);
        [OperationContractAttribute(Action = "Visit", ReplyAction = "Sib/IService/VisitResponse")]
        bool Visit(string ServiceUser, string ServicePass, long VisitorCustomerCode, int VisitStatus, string Comment, string Lat, string Lng);

        [OperationContractAttribute(Action = "InsertPart", ReplyAction = "Sib/IService/InsertPartResponse")]
        int InsertPart(string part);
        [OperationContractAttribute(Action = "UpdatePartGroup", ReplyAction = "Sib/IService/UpdatePartResponse")]
        int UpdatePart(string part);
        [OperationContractAttribute(Action = "InsertFormulBranch", ReplyAction = "Sib/IService/InsertFormulBranchResponse")]
        int InsertFormulBranch(string Request);
        [OperationContractAttribute(Action = "InsertResidBranch", ReplyAction = "Sib/IService/InsertResidBranchResponse")]
        int InsertResidBranch(string Request);
        [OperationContractAttribute(Action = "InsertResidListBranch", ReplyAction = "Sib/IService/InsertResidListBranchResponse")]
        int InsertResidListBranch(string Request);
        [OperationContractAttribute(Action = "UpdateFormulBranch", ReplyAction = "Sib/IService/UpdateFormulBranchResponse")]
        int UpdateFormulBranch(string Request);

        [OperationContractAttribute(Action = "UpdatePartPrice", ReplyAction = "Sib/IService/UpdatePartPriceResponse")]
        int UpdatePartPrice(string part);
        [OperationContractAttribute(Action = "UpdateGPart", ReplyAction = "Sib/IService/UpdateGPartResponse")]
        int UpdateGPart(string part);
        [OperationContractAttribute(Action = "UpdateGSPart", ReplyAction = "Sib/IService/UpdateGSPartResponse")]
        int UpdateGSPart(string part);
        [OperationContractAttribute(Action = "UpdateCountOff", ReplyAction = "Sib/IService/UpdateCountOffResponse")]
        int UpdateCountOff(string part);
        [OperationContractAttribute(Action = "UpdatePUnit", ReplyAction = "Sib/IService/UpdatePUnitResponse")]
        int UpdatePUnit(string part);
    }

}
