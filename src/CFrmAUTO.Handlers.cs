/*
 * Handles the events of the auto-matching dialog and writes the user's choices to CobjPS and to
 * the static fields of CPanSysGlobalData. Load applies the font, localized texts and a help ID.
 * Shown lets CobjPS.AutoMatchLoadDialog fill the controls while bIsManuallyChanged is false, so
 * the radio-button handlers write global data only for user clicks. The track bar writes its
 * weighting straight to CobjPS. OK hands the whole form to CobjPS.HandleAutoMatchOKButton.
 */
using System;
using System.Windows.Forms;

namespace PanSysData
{
    public partial class CFrmAUTO : Form
    {
        private void CFrmAUTO_Load(object sender, System.EventArgs e)
        {
            // Each top-level control gets the font and its localized text, looked up under this
            // form's type name.
            foreach (Control ctl in Controls)
            {
                ctl.Font = new System.Drawing.Font("Calibri", 11F);
                CobjPS.objPanUtils.LoadResourceString(ctl, typeof(CFrmAUTO).Name, System.Reflection.Assembly.GetExecutingAssembly());
            }
            // The title is replaced only when a non-empty localized string exists; otherwise the
            // designer title stays.
            if (!String.IsNullOrEmpty(CobjPS.objPanUtils.szLoadString("CFrmAUTO.Text", typeof(CFrmAUTO).Name, System.Reflection.Assembly.GetExecutingAssembly())))
            {
                this.Text = CobjPS.objPanUtils.szLoadString("CFrmAUTO.Text", typeof(CFrmAUTO).Name, System.Reflection.Assembly.GetExecutingAssembly());
            }

            this.Font  = new System.Drawing.Font("Calibri", 11F); 
            CobjPS.strHelpID = Convert.ToString(151); 
        }

        private void tkb_Weighting_Scroll(object sender, System.EventArgs e)
        {
            // The track bar value goes to CobjPS unchanged, and the two labels show the split. For
            // example, with Maximum 100 and Value 30, lbl_Percentage1 reads 70% and
            // lbl_Percentage2 reads 30%.
            CobjPS.igAutoRegressingOnDerivative = tkb_Weighting.Value;
            lbl_Percentage1.Text = (tkb_Weighting.Maximum - tkb_Weighting.Value).ToString() + "%";
            lbl_Percentage2.Text = (tkb_Weighting.Value).ToString() + "%";
        }


        private void CFrmAUTO_Shown(object sender, System.EventArgs e)
        {
            // Cleared while AutoMatchLoadDialog sets the controls, so rdb_Method_CheckedChanged
            // and rdb_Quality_CheckedChanged do not overwrite iAutoMethod or iQuality during
            // loading.
            bIsManuallyChanged = false;
            CobjPS.AutoMatchLoadDialog(this);
            bIsManuallyChanged = true;

        }
        /// <summary>
        /// Shrinks the 19-row parameter grid to NumberOfParams rows by hiding rows NumberOfParams+1
        /// to 19, then reduces the group box and the form by their height. Every hidden row needs
        /// controls named lbl_n, txt_Startn, chk_Variablen, txt_Lowern, txt_Uppern and lbl_Unitn,
        /// because Find(...)[0] throws when no match is found.
        /// </summary>
        private void HideUnUsedParams()
        {

            int iCloseAl;

            int MissingHeight = 0; 
            // Height of every hidden row
            MissingHeight += txt_Start1.Size.Height;
            MissingHeight *= (19 - NumberOfParams);

            // Gap between rows, for every hidden row
            MissingHeight += (19 - NumberOfParams) * (txt_Start2.Location.Y - (txt_Start1.Location.Y + txt_Start1.Size.Height));
            for ( iCloseAl = 19; iCloseAl > NumberOfParams; iCloseAl-- )
            {
                this.Controls.Find("lbl_" + iCloseAl, true)[0].Visible = false;
                this.Controls.Find("txt_Start" + iCloseAl, true)[0].Visible = false;
                this.Controls.Find("chk_Variable" + iCloseAl, true)[0].Visible = false;
                this.Controls.Find("txt_Lower" + iCloseAl, true)[0].Visible = false;
                this.Controls.Find("txt_Upper" + iCloseAl, true)[0].Visible = false;
                this.Controls.Find("lbl_Unit" + iCloseAl, true)[0].Visible = false;
            }
            

            gpb_AutoMatching.Size = new System.Drawing.Size(gpb_AutoMatching.Size.Width, gpb_AutoMatching.Size.Height - MissingHeight);
            this.Size = new System.Drawing.Size(Size.Width, Size.Height - MissingHeight);
            this.StartPosition = FormStartPosition.CenterScreen;
        }


        private void rdb_Method_CheckedChanged(object sender, System.EventArgs e)
        {
            // Either method button may raise this event. Reading rdb_Adaptive directly gives the
            // same result whichever one fired, and the Advanced button is enabled only for method
            // 0.
            if (bIsManuallyChanged)
            {
                if (rdb_Adaptive.Checked == true)
                {
                    CPanSysGlobalData.iAutoMethod = 0;
                    btn_Advanced.Enabled = true;
                }
                else
                {
                    CPanSysGlobalData.iAutoMethod = 1;
                    btn_Advanced.Enabled = false;
                }
            }
        }
        private void rdb_Quality_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsManuallyChanged)
            {
                // If no quality button is checked, iQuality keeps its previous value.
                if (rdb_Excellent.Checked == true)
                {
                    CPanSysGlobalData.iQuality = 0;
                }
                else if (rdb_Good.Checked == true)
                {
                    CPanSysGlobalData.iQuality = 1;
                }
                else if (rdb_Poor.Checked == true)
                {
                    CPanSysGlobalData.iQuality = 2;
                }
            }
        }
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Storing the settings and closing the form are left to CobjPS, which receives the
            // form itself.
            CobjPS.HandleAutoMatchOKButton(this); 
        }
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Advanced_Click(object sender, System.EventArgs e)
        {
            // The advanced dialog shares the same CobjPS and is shown modally; its DialogResult is
            // not read here.
            CFrmAutoAdvanced pfAutoAdvanced = null;
            pfAutoAdvanced = new CFrmAutoAdvanced(CobjPS);
            pfAutoAdvanced.ShowDialog();
        }
        private void lbl_MouseLeave(object sender, System.EventArgs e)
        {
            toolTipTimer.Stop();
        }
    }


}
