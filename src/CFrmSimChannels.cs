/*
 * Collects a pressure, a total rate and up to five layer name entries, reading and validating them
 * through the shared CPanSysGlobalData object. The constructor builds the controls and then hides
 * layer rows beyond the reservoir's layer count, shrinking the layer group and the form to match.
 * Load applies fonts, localized strings and a help ID; Shown lets the shared object fill the
 * controls; OK closes only after the shared object accepts the input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infosys.QReuse.Reuse.GenericTextboxWindows;
using System.Reflection;
using PanSysData;

namespace PanSysData
{
    public partial class CFrmSimChannels : Form
    {
        public CPanSysGlobalData CobjPS;
      
        #region --[FORM CONSTRUCTOR]-------------------------------------
        public CFrmSimChannels(CPanSysGlobalData objPanSys)
        {
            // Assigned before HideUnUsedParams, which reads Reservoir.iNoOfLayers, and
            // InitializeComponent must run first so the layer controls exist.
            CobjPS = objPanSys;
            InitializeComponent();
            HideUnUsedParams();
        }
        #endregion
        #region --[FORM LOAD]-------------------------------------
        private void CFrmSimChannels_Load(object sender, EventArgs e)
        {
            // Iterates only the form's direct children, so the controls inside the group boxes are
            // not visited by this loop.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Font = new Font("Calibri", 11);
                CobjPS.objPanUtils.LoadResourceString(ctrl, "CFrmSimChannels",Assembly.GetExecutingAssembly());
            }
            
            // The title is replaced only when the lookup returns non-empty text; otherwise the
            // resource-applied title stays.
            if (!string.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString ("CFrmSimChannels.Text","CFrmSimChannels" , Assembly.GetExecutingAssembly())))
               this.Text = CobjPS.objPanUtils.szLoadString("CFrmSimChannels.Text", "CFrmSimChannels", Assembly.GetExecutingAssembly());

            this.Font = new Font("Calibri", 11);
            CobjPS.strHelpID = Convert.ToString (163);

        }
        #endregion
        #region --[FORM SHOWN]-------------------------------------
        private void CFrmSimChannels_Shown(object sender, EventArgs e)
        {
           
            CobjPS.InitialiseChannelDlg(this);
        }
        #endregion
       
        #region --[FORM CONTROL EVENTS]-------------------------------------
        #region --[OK BUTTON CONTROL]-------------------------------------
        /// <summary>
        /// OK Button Events
        /// </summary>
        ///<param name="sender">sender - sender of event information</param>
        /// <param name="e">e:Event Arguments</param>


        private void btn_OK_Click(object sender, EventArgs e)
        {
            // When validation fails the dialog stays open so the user can correct the entries.
            if (CobjPS.bValidateChannelDlg(this))
            {
                this.Close();
                this.DialogResult = DialogResult.OK;

            }

        }
        #endregion
        #region --[CANCEL BUTTON CONTROL]-------------------------------------
        /// <summary>
        /// Cancel button events
        /// </summary>

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
        #endregion
        void HideUnUsedParams()
        {

            // Height to remove: per hidden layer, label plus textbox height plus twice the
            // label-to-textbox gap; with 3 layers, heights 17 and 23 and a 3-pixel gap, (17+23)*2
            // + 2*3*2 = 92.
            int sapcewidth = 0;
            sapcewidth = sapcewidth + (int)lbl_Layer1_Name.Size.Height;
            sapcewidth = sapcewidth + (int)txt_Layer1_Name.Size.Height;
            sapcewidth = sapcewidth * (5 - CobjPS.Reservoir.iNoOfLayers);
            int labelTextdiff;
            labelTextdiff = txt_Layer1_Name.Location.Y -  (lbl_Layer1_Name.Location.Y + lbl_Layer1_Name.Size.Height);
            sapcewidth = sapcewidth + (5 - CobjPS.Reservoir.iNoOfLayers) * labelTextdiff*2;

            // Runs from layer 5 down to iNoOfLayers+1; with five layers nothing is hidden and
            // sapcewidth is 0.
            for (int i = 5; i > CobjPS.Reservoir.iNoOfLayers; i--)
            {
                Controls.Find("lbl_Layer" + i + "_Name", true)[0].Visible = false;
                Controls.Find("txt_Layer" + i + "_Name", true)[0].Visible = false;
            }
            gpb_LayerRateColumns.Size = new Size(gpb_LayerRateColumns.Size.Width, gpb_LayerRateColumns.Size.Height - sapcewidth);
            this.Size = new Size(this.Size.Width, this.Size.Height - sapcewidth);
            this.StartPosition = FormStartPosition.CenterScreen;
           
        }

    }
}
