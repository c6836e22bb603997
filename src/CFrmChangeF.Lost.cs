using System;
using System.Windows.Forms;
using TorraRo;

namespace PanSysData
{
    /// <summary>
    /// The Load and OK handlers of the non-Darcy flow coefficient dialog. The caller sets
    /// fPermeability (md), fTemperature (degF), fLayerThickness (ft), fD (1/(Mscf/d)), fF and
    /// lpLayer (a boxed LAYER); OK hands back fF and lpLayer with LayerIPR.fF (and fD) set.
    /// </summary>
    public partial class CFrmChangeF
    {
        /// <summary>
        /// Shows F with its name and unit.
        /// </summary>
        private void CFrmChangeF_Load(object sender, EventArgs e)
        {
            foreach (Control objControl in this.Controls)
            {
                objControl.Font = new System.Drawing.Font("Calibri", 11f);
                objPS.objPanUtils.LoadResourceString(objControl, "CFrmChangeF", System.Reflection.Assembly.GetExecutingAssembly());
            }
            string szTitle = objPS.objPanUtils.szLoadString("CFrmChangeF.Text", "CFrmChangeF", System.Reflection.Assembly.GetExecutingAssembly());
            if (!string.IsNullOrEmpty(szTitle))
                this.Text = szTitle;
            this.Font = new System.Drawing.Font("Calibri", 11f);
            objPS.objPanUtils.bGetTitleData(CParameterTable.iNON_DARCY_COEFFICIENT, TitleData);
            lbl_Prompt.Text = ((sTitleData)TitleData).szName;
            objPS.objPanUtils.DisplayParameterValues(CParameterTable.iNON_DARCY_COEFFICIENT, txt_Prompt, lbl_Unit, fF);
        }   //  CFrmChangeF_Load()

        /// <summary>
        /// F from the rate-dependent skin coefficient D: F = 1422 T D / (k h), T in degrees
        /// Rankine (psia^2/cp/(Mscf/d)^2 from 1/(Mscf/d), degF, md and ft).
        /// </summary>
        public static double dFFromD(double dD, double dPermeability, double dTemperature, double dThickness)
        {
            return 1422.0 * (dTemperature + 459.67) * dD / (dPermeability * dThickness);
        }   //  dFFromD()

        /// <summary>
        /// With the rate-dependency correction checked, F comes from D and the layer's k, T and
        /// h; otherwise it is the value typed. An invalid F (or k h of zero) is reported in szErr
        /// and keeps the dialog open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            double dF = fF;
            if (chk_RateDependencyCorrection.Checked)
                dF = fPermeability * fLayerThickness > 0.0 ? dFFromD(fD, fPermeability, fTemperature, fLayerThickness) : -1.0;
            else if (!objPS.objPanUtils.ReadParameterValues(CParameterTable.iNON_DARCY_COEFFICIENT, txt_Prompt, ref dF))
                dF = -1.0;
            if (!objPS.objPanUtils.bScreenValidateType(new double[] { dF }, new int[] { CParameterTable.iNON_DARCY_COEFFICIENT }, 1))
            {
                szErr = ((sTitleData)TitleData).szName;
                return;
            }
            fF = dF;
            LAYER Layer = (LAYER)lpLayer;
            Layer.LayerIPR.fF = fF;
            Layer.LayerIPR.fD = fD;
            lpLayer = Layer;
            DialogResult = DialogResult.OK;
            this.Close();
        }   //  btn_OK_Click()
    }   //  CFrmChangeF
}   //  namespace PanSysData
