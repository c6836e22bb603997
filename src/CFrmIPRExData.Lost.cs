using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace PanSysData
{
    /// <summary>
    /// The lost half of CFrmIPRExData: which model parameters the current page's model skin
    /// takes, shown and read back.
    /// </summary>
    public partial class CFrmIPRExData
    {
        #region Fields
        /// <summary>
        /// The IPREXDATA fields shown, in box order.
        /// </summary>
        private string[] lpShownFields = new string[0];
        #endregion

        #region Parameters per model
        /// <summary>
        /// The model parameters (label, IPREXDATA field) of RES_MODEL.iModelType iModel, as
        /// CPanSysGlobalData.dModelSkin uses them.
        /// </summary>
        private static string[][] lpModelParameters(int iModel)
        {
            switch (iModel)
            {
                case 2:
                case 3:
                case 11:
                    return new[] { new[] { "k (md)", "fPermeability" }, new[] { "xf (ft)", "fFractureHalfLength" },
                        new[] { "Fracture skin", "fFractureSkin" }, new[] { "rw (ft)", "fWellboreRadius" } };
                case 4:
                    return new[] { new[] { "k (md)", "fPermeability" }, new[] { "xf (ft)", "fFractureHalfLength" },
                        new[] { "FcD", "fFractureConductivity" }, new[] { "Fracture skin", "fFractureSkin" }, new[] { "rw (ft)", "fWellboreRadius" } };
                case 5:
                    return new[] { new[] { "k (md)", "fPermeability" }, new[] { "kv (md)", "fVerticalPermeability" }, new[] { "Skin", "fSkin" },
                        new[] { "hw (ft)", "fPerforationHeight" }, new[] { "Top to hw (ft)", "fTopPerforationDistance" }, new[] { "rw (ft)", "fWellboreRadius" } };
                case 8:
                    return new[] { new[] { "k (md)", "fPermeability" }, new[] { "Skin", "fSkin" }, new[] { "Mobility ratio", "fMobilityRatio" },
                        new[] { "R (ft)", "fRadialDiscontinuityDistance" }, new[] { "rw (ft)", "fWellboreRadius" } };
                case 1001:
                case 1002:
                case 1003:
                case 1004:
                    return new[] { new[] { "k (md)", "fPermeability" }, new[] { "kv (md)", "fVerticalPermeability" }, new[] { "Skin", "fSkin" },
                        new[] { "L (ft)", "fHorizontalWellLength" }, new[] { "rw (ft)", "fWellboreRadius" } };
                default:
                    return new[] { new[] { "k (md)", "fPermeability" }, new[] { "Skin", "fSkin" }, new[] { "rw (ft)", "fWellboreRadius" } };
            }
        }   //  lpModelParameters()
        #endregion

        #region Lost members
        /// <summary>
        /// Shows the current page's model parameters of the layer's model, one per box, and
        /// hides the boxes not used.
        /// </summary>
        private void InitialiseIPRDialogData()
        {
            string[][] lpParameters = lpModelParameters(CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer].ResModel.iModelType);
            lpShownFields = new string[Math.Min(lpParameters.Length, iMaxControl)];
            object objExData = CobjPS.IPRExData[CobjPS.iCurrentIPRPage];
            for (int i = 0; i < iMaxControl; i++)
            {
                Label lblModel = (Label)gpb_modelParameters.Controls["lbl_Model" + (i + 1)];
                TextBox txtModel = (TextBox)gpb_modelParameters.Controls["txt_Model" + (i + 1)];
                bool bShown = i < lpShownFields.Length;
                lblModel.Visible = txtModel.Visible = bShown;
                if (!bShown)
                    continue;
                lpShownFields[i] = lpParameters[i][1];
                lblModel.Text = lpParameters[i][0];
                double dValue = (double)typeof(IPREXDATA).GetField(lpShownFields[i]).GetValue(objExData);
                txtModel.Text = dValue.ToString("G6", CultureInfo.CurrentCulture);
            }
        }   //  InitialiseIPRDialogData()

        /// <summary>
        /// Reads the boxes into the current page's model parameters: each must be a number and,
        /// but for the skins, greater than zero; otherwise ST_IPR_ERROR21 is shown and nothing is
        /// stored.
        /// </summary>
        private bool bValidateIPRExData()
        {
            object objExData = CobjPS.IPRExData[CobjPS.iCurrentIPRPage];
            for (int i = 0; i < lpShownFields.Length; i++)
            {
                TextBox txtModel = (TextBox)gpb_modelParameters.Controls["txt_Model" + (i + 1)];
                double dValue;
                bool bSkin = lpShownFields[i].EndsWith("Skin");
                if (!Double.TryParse(txtModel.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out dValue) || (!bSkin && dValue <= 0.0))
                {
                    CobjPS.objPanUtils.bHandleError(101, "ST_IPR_ERROR21");
                    txtModel.Focus();
                    return false;
                }
                typeof(IPREXDATA).GetField(lpShownFields[i]).SetValue(objExData, dValue);
            }
            CobjPS.IPRExData[CobjPS.iCurrentIPRPage] = (IPREXDATA)objExData;
            return true;
        }   //  bValidateIPRExData()
        #endregion
    }   //  CFrmIPRExData
}   //  namespace PanSysData
