namespace jalneTix.ServiceCenter {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<jalneTix.ServiceCenter.IService>, jalneTix.ServiceCenter.IService {
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool DeleteFactor(string ServiceUser, string ServicePass, int FacMaliCode) {
            return base.Channel.DeleteFactor(ServiceUser, ServicePass, FacMaliCode);
        }
        
        public string GetAllGardeshes(string ServiceUser, string ServicePass) {
            return base.Channel.GetAllGardeshes(ServiceUser, ServicePass);
        }
        
        public string GetBankAccs(string ServiceUser, string ServicePass) {
            return base.Channel.GetBankAccs(ServiceUser, ServicePass);
        }
        
        public string GetBankNames(string ServiceUser, string ServicePass) {
            return base.Channel.GetBankNames(ServiceUser, ServicePass);
        }
        
        public string GetCashes(string ServiceUser, string ServicePass) {
            return base.Channel.GetCashes(ServiceUser, ServicePass);
        }
        
        public string GetCustomers(string ServiceUser, string ServicePass, string PersonnelCode) {
            return base.Channel.GetCustomers(ServiceUser, ServicePass, PersonnelCode);
        }
        
        public string GetCustomerUpdates(string ServiceUser, string ServicePass, string PersonnelCode) {
            return base.Channel.GetCustomerUpdates(ServiceUser, ServicePass, PersonnelCode);
        }
        
        public string GetFacList(string ServiceUser, string ServicePass, int FacMaliCode) {
            return base.Channel.GetFacList(ServiceUser, ServicePass, FacMaliCode);
        }
        
        public string GetGardeshBank(string ServiceUser, string ServicePass, string BankAccCode) {
            return base.Channel.GetGardeshBank(ServiceUser, ServicePass, BankAccCode);
        }
        
        public string GetGardeshCash(string ServiceUser, string ServicePass, string CashCode) {
            return base.Channel.GetGardeshCash(ServiceUser, ServicePass, CashCode);
        }
        
        public string GetGardeshHesab(string ServiceUser, string ServicePass, string CCode) {
            return base.Channel.GetGardeshHesab(ServiceUser, ServicePass, CCode);
        }
        
        public string GetPartFast(string ServiceUser, string ServicePass) {
            return base.Channel.GetPartFast(ServiceUser, ServicePass);
        }
        
        public string GetParts(string ServiceUser, string ServicePass, string PersonnelCode) {
            return base.Channel.GetParts(ServiceUser, ServicePass, PersonnelCode);
        }
        
        public string GetPBarCodes(string ServiceUser, string ServicePass) {
            return base.Channel.GetPBarCodes(ServiceUser, ServicePass);
        }
        
        public string GetPersonnelFactors(string ServiceUser, string ServicePass, int PersonnelCode) {
            return base.Channel.GetPersonnelFactors(ServiceUser, ServicePass, PersonnelCode);
        }
        
        public string GetProducts(string ServiceUser, string ServicePass, string PersonnelCode) {
            return base.Channel.GetProducts(ServiceUser, ServicePass, PersonnelCode);
        }
        
        public string GetProductUpdates(string ServiceUser, string ServicePass, string PersonnelCode) {
            return base.Channel.GetProductUpdates(ServiceUser, ServicePass, PersonnelCode);
        }
        
        public string GetPUnits(string ServiceUser, string ServicePass) {
            return base.Channel.GetPUnits(ServiceUser, ServicePass);
        }
        
        public string GetVisits(string ServiceUser, string ServicePass, int PersonnelCode, string Day) {
            return base.Channel.GetVisits(ServiceUser, ServicePass, PersonnelCode, Day);
        }
        
        public string InsertDaryaft(string ServiceUser, string ServicePass, string Request) {
            return base.Channel.InsertDaryaft(ServiceUser, ServicePass, Request);
        }
        
        public string InsertFactorForoosh(string ServiceUser, string ServicePass, string Request) {
            return base.Channel.InsertFactorForoosh(ServiceUser, ServicePass, Request);
        }
        
        public string InsertFactorKharid(string ServiceUser, string ServicePass, string Request) {
            return base.Channel.InsertFactorKharid(ServiceUser, ServicePass, Request);
        }
        
        public string InsertPardakht(string ServiceUser, string ServicePass, string Request) {
            return base.Channel.InsertPardakht(ServiceUser, ServicePass, Request);
        }
        
        public string Login(string ServiceUser, string ServicePass, string User, string Password) {
            return base.Channel.Login(ServiceUser, ServicePass, User, Password);
        }
        
        public bool UpdateFactor(string ServiceUser, string ServicePass, string Request) {
            return base.Channel.UpdateFactor(ServiceUser, ServicePass, Request);
        }
        
        public bool Visit(string ServiceUser, string ServicePass, long VisitorCustomerCode, int VisitStatus, string Comment, string Lat, string Lng) {
            return base.Channel.Visit(ServiceUser, ServicePass, VisitorCustomerCode, VisitStatus, Comment, Lat, Lng);
        }
        
        public int InsertPart(string part) {
            return base.Channel.InsertPart(part);
        }
        
        public int UpdatePart(string part) {
            return base.Channel.UpdatePart(part);
        }
        
        public int InsertFormulBranch(string Request) {
            return base.Channel.InsertFormulBranch(Request);
        }
        
        public int InsertResidBranch(string Request) {
            return base.Channel.InsertResidBranch(Request);
        }
        
        public int InsertResidListBranch(string Request) {
            return base.Channel.InsertResidListBranch(Request);
        }
        
        public int UpdateFormulBranch(string Request) {
            return base.Channel.UpdateFormulBranch(Request);
        }
        
        public int UpdatePartPrice(string part) {
            return base.Channel.UpdatePartPrice(part);
        }
        
        public int UpdateGPart(string part) {
            return base.Channel.UpdateGPart(part);
        }
        
        public int UpdateGSPart(string part) {
            return base.Channel.UpdateGSPart(part);
        }
        
        public int UpdateCountOff(string part) {
            return base.Channel.UpdateCountOff(part);
        }
        
        public int UpdatePUnit(string part) {
            return base.Channel.UpdatePUnit(part);
        }
    }
}
