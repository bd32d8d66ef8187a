/*
 * Converts the typed address on demand. Typing clears the outputs and reddens unparsable text.
 * Convert turns on validation and lets the Validating handler parse and store the address; only on
 * success does it fill the four output boxes. Validation stays off at other times, so moving focus
 * never raises the error box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Branding;

namespace IPv4AddressConverter
{
    public partial class FormIPv4AddressConverter : Form
    {
        /// <summary>
        /// Set only by the Validating handler; read by Convert after validation succeeds.
        /// </summary>
        private IPv4.Address address;

        bool checkwhiletyping = true;

        public FormIPv4AddressConverter()
        {
            InitializeComponent();

            // Tooltip 
            toolTipBanner.SetToolTip(this.pictureBoxBanner, Brand.URLDescription());
        }

        // Check if user input is an IP address
        public bool Checkinput()
        {
            try
            {
                // The result is discarded; only whether parsing throws matters.
                IPv4.Address.Parse(textBoxUserInput.Text);

            }
            catch
            {

                return false;
            }

            return true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            textBoxUserInput.CausesValidation = true;
            // True only if no Validating handler cancelled, so address then holds the parse of the
            // current text.
            if (this.ValidateChildren())
            {
                panelOutput.Enabled = true;
                textBoxBinary.Text = this.address.ToBinaryString;
                textBoxDecimal.Text = this.address.ToDecimalString;
                textBoxDottedQuad.Text = this.address.ToDottedQuadString;
                textBoxHex.Text = this.address.ToHexString;

            }
            // Switched back off so that leaving the box later does not validate it.
            textBoxUserInput.CausesValidation = false;
            panelOutput.Focus();
        }

        private void textBoxUserInput_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This is the only place address is set. Setting e.Cancel and the Focus call below
                // keep focus in the box.
                this.address = IPv4.Address.Parse(textBoxUserInput.Text);

            }
            catch (Exception ex)
            {
                // Don't carry on if it isn't valid
                MessageBox.Show(ex.Message, this.Text);
                textBoxUserInput.Focus();
                // Cancelling makes ValidateChildren report failure, so Convert leaves the outputs
                // empty.
                e.Cancel = true;
            }
        }

        private void textBoxUserInput_TextChanged(object sender, EventArgs e)
        {
            // Reset output data
            panelOutput.Enabled = false;
            textBoxBinary.Text = "";
            textBoxDecimal.Text = "";
            textBoxDottedQuad.Text = "";
            textBoxHex.Text = "";
            textBoxUserInput.ForeColor = Color.Black;
            // The live check only recolours the text; it never sets address.
            if (checkwhiletyping && !this.Checkinput())
            {
                textBoxUserInput.ForeColor = Color.Red;
            }

        }

        private void pictureBoxBanner_Click(object sender, EventArgs e)
        {
            Brand.launchWebsite();
        }
    }
}
