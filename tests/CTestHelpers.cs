using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PanSysData;
using TorraRo;
using Xunit;

namespace WellTestAnalysis.Tests
{
    /// <summary>
    /// IPanUtils whose message boxes are only recorded; questions get bAnswer.
    /// </summary>
    internal class CQuietPanUtils : IPanUtils
    {
        public readonly List<string> lpMessages = new List<string>();
        public bool bAnswer = true;

        protected override DialogResult ShowMessage(string szText, MessageBoxButtons eButtons, MessageBoxIcon eIcon)
        {
            lpMessages.Add(szText);
            if (eButtons == MessageBoxButtons.YesNo)
                return bAnswer ? DialogResult.Yes : DialogResult.No;
            return DialogResult.OK;
        }
    }   //  CQuietPanUtils

    /// <summary>
    /// Drives a modal dialog that the program opens: once the dialog of type T is shown, lpAct runs
    /// on it (and is expected to close it).
    /// </summary>
    internal static class CDialogDriver
    {
        public static void Run<T>(Action lpOpen, Action<T> lpAct) where T : Form
        {
            bool bDone = false;
            EventHandler lpIdle = null;
            lpIdle = (sender, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (!bDone && frm is T && frm.Visible)
                    {
                        bDone = true;
                        Application.Idle -= lpIdle;
                        lpAct((T)frm);
                        return;
                    }
                }
            };
            Application.Idle += lpIdle;
            try
            {
                lpOpen();
            }
            finally
            {
                Application.Idle -= lpIdle;
            }
            Assert.True(bDone, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Drives the modal dialogs that lpOpen opens one after the other: each new one gets the
        /// next of lpActs.
        /// </summary>
        public static void RunChain(Action lpOpen, params Action<Form>[] lpActs)
        {
            int iNext = 0;
            HashSet<Form> lpSeen = new HashSet<Form>();
            EventHandler lpIdle = (sender, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (iNext < lpActs.Length && frm.Modal && frm.Visible && lpSeen.Add(frm))
                    {
                        lpActs[iNext++](frm);
                        return;
                    }
                }
            };
            Application.Idle += lpIdle;
            try
            {
                lpOpen();
            }
            finally
            {
                Application.Idle -= lpIdle;
            }
            Assert.Equal(lpActs.Length, iNext);
        }

        /// <summary>
        /// The analysed data's pressures remade by the forward model lpModel of the first well and
        /// layer, at the data's times.
        /// </summary>
        public static void RemakeData(CPanSysGlobalData CobjPS, GEN_MODEL_DATA lpModel)
        {
            TPR_DATA lpTPR = CobjPS.lpGetAnalysisTPR();
            GEN_DATA lpGen = new GEN_DATA();
            Assert.True(CobjPS.bGenerateModelResponse(ref lpGen, lpModel, lpTPR, lpTPR.lpColData[0].lpDataBuffer[0], CobjPS.Reservoir.lpLayers[0], CobjPS.Reservoir.lpWells[0]));
            lpGen.dPressure.CopyTo(lpTPR.lpColData[lpTPR.iPressureColumn].lpDataBuffer[0], 0);
        }

        /// <summary>
        /// Forecast > Production forecast of the full model: a year in 40 logarithmic steps from
        /// 0.001 at a constant BHP of szBhp psia; lpFirst acts on the dialog before that is typed.
        /// </summary>
        public static void RunFullModelForecast(CFrmMain frmMain, string szBhp, Action<CFrmProdForecasting> lpFirst = null)
        {
            Run<CFrmProdForecasting>(frmMain.mnuForecastProduction.PerformClick, frm =>
            {
                lpFirst?.Invoke(frm);
                Find<ComboBox>(frm, "cmb_TimeUnits").SelectedIndex = 3;
                Find<RadioButton>(frm, "rdb_LogarithmicStepping").Checked = true;
                Find<Control>(frm, "txt_Start").Text = "0.001";
                Find<Control>(frm, "txt_End").Text = "1";
                Find<Control>(frm, "txt_NoOfSteps").Text = "40";
                Find<RadioButton>(frm, "rdb_ConstantBHP").Checked = true;
                Find<Control>(frm, "txt_ConstantBHP").Text = szBhp;
                Find<Control>(frm, "txt_ContractRate").Text = "0";
                Find<Control>(frm, "txt_MinimumProductionRate").Text = "0";
                Find<RadioButton>(frm, "rdb_FullAnalysis").Checked = true;
                Find<Button>(frm, "btn_OK").PerformClick();
            });
        }

        /// <summary>
        /// Analysis > Box selection with "select and weight" over dFrom..dTo hours of elapsed time.
        /// </summary>
        public static void SelectBox(CFrmMain frmMain, double dFrom, double dTo)
        {
            Action<Form, double> lpTime = (frm, dValue) =>
            {
                Find<TextBox>(frm, "txt_ModelParamValue").Text = dValue.ToString(System.Globalization.CultureInfo.CurrentCulture);
                Find<Button>(frm, "btn_OK").PerformClick();
            };
            RunChain(frmMain.mnuAnalysisBoxSelection.PerformClick,
                frm => { Find<RadioButton>(frm, "rdb_SelectAndWeight").Checked = true; Find<Button>(frm, "btn_OK").PerformClick(); },
                frm => lpTime(frm, dFrom),
                frm => lpTime(frm, dTo));
        }

        /// <summary>
        /// The main window, shown, with the sample szFile of data/ opened; messages go to
        /// objPanUtils where one is given.
        /// </summary>
        public static CFrmMain frmOpenSample(string szFile, IPanUtils objPanUtils = null)
        {
            CFrmMain frmMain = Program.CreateMainWindow();
            if (objPanUtils != null)
                frmMain.CobjPS.objPanUtils = objPanUtils;
            frmMain.Show();
            Assert.True(frmMain.bOpenTestData(szDataFile(szFile)));
            return frmMain;
        }

        /// <summary>
        /// Opens the main window on the sample szFile with quiet messages and runs lpTest on it.
        /// </summary>
        public static void WithSample(string szFile, Action<CFrmMain, CQuietPanUtils> lpTest)
        {
            CQuietPanUtils objQuiet = new CQuietPanUtils();
            using (CFrmMain frmMain = frmOpenSample(szFile, objQuiet))
            {
                lpTest(frmMain, objQuiet);
                frmMain.Close();
            }
        }

        /// <summary>
        /// The path of a sample file of data/.
        /// </summary>
        public static string szDataFile(string szName)
        {
            string szFolder = System.IO.Path.GetDirectoryName(typeof(CDialogDriver).Assembly.Location);
            while (!System.IO.File.Exists(System.IO.Path.Combine(szFolder, "data", szName)))
                szFolder = System.IO.Path.GetDirectoryName(szFolder.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            return System.IO.Path.Combine(szFolder, "data", szName);
        }

        /// <summary>
        /// The control named szName anywhere on frm.
        /// </summary>
        public static T Find<T>(Form frm, string szName) where T : Control
        {
            return (T)frm.Controls.Find(szName, true)[0];
        }

        /// <summary>
        /// Types szKeys into txt one key at a time, as the keyboard does: a key that the box's
        /// key handling drops is not inserted.
        /// </summary>
        public static void TypeKeys(TextBox txt, string szKeys)
        {
            MethodInfo lpOnKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char cKey in szKeys)
            {
                KeyPressEventArgs objKey = new KeyPressEventArgs(cKey);
                lpOnKeyPress.Invoke(txt, new object[] { objKey });
                if (!objKey.Handled)
                    txt.SelectedText = cKey.ToString();
            }
        }
    }   //  CDialogDriver
}
