/*
 * Edits the four parts of a customer address in a dialog. The caller sets the four public string
 * fields before showing the form, Load copies them into the editors, and Save copies the edited
 * text back only after every check passes. The saved flag tells the caller whether the fields now
 * hold accepted values; closing by Return or the window leaves saved false and the fields as the
 * caller set them.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class frmCustomerAddress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set true only in cSave_Click, just before the form closes.
        /// </summary>
        public bool saved = false;
        public string _CustomerPartyBuildingNumber = "";
        public string _CustomerPartyStreetName = "";
        public string _CustomerPartyCityName = "";
        public string _CustomerPartyPostalZone = "";

        public frmCustomerAddress()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer captions exist to be translated.
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL == true)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(gSave);
            SYS.TranslateGroupControls(gGeneral);
        }
      
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            CustomerPartyBuildingNumber.Text = _CustomerPartyBuildingNumber;
            CustomerPartyStreetName.Text = _CustomerPartyStreetName;
            CustomerPartyCityName.Text = _CustomerPartyCityName;
            CustomerPartyPostalZone.Text = _CustomerPartyPostalZone;
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            // Checks run in order and only the first failure shows a message and takes focus,
            // leaving the form open. With the designer's MaxLength of 4, typed text must be
            // exactly 4 characters; this length is not trimmed, so spaces count.
            if (CustomerPartyBuildingNumber.Text.Length < 4)
            {
                SYS.ErrorMsgBox("Please enter building number", false);
                CustomerPartyBuildingNumber.Focus();
            }
            else if (CustomerPartyStreetName.Text.Trim() == "")
            {
                SYS.ErrorMsgBox("Please enter street name", false);
                CustomerPartyStreetName.Focus();
            }
            else if (CustomerPartyCityName.Text.Trim() == "")
            {
                SYS.ErrorMsgBox("Please enter city name", false);
                CustomerPartyCityName.Focus();
            }
            else if (CustomerPartyPostalZone.Text.Length < 5)
            {
                SYS.ErrorMsgBox("Please enter postal zone", false);
                CustomerPartyPostalZone.Focus();
            }
            else
            {
                _CustomerPartyBuildingNumber = CustomerPartyBuildingNumber.Text;
                _CustomerPartyStreetName = CustomerPartyStreetName.Text;
                _CustomerPartyCityName = CustomerPartyCityName.Text;
                _CustomerPartyPostalZone = CustomerPartyPostalZone.Text;
                saved = true;
                this.Close();
            }
        }
    }
}
