/*
 * Loads one invoice's line items and header values and fills the invoice form with them.
 * ShowFacList() picks a loader by the form's pre-invoice, web and deleted flags, then reads
 * invoice-level values from the first row, because header columns repeat on every joined row. It
 * then adds one grid row per table row, restores customer, personnel and price-scheme choices, and
 * computes the grand total. The int overload builds the SQL query used for ordinary invoices.
 * SetColor paints one grid row's cells, and ShowClock shows the time that ShowFacList stored in
 * FacTime, so it must run after FacTime is set.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;
using Controller;



namespace View.Factor
{
    public partial class FrmFactor : Form
    {
		#region ShowFacList
		/// <summary>
		///     نمایش اقلم فاکتور
		/// </summary>
		private void ShowFacList()
		{
			// Any failure, including an empty result that makes a Rows[0] read throw, ends the
			// method and is reported by the catch at the bottom; fields already set by then keep
			// their values.
			try
			{
				// Each branch below replaces this table. The branches are tried in order, so a
				// form flagged both as a pre-invoice and as deleted takes a pre-invoice loader.
				dtList = new DataTable();
				// Local (non-web) sale and purchase pre-invoices share one loader. Web
				// pre-invoices use another.
				if ((_IsPreFac || _IsPreFacKharid) && !_isWeb)
					dtList = PreFacCls.ShowFacList(_FacMaliCode);
				else if (_IsPreFac && _isWeb)
					dtList = PreFacCls.ShowFacListWeb(_FacMaliCode);
				else if (_IsDel)
				{
					dtList = FacCls.ShowFacListDeleted(_FacMaliCode);
				}
				else
				{
					// This calls the int overload below, not this method recursively.
					dtList = ShowFacList(_FacMaliCode);
					if (Settings.Default.IsKarmozd)
					{
						// KarmozdPrice is read only when the column exists and the table has a
						// row; a DBNull value gives 0.
						if (dtList.Columns.Contains("KarmozdPrice") && dtList.Rows.Count > 0)
							_KarmozdPrice = dtList.Rows[0]["KarmozdPrice"] != DBNull.Value
									? Convert.ToInt64(dtList.Rows[0]["KarmozdPrice"])
									: 0;
					}
				}
				// Contains on DataColumnCollection ignores case, so the query's "istasvie" column
				// matches here.
				if (dtList.Columns.Contains("isTasvie"))
				{
					_IsTasvie = Convert.ToBoolean(dtList.Rows[0]["isTasvie"]);
				}
				// The overall tax and toll percentages are kept as floats. When the column is
				// missing or null, the previous field value is left unchanged.
				if (dtList.Columns.Contains("DarsadMaliatKol") && dtList.Rows[0]["DarsadMaliatKol"] != DBNull.Value)
					_DarsadMaliatForPishrafte =
							Convert.ToSingle(dtList.Rows[0]["DarsadMaliatKol"]);
				if (dtList.Columns.Contains("DarsadAvarezKol") &&
						dtList.Rows[0]["DarsadAvarezKol"] != DBNull.Value)
					_DarsadAvarezForPishrafte = Convert.ToSingle(dtList.Rows[0]["DarsadAvarezKol"]);
				if (dtList.Columns.Contains("PeikCode"))
				{
					// The courier button shows only when the setting is on and the invoice has a
					// PeikCode. Its code, price and SMS flag are then copied into the courier
					// form.
					BtnHavePeik.Visible = Settings.Default.Peik && dtList.Rows[0]["PeikCode"] != DBNull.Value;
					if (BtnHavePeik.Visible)
					{
						_FrmSendByPeik.PeikCode = MyConvert.toInt64(dtList.Rows[0]["PeikCode"]);
						_FrmSendByPeik.PeikPrice = Utility.ConvertToPrice(dtList.Rows[0]["PeikPrice"].ToString());
						_FrmSendByPeik.IsSendSms = Convert.ToBoolean(dtList.Rows[0]["IsPeikSms"].ToString());
					}
				}
				// FMTypeCode is cast straight to the FacType enum, so the stored integer must
				// match an enum value for the branches below to apply.
				FType = (Controller.Enums.FacType)Convert.ToInt32(dtList.Rows[0]["FMTypeCode"]);
				var FacMaliCodeManual = dtList.Rows[0]["FacMaliCodeManual"].ToString();

				#region شماره پرسنلی سرویس دهنده
				// A null service personnel code leaves the combo's current selection as it is.
				if (dtList.Rows[0]["PersonnelCodeService"] != DBNull.Value)
					cmbService.SelectedValue =
						Convert.ToInt32(dtList.Rows[0]["PersonnelCodeService"]);
				#endregion شماره پرسنلی سرویس دهنده
				if (Settings.Default.chMarkedFactor)
					chMarked.Checked = dtList.Rows[0]["IsMarked"] != DBNull.Value
										 ? Convert.ToBoolean(dtList.Rows[0]["IsMarked"])
										 : false;
				if (Settings.Default.chIsFactorRasmi)
				{
					if (dtList.Rows[0]["IsFactorRasmi"] != DBNull.Value && Convert.ToBoolean(dtList.Rows[0]["IsFactorRasmi"]))
						btnOfficial.BackColor= System.Drawing.Color.Yellow;
					else
						btnOfficial.BackColor= System.Drawing.Color.PaleTurquoise;
				}
				#region برای فاکتور های ذخیره نشده
				// Unsaved sale and purchase invoices are shown as ordinary sale or purchase
				// invoices. They get a fresh manual number from GetMaxCode instead of their stored
				// one.
				if (FType == Controller.Enums.FacType.UnSaveForosh)
				{
					FType = Controller.Enums.FacType.Forosh;
					FacMaliCodeManual = GetMaxCode(Controller.Enums.FacType.Forosh).ToString();
				}
				if (FType == Controller.Enums.FacType.UnSaveKharid)
				{
					FType = Controller.Enums.FacType.Kharid;
					FacMaliCodeManual = GetMaxCode(Controller.Enums.FacType.Kharid).ToString();
				}
				#endregion
				#region برای فاکتور های تولید و مصرف
				// Production and consumption invoices keep their type, but their shown number is
				// also replaced by GetMaxCode's value.
				if (FType == Controller.Enums.FacType.Tolid)
					FacMaliCodeManual = GetMaxCode(Controller.Enums.FacType.Tolid).ToString();
				if (FType == Controller.Enums.FacType.Masraf)
					FacMaliCodeManual = GetMaxCode(Controller.Enums.FacType.Masraf).ToString();
				#endregion
				ShowFactorCode(FacMaliCodeManual);
				ConfigKerayeVisible();
				// CreationDate supplies both the Persian date text and, through FacTime, the clock
				// label.
				var date = Convert.ToDateTime(dtList.Rows[0]["CreationDate"]);
				#region //Keraye
				if (dtList.Columns.Contains("Keraye") && dtList.Rows[0]["Keraye"] != DBNull.Value)
				{
					_Keraye = Utility.ConvertToPrice(dtList.Rows[0]["Keraye"].ToString());
				}
				#endregion
				#region  شماره میز
				if (dtList.Columns.Contains("TableNumber") && dtList.Rows[0]["TableNumber"] != DBNull.Value)
					txtTableNumber.Text = dtList.Rows[0]["TableNumber"].ToString();
				#endregion شماره میز
				txtDate.Text = _Date = Utility.ConvertToPersianDate(date);
				// Adds an empty Metrazh column when the loader did not return one, so the table
				// has it whichever branch produced it; existing rows get DBNull in it.
				if (!dtList.Columns.Contains("Metrazh"))
					dtList.Columns.Add("Metrazh");
				FacTime = date.TimeOfDay;
				// IsShowing is true only while rows are being added to the grid, and is cleared
				// right after the loop.
				IsShowing = true;
				// Rows arrive in PIndex order for the query-based loader, so grid rows follow that
				// order.
				foreach (DataRow dr in dtList.Rows)
				{
					gridFactor.Rows.Add();
					ShowPartInGrid(dr);
					ShowOtherInfo(dr);
					if (Settings.Default.UpdateSellPriceFactor && PurePrice.Visible)
					{
						double drsadchange = 0;
						long lfinalprice = 0L;
						if (PurePrice.Visible)
							lfinalprice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
						else
							lfinalprice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
						var lnewprice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value.ToString());
						// Percent change from the current price to the new sell price, rounded to
						// two decimals. Example: final price 200,000 and new price 230,000 give
						// (30,000 × 100) / 200,000 = 15.00. A final price of 0 gives a
						// floating-point infinity or NaN rather than an exception.
						drsadchange = Math.Round(((lnewprice - lfinalprice) * 100.00) / lfinalprice, 2);
						gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Value = drsadchange;
					}
				}
				IsShowing = false;
				//مشتری
				_CCodeManual = dtList.Rows[0]["CCodeManual"] != DBNull.Value
					   ? Convert.ToInt64(dtList.Rows[0]["CCodeManual"])
					   : 6;
				// A null CCodeManual falls back to 6, and 6 then also becomes the customer code
				// without reading CCode.
				if (_CCodeManual == 6)
					cmbCustomer.SelectedValue = _CCode = 6;
				else
					cmbCustomer.SelectedValue = _CCode = Convert.ToInt32(dtList.Rows[0]["CCode"]);
				txtCCode.Text = _CCodeManual.ToString();
				//سازمان و مشتری
				ResetCmbCustomerInfo(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);

				// Pre-invoices skip SCode.
				if (!_IsPreFac && !_IsPreFacKharid)
				{
					lblSCode.Text = dtList.Rows[0]["SCode"].ToString();
				}
				txtMotafareghe.Text = cmbCustomer.Text;
				//نمایش عوارض فاکتور در جدول
				gridFactor.Columns["Avarez"].Visible = (dtList.Rows
					.OfType<DataRow>()
					.Any(p => (p["Avarez"] != DBNull.Value &&
											 p["Avarez"].ToString() != "0") || Settings.Default.AvarezFactor));

				//نمایش گارانتی فاکتور در جدول
				gridFactor.Columns["Garanty"].Visible = dtList.Rows
					.OfType<DataRow>()
					.Any(p => (p["GarantyDate"] != DBNull.Value &&
											 p["GarantyDate"].ToString() != "0") || Settings.Default.GarantyFactor);

				//ستون مالیات فاکتور
				gridFactor.Columns["Maliat"].Visible = dtList.Rows.OfType<DataRow>().Any(
					p =>
					(p["Maliat"] != DBNull.Value && p["Maliat"].ToString() != "0") ||
					Settings.Default.MaliatFactor);
				//ستون تخفیف فاکتور
				gridFactor.Columns["DarsadTakhfif"].Visible = dtList.Rows.OfType<DataRow>().Any(
					p =>
						(p["DarsadTakhfif"] != DBNull.Value && p["DarsadTakhfif"].ToString() != "0") || Settings.Default.DarsadTakhfifFactor);
				gridFactor.Columns["SabetTakhfif"].Visible = dtList.Rows.OfType<DataRow>().Any(p =>
						(p["SabetTakhfif"] != DBNull.Value && p["SabetTakhfif"].ToString() != "0") || Settings.Default.SabetTakhfifFactor);
				// A null discount becomes "0" and then 0.
				_Takhfif = Convert.ToInt64(dtList.Rows[0]["Takhfif"] != DBNull.Value
					? dtList.Rows[0]["Takhfif"]
					: "0");
				txtSumTakhfifKol.Text = Utility.ConvertToPrice(_Takhfif);
				// Grand total is invoice price plus total tax plus total toll minus discount.
				// Example: 1,000,000 + 90,000 + 10,000 − 50,000 = 1,050,000, shown in both total
				// boxes.
				txtSumParKol.Text =
						txtSumKoli.Text = Utility.ConvertToPrice(Convert.ToInt64(dtList.Rows[0]["FacPrice"]) +
														Convert.ToInt64(dtList.Rows[0]["SumMaliat"]) +
														Convert.ToInt64(dtList.Rows[0]["SumAvarez"]) - _Takhfif);
				// The scheme list is bound for this customer first, so that setting SelectedValue
				// afterwards can match an item.
				BindSchemeSellPrice(_CCode);
				ChSchemeSellPrice.SelectedValue = dtList.Rows[0]["SchemeSellPriceCode"];
				if (Sod.Visible)
					lblSoudFactor.Text = "سود فاکتور شما :" + Utility.ConvertToPrice(
							 ComputeSoudFactor());

				#region Visitor & Tahvildar & Ranande
				// Visitor, storekeeper and driver are restored only for invoice types other than
				// purchase and purchase return.
				if (FType != Controller.Enums.FacType.Kharid && FType != Controller.Enums.FacType.BargashtAzKharid)
				{
					// Each panel opens when the invoice has a value or the setting requires it.
					// The combo's DataSource is loaded before SelectedValue so the stored code can
					// be found among the items.
					if (dtList.Rows[0]["PersonnelCode"] != DBNull.Value || Settings.Default.RegisterVisitorFactor)
					{
						cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
						pnlVisitor.Visible = true;
						cmbVisitor.SelectedValue = dtList.Rows[0]["PersonnelCode"];
					}
					if (dtList.Rows[0]["Tahvildar"] != DBNull.Value || Settings.Default.RegisterTahvildarFactor)
					{
						cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();
						pnlTahvildar.Visible = true;
						cmbTahvildar.SelectedValue = dtList.Rows[0]["Tahvildar"];
					}
					if (dtList.Rows[0]["Ranande"] != DBNull.Value || Settings.Default.RegisterRanandeFactor)
					{
						cmbRanande.DataSource = PersonnelCls.ShowRanandeInCombo();
						cmbRanande.Visible = true;
						cmbRanande.SelectedValue = dtList.Rows[0]["Ranande"];
					}
				}
				#endregion
				// These three boxes are filled from the invoice header, not from the customer
				// record.
				txtFacKharidCode.Text = dtList.Rows[0]["FMNumber"].ToString();
				txtMotafareghe.Text = dtList.Rows[0]["LNameFName"].ToString();
				txtCustomerTel.Text = dtList.Rows[0]["Tel"].ToString();
				if (dtList.Columns.Contains("UserName") && dtList.Rows[0]["UserName"] != DBNull.Value)
					ShowCasher(dtList.Rows[0]["UserName"].ToString());
				ShowClock();
				#region IsAddFinalPrice
				// Each of these flags is changed only when its column exists and is non-null;
				// otherwise the field keeps its prior value.
				if (dtList.Columns.Contains("IsAddFinalPrice") && dtList.Rows[0]["IsAddFinalPrice"] != DBNull.Value)
					_IsAddFinalPrice = Convert.ToBoolean(dtList.Rows[0]["IsAddFinalPrice"].ToString());
				#endregion
				#region IsAddPrice
				if (dtList.Columns.Contains("IsAddPrice") && dtList.Rows[0]["IsAddPrice"] != DBNull.Value)
					_IsAddPrice = Convert.ToBoolean(dtList.Rows[0]["IsAddPrice"].ToString());
				#endregion
				#region IsKerayePart
				if (dtList.Columns.Contains("IsKerayePart") && dtList.Rows[0]["IsKerayePart"] != DBNull.Value)
					_IsKerayePart = Convert.ToBoolean(dtList.Rows[0]["IsKerayePart"].ToString());
				#endregion
				#region IsHazine
				if (dtList.Columns.Contains("IsHazine") && dtList.Rows[0]["IsHazine"] != DBNull.Value)
					_IsHazine = Convert.ToBoolean(dtList.Rows[0]["IsHazine"].ToString());
				#endregion
				txtDes.Text = dtList.Rows[0]["CommentFac"].ToString();
				#region _Birunbar
				if (dtList.Columns.Contains("IsBirunBar") && dtList.Rows[0]["IsBirunBar"] != DBNull.Value)
				{
					// The stored value is parsed as a boolean and then turned into 0 or 1, so
					// "False" clears the radio button and field, and "True" sets both.
					if (dtList.Rows[0]["IsBirunBar"] != DBNull.Value && Convert.ToInt32(Convert.ToBoolean(dtList.Rows[0]["IsBirunBar"].ToString())) == 0)
					{
						rbtnBirunbar.Checked = false;
						_Birunbar = false;
					}
					else if (dtList.Rows[0]["IsBirunBar"] != DBNull.Value && Convert.ToInt32(Convert.ToBoolean(dtList.Rows[0]["IsBirunBar"].ToString())) == 1)
					{
						rbtnBirunbar.Checked = true;
						_Birunbar = true;
					}
				}
				#endregion
			}
			catch (Exception exception)
			{
				// The error is shown through ErrorHandler with this method's name as context.
				// Nothing is rethrown.
				ErrorHandler.ShowError("خطا در هنگام نمایش اقلام فاکتور", exception, true, "ShowFacList");
			}
		}
		/// <summary>
		/// Returns one row per non-deleted line of the given invoice, ordered by PIndex. Each row
		/// joins in the invoice header, customer, part, unit, warehouse and personnel names, so
		/// header columns repeat on every row. ISNULL wrappers make the flag columns, the scheme
		/// code and several numeric columns 0 instead of null.
		/// </summary>
		private DataTable ShowFacList(int _FacMaliCode)
		{
			string query = @"SELECT dbo.FacMali.FacMaliCodeManual, dbo.FacMali.FMNumber, dbo.FacMali.FMTypeCode, dbo.FacMali.CreationDate, dbo.FacMali.CCode,  
dbo.Customer.CCodeManual, dbo.FacMali.Price AS FacPrice, dbo.FacMali.SumMaliat, dbo.FacMali.PersonnelCode, dbo.FacMali.SumAvarez, dbo.FacMali.TakhfifSatri, 
dbo.FacList.FacListCode, dbo.FacList.FacMaliCode, dbo.FacList.PIndex, dbo.FacList.PCode, dbo.FacList.PUnitCode, dbo.FacList.Zarib, dbo.FacList.Count, 
dbo.FacList.Amount, dbo.FacList.Price, dbo.FacList.TotalPrice, dbo.FacList.Comment, dbo.FacList.DarsadTakhfif, dbo.FacList.Maliat, dbo.FacList.Avarez, 
dbo.FacList.GarantyDate, dbo.FacList.AnbarCode, dbo.FacList.IsDel, dbo.FacList.SabetTakhfif, dbo.FacList.PartNameFac, dbo.FacList.CustomerPrice, 
dbo.FacList.FinalPrice, dbo.FacList.Sod, dbo.Part.Name AS PartName, dbo.Part.SellPrice, dbo.Part.Exist, dbo.Part.PCodeManual,dbo.Part.FirstBarcode, 
dbo.Personnel.LNameFName AS Visitor, dbo.Part.LastSellPrice, dbo.Part.LastBuyPrice, dbo.Part.AvgBuyPrice, dbo.Part.Zarib AS Expr1, dbo.Part.Zarib1, 
dbo.Part.Zarib2, dbo.Part.IsMaliat, dbo.Part.IsAvarez, dbo.Part.IsTakhfif, dbo.Part.MinPrice, dbo.Part.MaxExist, dbo.Part.MinExist, dbo.Part.MaxPrice,
dbo.Part.IsGaranty, dbo.GSPart.Name AS GSPartName, dbo.PUnit.Name AS PUnitName, dbo.FacMali.LNameFName, dbo.FacMali.Tel, A.PersonnelCode AS Tahvildar, 
A.LNameFName AS TahvildarName, B.PersonnelCode AS Ranande, B.LNameFName AS RanandeName, dbo.Anbar.Name AS AnbarName, dbo.FacMali.SCode, 
dbo.FacMali.Comment AS CommentFac, dbo.FacMali.Takhfif, dbo.FacMali.Keraye, dbo.FacList.CustomerPrice AS Expr2, D.Name AS PUnitName2, 
C.Name AS PUnitName1, dbo.FacMali.DarsadMaliatKol, dbo.FacMali.DarsadAvarezKol, dbo.[User].LNameFName AS UserName,PMaker.Pmakername , 
ISNULL(dbo.FacMali.IsAddFinalPrice, 0) AS IsAddFinalPrice, ISNULL(dbo.FacMali.IsAddPrice, 0) AS IsAddPrice, ISNULL(dbo.FacMali.IsKerayePart, 0) 
AS IsKerayePart, dbo.FacMali.PeikCode, dbo.FacMali.PeikPrice, ISNULL(dbo.FacMali.IsPeikSms, 0) AS IsPeikSms, dbo.FacMali.IsBirunBar,IsMarked,PersonnelCodeService, 
dbo.FacMali.TableNumber, dbo.FacMali.KarmozdPercent, dbo.FacMali.KarmozdPrice, dbo.FacMali.KarmozdMonth, dbo.FacMali.KarmozdRoozPercent,Gpart.Name as GPartName,
dbo.FacMali.IsHazine,ISNULL(FacMali.SchemeSellPriceCode, 0) as SchemeSellPriceCode,Metrazh,istasvie, isnull(dbo.Part.DarsadBazaryab,0) as DarsadBazaryab,isnull(ValueRanande,0) as ValueRanande, isnull(dbo.Part.AvgBuyPriceFactor,0) as AvgBuyPriceFactor,isnull(IsFactorRasmi,0) as IsFactorRasmi 
FROM dbo.Personnel AS B RIGHT OUTER JOIN 
dbo.Part INNER JOIN 
dbo.FacList ON dbo.Part.PCode = dbo.FacList.PCode left outer JOIN 
dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.FacList.PUnitCode INNER JOIN 
dbo.GSPart ON dbo.GSPart.GSPartCode = dbo.Part.GSPartCode LEFT OUTER JOIN 
dbo.GPart ON dbo.GPart.GPartCode = dbo.GSPart.GPartCode LEFT  JOIN 
  PMaker on part.MadeIn = PMaker.PMakerCode  left join
dbo.Anbar ON dbo.FacList.AnbarCode = dbo.Anbar.AnbarCode RIGHT OUTER JOIN 
dbo.Customer LEFT OUTER JOIN 
dbo.FacMali ON dbo.Customer.CCode = dbo.FacMali.CCode ON dbo.FacList.FacMaliCode = dbo.FacMali.FacMaliCode LEFT OUTER JOIN 
dbo.Personnel ON dbo.Personnel.PersonnelCode = dbo.FacMali.PersonnelCode LEFT OUTER JOIN 
dbo.Personnel AS A ON A.PersonnelCode = dbo.FacMali.PersonnelCode_Tahvildar ON B.PersonnelCode = dbo.FacMali.PersonnelCode_Ranande LEFT OUTER JOIN 
dbo.PUnit AS C ON C.PUnitCode = dbo.Part.PUnitCode1 LEFT OUTER JOIN 
dbo.PUnit AS D ON D.PUnitCode = dbo.Part.PUnitCode2 LEFT OUTER JOIN 
dbo.[User] ON dbo.[User].UserCode = dbo.FacMali.UserCodeIns 
WHERE(dbo.FacList.FacMaliCode = "
+ _FacMaliCode + @") AND(dbo.FacList.IsDel = 0) 
ORDER BY dbo.FacList.PIndex 
";
			// The table is returned to the caller as it comes from ExecuteMyQuery.
			return Connection.ExecuteMyQuery(query, null, true, "ShowFacList");
		}

		/// <summary>
		/// Gives every listed cell of one grid row the Color_Select background. The parameter hides
		/// the SelectedRow member used elsewhere, and it must be a valid row index or the indexer
		/// throws.
		/// </summary>
		private void SetColor(int SelectedRow)
		{
			gridFactor.Rows[SelectedRow].Cells[Row.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[GSPart.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PCode.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PCodeManual.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PName.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[AnbarName.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[FirstBarcode.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[AnbarCode.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[CountPunit.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Count.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Unit.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[UnitNameTemp.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Kol.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PUnitCode.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PUnitCode1.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PUnitCode2.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Zarib.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Zarib1.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Zarib2.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Exist.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[MaxExist.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[MinExist.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[UnitPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[FinalPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Difference.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[SellPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[LastSellPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[LastBuyPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[AvgBuyPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[MinPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[MaxPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Sum.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[DarsadTakhfif.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[SabetTakhfif.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PurePrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Maliat.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Avarez.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Garanty.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[PrecentSellPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[NewSellPrice.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Keraye.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[GarantyDate.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Price1.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Price2.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Description.Index].Style.BackColor = Color_Select;
			gridFactor.Rows[SelectedRow].Cells[Sod.Index].Style.BackColor = Color_Select;
		}
		/// <summary>
		/// Shows the invoice time as hours and minutes, each zero-padded to two digits. Example: 9
		/// hours 5 minutes becomes "09:05", and 14:07 stays as it is.
		/// </summary>
		private void ShowClock()
		{
			// Any exception here is caught and ignored, so the label may stay as it was.
			try
			{
				LblClock.Visible = true;
				LblClock.Text = "ساعت : " + (FacTime.Hours >= 10 ? "" : "0") + FacTime.Hours + ":" +
								(FacTime.Minutes >= 10 ? "" : "0") +
				FacTime.Minutes;
			}
			catch (Exception exception)
			{
			}
		}
		#endregion

    }
}
