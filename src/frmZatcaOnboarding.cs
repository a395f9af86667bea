using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvsaNex
{
    public partial class frmZatcaOnboarding : DevExpress.XtraEditors.XtraForm
    {
        public frmZatcaOnboarding()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cSave_Click(object sender, EventArgs e)
        {
            if (zTaxNo.Text.Trim().Length != 15 || !zTaxNo.Text.Trim().All(char.IsDigit))
            {
                SYS.ErrorMsgBox("Tax number must be 15 digits", false);
                zTaxNo.Focus();
                return;
            }
            if (zOTP.Text.Trim() == "")
            {
                SYS.ErrorMsgBox("Please enter the OTP", false);
                zOTP.Focus();
                return;
            }
            int Category = int.Parse(ZatcaCategory.EditValue.ToString());
            Onboarding.CSRData = Onboarding.PrivateKey = Onboarding.Certificate = null;
            Onboarding.CSRGenerator(zCommonName.Text.Trim(), zOrgName.Text.Trim(), zUnit.Text.Trim(), "SA", zSerial.Text.Trim(), zTaxNo.Text.Trim(), zInvoiceType.Text.Trim(), zLocation.Text.Trim(), zIndustry.Text.Trim(), Category);
            if (Onboarding.CSRData == null) return;
            Onboarding.CSIDGenerator(Onboarding.CSRData, zOTP.Text, Category);
            if (string.IsNullOrEmpty(Onboarding.Certificate)) return;
            Onboarding.zCategory = Category;
            System.Data.DataTable DT7 = new System.Data.DataTable();
            DB.FillDT(ref DT7, "SELECT * FROM Tax_Seller", null, false);
            List<SqlParameter> P = new List<SqlParameter>() { new SqlParameter("@CompanyID", zTaxNo.Text.Trim()), new SqlParameter("@Name", zOrgName.Text.Trim()), new SqlParameter("@CSRData", Onboarding.CSRData), new SqlParameter("@PrivateKey", Onboarding.PrivateKey), new SqlParameter("@Certificate", Onboarding.Certificate), new SqlParameter("@Publickey", Onboarding.Publickey), new SqlParameter("@Secret", Onboarding.Secret), new SqlParameter("@OTP", zOTP.Text.Trim()), new SqlParameter("@ZatcaCategory", Category), new SqlParameter("@User", SYS.UserName) };
            if (DT7.Rows.Count > 0)
            {
                P.Add(new SqlParameter("@old_CompanyID", DT7.Rows[0]["SupplierPartyCompanyID"].ToString()));
                P.Add(new SqlParameter("@old_ZatcaCategory", DT7.Rows[0]["ZatcaCategory"]));
                DB.ExNonQuery(@"UPDATE Tax_Seller 
                        SET SupplierPartyCompanyID=@CompanyID, SupplierPartyRegistrationName=@Name, CSRData=@CSRData, PrivateKey=@PrivateKey, Certificate=@Certificate, Publickey=@Publickey, Secret=@Secret, OTP=@OTP, ZatcaCategory=@ZatcaCategory 
                        , eUser=@User,eDate=GETDATE();  DECLARE @systemlogno varchar(25) = 'settings' ;  DECLARE @systemlogtype varchar(50) = 'edit settings';  EXEC TrxLog @systemlogno, @systemlogtype, @old_ZatcaCategory, @ZatcaCategory,@User, 'ZatcaCategory'; EXEC TrxLog @systemlogno, @systemlogtype, @old_CompanyID, @CompanyID,@User, 'SupplierPartyCompanyID'; EXEC TrxLog @systemlogno, @systemlogtype, '********', '******** (changed)',@User, 'Certificate';"
                        , P, false, true);
            }
            else
                DB.ExNonQuery(@" INSERT INTO Tax_Seller 
                        (SupplierPartyID, SupplierPartyStreetName, SupplierPartyBuildingNumber, SupplierPartyCityName, SupplierPartyPostalZone, SupplierPartyRegistrationName, SupplierPartyCompanyID, CSRData, PrivateKey, Certificate, Publickey, Secret, OTP, ZatcaCategory, PIH, cUser) 
                        VALUES('', '', '', '', '', @Name, @CompanyID, @CSRData, @PrivateKey, @Certificate, @Publickey, @Secret, @OTP, @ZatcaCategory, '', @User); "
                        , P, false, true);
            SYS.InfoMsgBox("Saved successfully", false);
        }
    }
}
