/*
 * Reads and writes product, customer, visit, invoice, payment and account-movement data through
 * the DataBase layer classes, and returns the results as JSON text. Nearly every public method
 * first passes the caller's service user through CheckUserPass. It then fetches a DataTable and
 * runs it through CheckDataTable, which appends a ResultCode column. When UserCls reports the
 * account named by ServicePass as inactive, the method overwrites row 0's ResultCode with 2 before
 * serializing. Write methods deserialize a JSON request into model objects and turn its lists into
 * DataTables with the builder helpers at the end, then hand them to FactorCls or MaliCls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using DataBase;
using Newtonsoft.Json;
using VeltaLio.Model;

namespace VeltaLio
{
    public class Service : IService
    {
        #region Service
        object connection;

        /// <summary>
        /// Hashes the plain password with UserCls.Hash before the lookup, so UserCls.Login only
        /// matches values stored in that same hashed form. The reply carries ResultCode 1 when at
        /// least one row came back. When nothing matched, it carries ResultCode 0 on a single blank
        /// row. Activation is not consulted here, so Login never returns ResultCode 2.
        /// </summary>
        public string Login(string ServiceUser, string ServicePass, string User, string Password)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                Password = UserCls.Hash(new MD5CryptoServiceProvider(), Password);
                DataTable dt = UserCls.Login(User, Password);
                CheckDataTable(dt);
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        private bool CheckUserPass(string user, string pass)
        {
            return (user == "SERVICE_USER_PLACEHOLDER");
        }

        #region Part:

        /// <summary>
        /// PersonnelCode arrives as text and goes through Convert.ToInt32, so a non-numeric value
        /// raises FormatException out of the method instead of producing a text reply. An inactive
        /// account still receives every row; only ResultCode changes.
        /// </summary>
        public string GetProducts(string ServiceUser, string ServicePass, string PersonnelCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = PartCls.GetAllParts(Convert.ToInt32(PersonnelCode));
                CheckDataTable(dt);
                // This must follow CheckDataTable, which guarantees that the ResultCode column and
                // row 0 exist even for an empty result. An empty table for an inactive account
                // therefore comes back as one blank row with ResultCode 2.
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetPUnits(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = PartCls.GetAllPunits();
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetPBarCodes(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = PartCls.GetPbarCodes();
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Builds and stamps two tables independently, each with its own ResultCode, then joins
        /// them by string concatenation into one object shaped like {"Groups":[...],"Items":[...]}.
        /// This works because each serialized DataTable is already a JSON array. The activation
        /// lookup runs once per table, so UserCls is queried twice per call.
        /// </summary>
        public string GetPartFast(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = PartCls.GetPartFastGroups();
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                DataTable dt2 = PartCls.GetPartFastItems();
                CheckDataTable(dt2);
                if (CheckUserActivation(ServicePass) == false)
                    dt2.Rows[0]["ResultCode"] = 2;
                return "{\"Groups\":" + JsonConvert.SerializeObject(dt) + ",\"Items\":" + JsonConvert.SerializeObject(dt2) + "}";
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        #endregion

        #region Customer:

        /// <summary>
        /// Turns a flat join result into nested objects: rows sharing a CCode collapse into one
        /// Customer, and each row with a PointCode adds one Location to that customer.
        /// </summary>
        public string GetCustomers(string ServiceUser, string ServicePass, string PersonnelCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                Customer singleCustomer = null;
                var customers = new List<Customer>();

                var dt = CustomerCls.GetAllCustomers(Convert.ToInt32(PersonnelCode));
                // For an empty query, CheckDataTable adds one blank row. The loop turns that row
                // into a single customer with CCode 0, empty strings, no locations and ResultCode
                // 0, or 2 if the account is inactive.
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;

                // Example: rows with CCode 5, 5, 7 and PointCode 10, 11, null give two customers.
                // Customer 5 holds locations 10 and 11, and customer 7 has Locations null.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Searches the customers already built for one with this row's CCode. On the
                    // first row the list is empty, so the predicate does not run. The search is
                    // linear, so each row scans every customer created so far.
                    singleCustomer = customers.FirstOrDefault(p => dt.Rows[i]["CCode"] != null && p.CCode == Convert.ToInt32(dt.Rows[i]["CCode"]));
                    if (singleCustomer == null)
                    {
                        singleCustomer = new Customer()
                        {
                            Address = CheckNull(dt.Rows[i]["Address"]),
                            BedBes = CheckNull(dt.Rows[i]["BedBes"]),
                            BedBesComment = CheckNull(dt.Rows[i]["BedBesComment"]),
                            CCode = dt.Rows[i]["CCode"] == null || dt.Rows[i]["CCode"] == System.DBNull.Value ? 0 : Convert.ToInt64(dt.Rows[i]["CCode"].ToString()),
                            CCodeManual = CheckNull(dt.Rows[i]["CCodeManual"]),
                            FName = CheckNull(dt.Rows[i]["FName"]),
                            LName = CheckNull(dt.Rows[i]["LName"]),
                            Mobile = CheckNull(dt.Rows[i]["Mobile"]),
                            Tel = CheckNull(dt.Rows[i]["Tel"]),
                        };

                        // Only row 0 holds a ResultCode value. Later rows hold DBNull, which
                        // CheckNull turns into an empty string. TryParse then fails and leaves n
                        // at 0, so only the first customer carries 1 or 2.
                        byte n;
                        byte.TryParse(CheckNull(dt.Rows[i]["ResultCode"]), out n);
                        singleCustomer.ResultCode = n;
                        customers.Add(singleCustomer);
                    }

                    // A row without a PointCode still creates or reuses its customer but adds
                    // nothing. A customer with no points therefore serializes Locations as null
                    // rather than as an empty list.
                    if (dt.Rows[i]["PointCode"] != null && dt.Rows[i]["PointCode"] != System.DBNull.Value)
                    {
                        if (singleCustomer.Locations == null)
                        {
                            singleCustomer.Locations = new List<Location>();
                        }

                        var location = new Location
                        {
                            CustomerCode = dt.Rows[i]["CustomerCode"] == null ? 0 : Convert.ToInt32(dt.Rows[i]["CustomerCode"]),
                            LPointLat = CheckNull(dt.Rows[i]["LPointLat"]),
                            LPointLng = CheckNull(dt.Rows[i]["LPointLng"]),
                            PointCode = dt.Rows[i]["PointCode"] == null ? 0 : Convert.ToInt32(dt.Rows[i]["PointCode"]),
                            PointName = CheckNull(dt.Rows[i]["PointName"]),
                        };
                        singleCustomer.Locations.Add(location);
                    }
                }
                return JsonConvert.SerializeObject(customers);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Unlike GetCustomers, this passes PersonnelCode to the data layer as the raw string, with
        /// no numeric conversion here.
        /// </summary>
        public string GetCustomerUpdates(string ServiceUser, string ServicePass, string PersonnelCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = CustomerCls.GetCustomerUpdates(PersonnelCode);
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Only the products table passes through CheckDataTable and the activation stamp. The
        /// GPart and GSPart tables are serialized exactly as PartCls returns them.
        /// </summary>
        public string GetParts(string ServiceUser, string ServicePass, string PersonnelCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = PartCls.GetAllParts(Convert.ToInt32(PersonnelCode));
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                DataTable dt2 = PartCls.GetAllGParts(Convert.ToInt32(PersonnelCode));
                DataTable dt3 = PartCls.GetAllGSParts(Convert.ToInt32(PersonnelCode));

                return "{products=" + JsonConvert.SerializeObject(dt) + " ,gpart=" + JsonConvert.SerializeObject(dt2) + " ,gspart=" + JsonConvert.SerializeObject(dt3) + "}";
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetProductUpdates(string ServiceUser, string ServicePass, string PersonnelCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = PartCls.GetProductUpdates(PersonnelCode);
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        #endregion

        #region Visit:

        /// <summary>
        /// PersonnelCode is already an int here, so the FormatException path of the string-based
        /// readers does not apply. Day is forwarded unchanged.
        /// </summary>
        public string GetVisits(string ServiceUser, string ServicePass, int PersonnelCode, string Day)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = VisitCls.GetVisits(PersonnelCode, Day);
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Writes only when both the service user check and the activation check pass. Unlike the
        /// read methods, which still return data to an inactive account, this refuses outright. Any
        /// exception from VisitCls.Visit is caught and reported as false, so the caller cannot tell
        /// a refused call from a failed write.
        /// </summary>
        public bool Visit(string ServiceUser, string ServicePass, long VisitorCustomerCode, int VisitStatus, string Comment, string Lat, string Lng)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
                if (CheckUserActivation(ServicePass))
                    try
                    {
                        return (VisitCls.Visit(VisitorCustomerCode, VisitStatus, Comment, Lat, Lng));
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                else
                    return false;
            else
                return false;
        }

        #endregion

        #region Factor:

        public string GetFacList(string ServiceUser, string ServicePass, int FacMaliCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = FactorCls.GetFacList(FacMaliCode);
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetPersonnelFactors(string ServiceUser, string ServicePass, int PersonnelCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = FactorCls.GetFactors(PersonnelCode);
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Maps the Request JSON to FactorInfo and turns its Products into the line table with
        /// FaclistToDataTable. FactorCls.InsertFac then runs with true as its first argument. The
        /// activation check comes after the insert, so it changes only the ResultCode in the
        /// returned table. There is no try block, so malformed JSON or a null Products list throws
        /// out of the method.
        /// </summary>
        public string InsertFactorForoosh(string ServiceUser, string ServicePass, string Request)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                var request = JsonConvert.DeserializeObject<FactorInfo>(Request);
                var dt = this.FaclistToDataTable(request.Products);
                var dtDataBase = FactorCls.InsertFac(true, dt, request.LNameFName, request.Tel, request.CCode, request.CreationDate, request.Price, request.Comment, request.UserCode
                    , request.PersonnelCode, request.Lat, request.Lng);
                CheckDataTable(dtDataBase);
                if (CheckUserActivation(ServicePass) == false)
                    dtDataBase.Rows[0]["ResultCode"] = 2;

                return JsonConvert.SerializeObject(dtDataBase);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Same steps as InsertFactorForoosh, differing only in the false first argument passed to
        /// FactorCls.InsertFac.
        /// </summary>
        public string InsertFactorKharid(string ServiceUser, string ServicePass, string Request)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                var request = JsonConvert.DeserializeObject<FactorInfo>(Request);
                var dt = this.FaclistToDataTable(request.Products);
                var dtDataBase = FactorCls.InsertFac(false, dt, request.LNameFName, request.Tel, request.CCode, request.CreationDate, request.Price, request.Comment, request.UserCode
                    , request.PersonnelCode, request.Lat, request.Lng);
                CheckDataTable(dtDataBase);
                if (CheckUserActivation(ServicePass) == false)
                    dtDataBase.Rows[0]["ResultCode"] = 2;

                return JsonConvert.SerializeObject(dtDataBase);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Both checks must pass before any parsing happens. The deserialize, the line-table build
        /// and the FactorCls.UpdateFac call all sit inside the try, so bad JSON or a data-layer
        /// exception returns false. The invoice to change is chosen by the request's FacMaliCode.
        /// Unlike the insert path, Lat and Lng are not forwarded here.
        /// </summary>
        public bool UpdateFactor(string ServiceUser, string ServicePass, string Request)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
                if (CheckUserActivation(ServicePass))
                    try
                    {
                        var request = JsonConvert.DeserializeObject<FactorInfo>(Request);
                        var dt = this.FaclistToDataTable(request.Products);
                        return FactorCls.UpdateFac(request.FacMaliCode, dt, request.LNameFName, request.Tel, request.CCode, request.CreationDate, request.Price,
                            request.Comment, request.UserCode, request.PersonnelCode);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                else
                    return false;
            else
                return false;
        }

        /// <summary>
        /// Has no try block, so an exception from FactorCls.DeleteFac reaches the caller instead of
        /// becoming false.
        /// </summary>
        public bool DeleteFactor(string ServiceUser, string ServicePass, int FacMaliCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
                if (CheckUserActivation(ServicePass))
                    return (FactorCls.DeleteFac(FacMaliCode));
                else
                    return false;
            else
                return false;
        }

        #endregion

        #region Sanad:

        /// <summary>
        /// Builds cheques with isDaryaft true, so every row carries 1 in ChType and ChStateCode.
        /// ServicePass is also converted to an int for MaliCls, so it must be numeric text.
        /// Otherwise FormatException is thrown after CheckUserPass has already passed and before
        /// any insert.
        /// </summary>
        public string InsertDaryaft(string ServiceUser, string ServicePass, string Request)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                var request = JsonConvert.DeserializeObject<Mali>(Request);
                var dtcheques = this.ChequeToDataTable(request.MaliCheques, true);
                var dtcarts = this.CartToDataTable(request.MaliCarts);
                var dtDataBase = MaliCls.InsertDaryaft(request.CreationDate, request.CCode, request.Price, request.Comment, request.Naghd, request.CashCodeNaghd,
                    request.Cheque, request.Cart, dtcarts, dtcheques, Convert.ToInt32(ServicePass), request.LNameFName);
                CheckDataTable(dtDataBase);
                if (CheckUserActivation(ServicePass) == false)
                    dtDataBase.Rows[0]["ResultCode"] = 2;

                return JsonConvert.SerializeObject(dtDataBase);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// Mirrors InsertDaryaft but builds cheques with isDaryaft false, so ChType and ChStateCode
        /// carry 2, and it calls MaliCls.InsertPardakht. The same numeric requirement on
        /// ServicePass applies.
        /// </summary>
        public string InsertPardakht(string ServiceUser, string ServicePass, string Request)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                var request = JsonConvert.DeserializeObject<Mali>(Request);
                var dtcheques = this.ChequeToDataTable(request.MaliCheques, false);
                var dtcarts = this.CartToDataTable(request.MaliCarts);
                var dtDataBase = MaliCls.InsertPardakht(request.CreationDate, request.CCode, request.Price, request.Comment, request.Naghd, request.CashCodeNaghd,
                    request.Cheque, request.Cart, dtcarts, dtcheques, Convert.ToInt32(ServicePass), request.LNameFName);
                CheckDataTable(dtDataBase);
                if (CheckUserActivation(ServicePass) == false)
                    dtDataBase.Rows[0]["ResultCode"] = 2;

                return JsonConvert.SerializeObject(dtDataBase);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        #endregion

        #region Gardesh:

        /// <summary>
        /// Gives each of the three tables its own ResultCode, but only Hesabs is marked 2 for an
        /// inactive account; Cashes and Banks keep 0 or 1. The reply is one object with keys
        /// Hesabs, Cashes and Banks, assembled by concatenating serialized tables.
        /// </summary>
        public string GetAllGardeshes(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                var dtHesab = SanadCls.GetAllGardeshHesab();
                CheckDataTable(dtHesab);
                if (CheckUserActivation(ServicePass) == false)
                    dtHesab.Rows[0]["ResultCode"] = 2;
                var dtCash = SanadCls.GetAllGardeshCash();
                CheckDataTable(dtCash);
                var dtBank = SanadCls.GetAllGardeshBank();
                CheckDataTable(dtBank);

                return "{\"Hesabs\":" + JsonConvert.SerializeObject(dtHesab) + ",\"Cashes\":" + JsonConvert.SerializeObject(dtCash) + ",\"Banks\":" + JsonConvert.SerializeObject(dtBank) + "}";
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        /// <summary>
        /// BankAccCode arrives as text and is converted with Convert.ToInt32. GetGardeshCash and
        /// GetGardeshHesab below follow the same pattern with their own code parameter, so
        /// non-numeric input throws in all three.
        /// </summary>
        public string GetGardeshBank(string ServiceUser, string ServicePass, string BankAccCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = SanadCls.GetGardeshBank(Convert.ToInt32(BankAccCode));
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetGardeshCash(string ServiceUser, string ServicePass, string CashCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = SanadCls.GetGardeshCash(Convert.ToInt32(CashCode));
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetGardeshHesab(string ServiceUser, string ServicePass, string CCode)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = SanadCls.GetGardeshHesab(Convert.ToInt32(CCode));
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        #endregion

        public string GetBankNames(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = SanadCls.GetBankNames();
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetCashes(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = SanadCls.GetCashes();
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        public string GetBankAccs(string ServiceUser, string ServicePass)
        {
            if (CheckUserPass(ServiceUser, ServicePass))
            {
                DataTable dt = SanadCls.GetBanks();
                CheckDataTable(dt);
                if (CheckUserActivation(ServicePass) == false)
                    dt.Rows[0]["ResultCode"] = 2;
                return JsonConvert.SerializeObject(dt);
            }
            else
                return ("NOT VALID USER OR PASS");
        }

        #region Download Insert
        /// <summary>
        /// Deserializes a single Part and returns whatever int PartCls.Insert produces. JSON that
        /// cannot be mapped to Part throws out of the method.
        /// </summary>
        public int InsertPart(string part)
        {
            var p = JsonConvert.DeserializeObject<Part>(part);
            return PartCls.Insert(p);
        }
        public int UpdatePart(string part)
        {
            var p = JsonConvert.DeserializeObject<Part>(part);
            return PartCls.Update(p);
        }
        /// <summary>
        /// Expects a JSON array. Each element is inserted in order and its result stored at the
        /// same index, so [a, b, c] yields [Insert(a), Insert(b), Insert(c)], and an empty array
        /// returns an empty array. If one element throws, no array is returned, and elements
        /// already inserted are not undone here.
        /// </summary>
        public int[] InsertPartGroup(string part)
        {
            Part[] p = JsonConvert.DeserializeObject<Part[]>(part);
            int[] res = new int[p.Length];
            for (int i = 0; i < p.Length; i++)
            {
                res[i] = PartCls.Insert(p[i]);
            }
            return res;
        }
        /// <summary>
        /// Same per-index pattern as InsertPartGroup, but each element goes through PartCls.Update.
        /// </summary>
        public int[] UpdatePartGroup(string part)
        {
            Part[] p = JsonConvert.DeserializeObject<Part[]>(part);
            int[] res = new int[p.Length];
            for (int i = 0; i < p.Length; i++)
            {
                res[i] = PartCls.Update(p[i]);
            }
            return res;
        }
        /// <summary>
        /// Deserializes a full Part like UpdatePart, but routes it to PartCls.Update100 instead of
        /// PartCls.Update.
        /// </summary>
        public int UpdatePartPrice(string part)
        {
            var p = JsonConvert.DeserializeObject<Part>(part);
            return PartCls.Update100(p);
        }
        /// <summary>
        /// This method and the branch methods below each deserialize their JSON argument into the
        /// matching model type. They return BranchCls's int result without stamping a ResultCode or
        /// wrapping it in JSON.
        /// </summary>
        public int InsertFormulBranch(string Request)
        {
            return BranchCls.InsertFormul(JsonConvert.DeserializeObject<Formul>(Request));
        }
        public int UpdateFormulBranch(string Request)
        {
            return BranchCls.UpdateFormul(JsonConvert.DeserializeObject<Formul>(Request));
        }
        public int InsertResidBranch(string Request)
        {
            return BranchCls.InsertResid(JsonConvert.DeserializeObject<Havale>(Request));
        }
        public int InsertResidListBranch(string Request)
        {
            return BranchCls.InsertResidList(JsonConvert.DeserializeObject<HavaleList>(Request));
        }
        public int UpdateGPart(string part)
        {
            return BranchCls.UpdateGPart(JsonConvert.DeserializeObject<GPart>(part));
        }
        public int UpdateGSPart(string part)
        {
            return BranchCls.UpdateGSPart(JsonConvert.DeserializeObject<GSPart>(part));
        }
        public int UpdateCountOff(string part)
        {
            return BranchCls.UpdateCountOff(JsonConvert.DeserializeObject<CountOff>(part));
        }
        public int UpdatePUnit(string part)
        {
            return BranchCls.UpdatePUnit(JsonConvert.DeserializeObject<PUnit>(part));
        }

        #endregion
        #endregion

        #region Helper Method:
        /// <summary>
        /// Passes the service password string as the key for UserCls.IsUserActive. InsertDaryaft
        /// and InsertPardakht convert that same string into the numeric code they hand to MaliCls.
        /// </summary>
        private bool CheckUserActivation(string servicePass)
        {
            return UserCls.IsUserActive(servicePass);
        }
        /// <summary>
        /// Maps both null and DBNull to an empty string so that callers can assign or parse the
        /// result without null checks. Any other value comes back in its ToString form, for example
        /// the integer 12 becomes "12".
        /// </summary>
        private static string CheckNull(object value) => (value == null || value == System.DBNull.Value) ? "" : value.ToString();

        /// <summary>
        /// Adds ResultCode without a type, which makes it a string column, so the 0, 1 or 2 written
        /// later is stored as text. The name must not already exist in dt, because adding it again
        /// throws DuplicateNameException; each table can pass through here only once. An empty
        /// table gets one blank row so that callers can always write to Rows[0].
        /// </summary>
        private static void CheckDataTable(DataTable dt)
        {
            dt.Columns.Add("ResultCode");
            if (dt.Rows.Count == 0)
            {
                dt.Rows.Add();
                dt.Rows[0]["ResultCode"] = 0;
            }
            else
                dt.Rows[0]["ResultCode"] = 1;
        }

        /// <summary>
        /// Defines the invoice-line schema handed to FactorCls. FaclistToDataTable writes to these
        /// columns by name, so renaming or removing one here makes the matching assignment there
        /// throw ArgumentException.
        /// </summary>
        private DataTable CreateFaclistDt()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PIndex", typeof(int));
            dt.Columns.Add("PCode", typeof(long));
            dt.Columns.Add("PName", typeof(string));
            dt.Columns.Add("PUnitCode", typeof(int));
            dt.Columns.Add("PUnitName", typeof(string));
            dt.Columns.Add("Zarib", typeof(int));
            dt.Columns.Add("Count", typeof(float));
            dt.Columns.Add("Price", typeof(long));
            dt.Columns.Add("NewSellPrice", typeof(long));
            dt.Columns.Add("TotalPrice", typeof(long));
            dt.Columns.Add("DarsadTakhfif", typeof(float));
            dt.Columns.Add("Maliat", typeof(float));
            dt.Columns.Add("Avarez", typeof(float));
            dt.Columns.Add("GarantyDate", typeof(DateTime));
            dt.Columns.Add("Comment", typeof(string));
            dt.Columns.Add("AnbarCode", typeof(int));
            dt.Columns.Add("SabetTakhfif", typeof(long));
            dt.Columns.Add("Amount", typeof(string));
            dt.Columns.Add("Price1", typeof(long));
            dt.Columns.Add("Price2", typeof(long));
            dt.Columns.Add("Price3", typeof(long));
            dt.Columns.Add("Price4", typeof(long));
            dt.Columns.Add("Price5", typeof(long));
            dt.Columns.Add("basePrice", typeof(long));
            dt.Columns.Add("customerPrice", typeof(long));
            dt.Columns.Add("FinalPrice", typeof(long));

            return dt;
        }

        /// <summary>
        /// Copies the identifying, quantity and price fields from each Product and fills every
        /// other column with a fixed value. FinalPrice repeats TotalPrice, GarantyDate takes the
        /// current time, AnbarCode is 1 and the remaining numeric columns are 0. Two products
        /// produce rows 0 and 1 in list order, and an empty list yields the bare schema with no
        /// rows.
        /// </summary>
        public DataTable FaclistToDataTable(List<Product> data)
        {
            DataTable dt = this.CreateFaclistDt();
            int i = 0;
            foreach (var item in data)
            {
                // Rows.Add() appends an all-DBNull row. i tracks that row's index and is advanced
                // inside the FinalPrice assignment, so that assignment must remain the last one in
                // the loop body.
                dt.Rows.Add();
                dt.Rows[i]["PIndex"] = item.PIndex;
                dt.Rows[i]["PCode"] = item.PCode;
                dt.Rows[i]["Amount"] = item.Amount;
                dt.Rows[i]["PUnitCode"] = item.PUnitCode;
                dt.Rows[i]["Zarib"] = item.Zarib;
                dt.Rows[i]["Count"] = item.Count;
                dt.Rows[i]["Price"] = item.Price;
                dt.Rows[i]["TotalPrice"] = item.TotalPrice;
                dt.Rows[i]["PName"] = string.Empty;
                dt.Rows[i]["PUnitName"] = string.Empty;
                dt.Rows[i]["NewSellPrice"] = 0;
                dt.Rows[i]["DarsadTakhfif"] = 0;
                dt.Rows[i]["Maliat"] = 0;
                dt.Rows[i]["Avarez"] = 0;
                dt.Rows[i]["GarantyDate"] = DateTime.Now;
                dt.Rows[i]["Comment"] = string.Empty;
                dt.Rows[i]["AnbarCode"] = 1;
                dt.Rows[i]["SabetTakhfif"] = 0;
                dt.Rows[i]["Price1"] = 0;
                dt.Rows[i]["Price2"] = 0;
                dt.Rows[i]["Price3"] = 0;
                dt.Rows[i]["Price4"] = 0;
                dt.Rows[i]["Price5"] = 0;
                dt.Rows[i]["basePrice"] = 0;
                dt.Rows[i]["customerPrice"] = 0;
                dt.Rows[i++]["FinalPrice"] = item.TotalPrice;
            }
            return dt;
        }

        /// <summary>
        /// Fills only BankAccCode and Value for each card entry; CartCode, AccBank, PayedCode and
        /// Comment stay DBNull. Rows follow list order, and an empty list gives the six-column
        /// table with no rows.
        /// </summary>
        private DataTable CartToDataTable(List<MaliCart> maliCarts)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BankAccCode", typeof(int));
            dt.Columns.Add("Value", typeof(long));

            dt.Columns.Add("CartCode", typeof(int));
            dt.Columns.Add("AccBank", typeof(string));
            dt.Columns.Add("PayedCode", typeof(string));
            dt.Columns.Add("Comment", typeof(string));

            int indx = 0;
            foreach (var item in maliCarts)
            {
                dt.Rows.Add();
                dt.Rows[indx]["BankAccCode"] = item.BankAccCode;
                dt.Rows[indx++]["Value"] = item.Value;
            }

            return dt;
        }

        /// <summary>
        /// The two branches differ only in the constant written to ChType and ChStateCode, chosen
        /// by isDaryaft. In both, ChCode, BankAccCode, DP and the ChTypeName, ChBankName,
        /// ChStateName and DPName columns stay DBNull, and IsAvailable is set to true for every
        /// row. An empty cheque list returns the schema with no rows.
        /// </summary>
        private DataTable ChequeToDataTable(List<MaliCheque> maliCheques, bool isDaryaft)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ChCode", typeof(int));//null
            dt.Columns.Add("ChType", typeof(int));// 1:daryaft   2:pardakht
            dt.Columns.Add("ChBank", typeof(int));
            dt.Columns.Add("Serial", typeof(long));
            dt.Columns.Add("CreationDate", typeof(DateTime));
            dt.Columns.Add("SarResidDate", typeof(DateTime));
            dt.Columns.Add("Value", typeof(long));
            dt.Columns.Add("ChStateCode", typeof(int));// 1:daryaft  2:pardakht
            dt.Columns.Add("CashCode", typeof(int));
            dt.Columns.Add("BankAccCode", typeof(int));
            dt.Columns.Add("Comment", typeof(string));
            dt.Columns.Add("IsAvailable", typeof(bool));//true
            dt.Columns.Add("DP", typeof(string));
            dt.Columns.Add("ChTypeName", typeof(string));
            dt.Columns.Add("ChBankName", typeof(string));
            dt.Columns.Add("ChStateName", typeof(string));
            dt.Columns.Add("CashName", typeof(string));
            dt.Columns.Add("BankAccOther", typeof(string));
            dt.Columns.Add("DPName", typeof(string));
            dt.Columns.Add("indexCh", typeof(int));

            int indx = 0;
            if (isDaryaft)
            {
                foreach (MaliCheque mc in maliCheques)
                {
                    dt.Rows.Add();
                    dt.Rows[indx]["ChType"] = 1;
                    dt.Rows[indx]["ChBank"] = mc.chBank;
                    dt.Rows[indx]["Serial"] = mc.Serial;
                    dt.Rows[indx]["CreationDate"] = mc.CreationDate;
                    dt.Rows[indx]["SarResidDate"] = mc.SarResidDate;
                    dt.Rows[indx]["Value"] = mc.Value;
                    dt.Rows[indx]["ChStateCode"] = 1;
                    dt.Rows[indx]["CashCode"] = mc.CashCode;
                    dt.Rows[indx]["CashName"] = mc.CashName;
                    dt.Rows[indx]["Comment"] = mc.Comment;
                    dt.Rows[indx]["IsAvailable"] = true;
                    dt.Rows[indx]["BankAccOther"] = mc.BankAccOther;
                    dt.Rows[indx++]["indexCh"] = mc.IndexCh;
                }
                return dt;
            }
            else
            {
                foreach (MaliCheque mc in maliCheques)
                {
                    dt.Rows.Add();
                    dt.Rows[indx]["ChType"] = 2;
                    dt.Rows[indx]["ChBank"] = mc.chBank;
                    dt.Rows[indx]["Serial"] = mc.Serial;
                    dt.Rows[indx]["CreationDate"] = mc.CreationDate;
                    dt.Rows[indx]["SarResidDate"] = mc.SarResidDate;
                    dt.Rows[indx]["Value"] = mc.Value;
                    dt.Rows[indx]["ChStateCode"] = 2;
                    dt.Rows[indx]["CashCode"] = mc.CashCode;
                    dt.Rows[indx]["CashName"] = mc.CashName;
                    dt.Rows[indx]["Comment"] = mc.Comment;
                    dt.Rows[indx]["IsAvailable"] = true;
                    dt.Rows[indx]["BankAccOther"] = mc.BankAccOther;
                    dt.Rows[indx++]["indexCh"] = mc.IndexCh;
                }
                return dt;
            }
        }
        #endregion
    }
}
