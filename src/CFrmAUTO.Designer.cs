using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using WELLPERFORMANCESERVERLib;
using TorraRo;
using ePLibrary;
using PVTCalClass;
using System.Security.Cryptography;


namespace PanSysData
{
    public partial class CFrmAUTO : System.Windows.Forms.Form
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanSysData.CFrmAUTO));
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount20 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet20 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount21 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet21 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount22 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet22 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount23 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet23 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount24 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet24 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount25 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet25 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount26 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet26 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount27 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet27 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount28 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet28 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount29 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet29 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount30 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet30 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount31 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet31 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount32 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet32 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount33 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet33 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount34 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet34 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount35 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet35 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount36 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet36 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount37 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet37 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount38 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet38 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount39 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet39 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount40 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet40 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount41 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet41 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount42 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet42 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount43 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet43 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount44 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet44 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount45 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet45 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount46 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet46 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount47 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet47 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount48 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet48 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount49 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet49 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount50 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet50 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount51 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet51 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount52 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet52 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount53 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet53 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount54 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet54 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount55 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet55 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount56 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet56 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount57 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet57 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount58 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
            Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet58 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
            this.gpb_AutoMatching = new System.Windows.Forms.GroupBox();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.lbl_6 = new System.Windows.Forms.Label();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.lbl_19 = new System.Windows.Forms.Label();
            this.lbl_18 = new System.Windows.Forms.Label();
            this.lbl_17 = new System.Windows.Forms.Label();
            this.lbl_16 = new System.Windows.Forms.Label();
            this.lbl_15 = new System.Windows.Forms.Label();
            this.lbl_14 = new System.Windows.Forms.Label();
            this.lbl_13 = new System.Windows.Forms.Label();
            this.lbl_12 = new System.Windows.Forms.Label();
            this.lbl_11 = new System.Windows.Forms.Label();
            this.lbl_10 = new System.Windows.Forms.Label();
            this.lbl_9 = new System.Windows.Forms.Label();
            this.lbl_8 = new System.Windows.Forms.Label();
            this.lbl_7 = new System.Windows.Forms.Label();
            this.lbl_Unit19 = new System.Windows.Forms.Label();
            this.lbl_Unit18 = new System.Windows.Forms.Label();
            this.lbl_Unit17 = new System.Windows.Forms.Label();
            this.lbl_Unit16 = new System.Windows.Forms.Label();
            this.lbl_Unit15 = new System.Windows.Forms.Label();
            this.lbl_Unit14 = new System.Windows.Forms.Label();
            this.lbl_Unit13 = new System.Windows.Forms.Label();
            this.lbl_Unit12 = new System.Windows.Forms.Label();
            this.lbl_Unit11 = new System.Windows.Forms.Label();
            this.lbl_Unit10 = new System.Windows.Forms.Label();
            this.lbl_Unit9 = new System.Windows.Forms.Label();
            this.lbl_Unit8 = new System.Windows.Forms.Label();
            this.lbl_Unit7 = new System.Windows.Forms.Label();
            this.lbl_Unit6 = new System.Windows.Forms.Label();
            this.lbl_Unit5 = new System.Windows.Forms.Label();
            this.lbl_Unit4 = new System.Windows.Forms.Label();
            this.lbl_Unit3 = new System.Windows.Forms.Label();
            this.lbl_Unit2 = new System.Windows.Forms.Label();
            this.lbl_Unit1 = new System.Windows.Forms.Label();
            this.txt_Upper19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Upper7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Lower1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.chk_Variable19 = new System.Windows.Forms.CheckBox();
            this.chk_Variable18 = new System.Windows.Forms.CheckBox();
            this.chk_Variable17 = new System.Windows.Forms.CheckBox();
            this.chk_Variable16 = new System.Windows.Forms.CheckBox();
            this.chk_Variable15 = new System.Windows.Forms.CheckBox();
            this.chk_Variable14 = new System.Windows.Forms.CheckBox();
            this.chk_Variable13 = new System.Windows.Forms.CheckBox();
            this.chk_Variable12 = new System.Windows.Forms.CheckBox();
            this.chk_Variable11 = new System.Windows.Forms.CheckBox();
            this.chk_Variable10 = new System.Windows.Forms.CheckBox();
            this.chk_Variable9 = new System.Windows.Forms.CheckBox();
            this.chk_Variable8 = new System.Windows.Forms.CheckBox();
            this.chk_Variable7 = new System.Windows.Forms.CheckBox();
            this.chk_Variable6 = new System.Windows.Forms.CheckBox();
            this.chk_Variable5 = new System.Windows.Forms.CheckBox();
            this.chk_Variable4 = new System.Windows.Forms.CheckBox();
            this.chk_Variable3 = new System.Windows.Forms.CheckBox();
            this.chk_Variable2 = new System.Windows.Forms.CheckBox();
            this.chk_Variable1 = new System.Windows.Forms.CheckBox();
            this.txt_Start19 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start17 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start16 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start15 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start14 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start13 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start12 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start10 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start11 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start9 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start8 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start7 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start6 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start5 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start4 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start3 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start2 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start18 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.txt_Start1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.lbl_Upper = new System.Windows.Forms.Label();
            this.lbl_Lower = new System.Windows.Forms.Label();
            this.lbl_Start = new System.Windows.Forms.Label();
            this.gpb_SolutionMethod = new System.Windows.Forms.GroupBox();
            this.btn_Advanced = new System.Windows.Forms.Button();
            this.rdb_Levenberg = new System.Windows.Forms.RadioButton();
            this.rdb_Adaptive = new System.Windows.Forms.RadioButton();
            this.gpb_Iterations = new System.Windows.Forms.GroupBox();
            this.txt_Iterations = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
            this.gpb_MatchQuality = new System.Windows.Forms.GroupBox();
            this.rdb_Poor = new System.Windows.Forms.RadioButton();
            this.rdb_Good = new System.Windows.Forms.RadioButton();
            this.rdb_Excellent = new System.Windows.Forms.RadioButton();
            this.gpb_Weighting = new System.Windows.Forms.GroupBox();
            this.lbl_Derivative = new System.Windows.Forms.Label();
            this.lbl_Percentage2 = new System.Windows.Forms.Label();
            this.lbl_Percentage1 = new System.Windows.Forms.Label();
            this.lbl_Pressure = new System.Windows.Forms.Label();
            this.tkb_Weighting = new System.Windows.Forms.TrackBar();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_AutoMatching.SuspendLayout();
            this.gpb_SolutionMethod.SuspendLayout();
            this.gpb_Iterations.SuspendLayout();
            this.gpb_MatchQuality.SuspendLayout();
            this.gpb_Weighting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkb_Weighting)).BeginInit();
            this.SuspendLayout();
            // 
            // gpb_AutoMatching
            // 
            this.gpb_AutoMatching.Controls.Add(this.lbl_2);
            this.gpb_AutoMatching.Controls.Add(this.lbl_1);
            this.gpb_AutoMatching.Controls.Add(this.lbl_6);
            this.gpb_AutoMatching.Controls.Add(this.lbl_5);
            this.gpb_AutoMatching.Controls.Add(this.lbl_4);
            this.gpb_AutoMatching.Controls.Add(this.lbl_3);
            this.gpb_AutoMatching.Controls.Add(this.lbl_19);
            this.gpb_AutoMatching.Controls.Add(this.lbl_18);
            this.gpb_AutoMatching.Controls.Add(this.lbl_17);
            this.gpb_AutoMatching.Controls.Add(this.lbl_16);
            this.gpb_AutoMatching.Controls.Add(this.lbl_15);
            this.gpb_AutoMatching.Controls.Add(this.lbl_14);
            this.gpb_AutoMatching.Controls.Add(this.lbl_13);
            this.gpb_AutoMatching.Controls.Add(this.lbl_12);
            this.gpb_AutoMatching.Controls.Add(this.lbl_11);
            this.gpb_AutoMatching.Controls.Add(this.lbl_10);
            this.gpb_AutoMatching.Controls.Add(this.lbl_9);
            this.gpb_AutoMatching.Controls.Add(this.lbl_8);
            this.gpb_AutoMatching.Controls.Add(this.lbl_7);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit19);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit18);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit17);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit16);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit15);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit14);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit13);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit12);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit11);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit10);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit9);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit8);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit7);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit6);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit5);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit4);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit3);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit2);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Unit1);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper19);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper18);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper17);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper16);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper15);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper14);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper13);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper12);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper11);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper10);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper9);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper8);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper6);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper4);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper5);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper3);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper2);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper1);
            this.gpb_AutoMatching.Controls.Add(this.txt_Upper7);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower19);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower18);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower17);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower15);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower14);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower13);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower12);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower11);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower10);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower9);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower8);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower7);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower6);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower5);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower4);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower3);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower2);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower16);
            this.gpb_AutoMatching.Controls.Add(this.txt_Lower1);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable19);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable18);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable17);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable16);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable15);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable14);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable13);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable12);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable11);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable10);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable9);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable8);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable7);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable6);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable5);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable4);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable3);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable2);
            this.gpb_AutoMatching.Controls.Add(this.chk_Variable1);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start19);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start17);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start16);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start15);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start14);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start13);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start12);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start10);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start11);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start9);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start8);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start7);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start6);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start5);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start4);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start3);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start2);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start18);
            this.gpb_AutoMatching.Controls.Add(this.txt_Start1);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Upper);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Lower);
            this.gpb_AutoMatching.Controls.Add(this.lbl_Start);
            this.gpb_AutoMatching.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_AutoMatching, "gpb_AutoMatching");
            this.gpb_AutoMatching.Name = "gpb_AutoMatching";
            this.gpb_AutoMatching.TabStop = false;
            // 
            // lbl_2
            // 
            resources.ApplyResources(this.lbl_2, "lbl_2");
            this.lbl_2.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_2.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_2.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_1
            // 
            resources.ApplyResources(this.lbl_1, "lbl_1");
            this.lbl_1.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_1.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_1.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_6
            // 
            resources.ApplyResources(this.lbl_6, "lbl_6");
            this.lbl_6.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_6.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_6.Name = "lbl_6";
            this.lbl_6.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_6.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_5
            // 
            resources.ApplyResources(this.lbl_5, "lbl_5");
            this.lbl_5.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_5.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_5.Name = "lbl_5";
            this.lbl_5.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_5.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_4
            // 
            resources.ApplyResources(this.lbl_4, "lbl_4");
            this.lbl_4.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_4.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_4.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_3
            // 
            resources.ApplyResources(this.lbl_3, "lbl_3");
            this.lbl_3.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_3.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_3.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_19
            // 
            resources.ApplyResources(this.lbl_19, "lbl_19");
            this.lbl_19.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_19.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_19.Name = "lbl_19";
            this.lbl_19.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_19.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_18
            // 
            resources.ApplyResources(this.lbl_18, "lbl_18");
            this.lbl_18.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_18.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_18.Name = "lbl_18";
            this.lbl_18.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_18.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_17
            // 
            resources.ApplyResources(this.lbl_17, "lbl_17");
            this.lbl_17.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_17.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_17.Name = "lbl_17";
            this.lbl_17.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_17.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_16
            // 
            resources.ApplyResources(this.lbl_16, "lbl_16");
            this.lbl_16.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_16.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_16.Name = "lbl_16";
            this.lbl_16.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_16.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_15
            // 
            resources.ApplyResources(this.lbl_15, "lbl_15");
            this.lbl_15.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_15.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_15.Name = "lbl_15";
            this.lbl_15.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_15.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_14
            // 
            resources.ApplyResources(this.lbl_14, "lbl_14");
            this.lbl_14.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_14.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_14.Name = "lbl_14";
            this.lbl_14.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_14.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_13
            // 
            resources.ApplyResources(this.lbl_13, "lbl_13");
            this.lbl_13.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_13.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_13.Name = "lbl_13";
            this.lbl_13.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_13.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_12
            // 
            resources.ApplyResources(this.lbl_12, "lbl_12");
            this.lbl_12.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_12.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_12.Name = "lbl_12";
            this.lbl_12.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_12.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_11
            // 
            resources.ApplyResources(this.lbl_11, "lbl_11");
            this.lbl_11.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_11.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_11.Name = "lbl_11";
            this.lbl_11.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_11.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_10
            // 
            resources.ApplyResources(this.lbl_10, "lbl_10");
            this.lbl_10.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_10.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_10.Name = "lbl_10";
            this.lbl_10.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_10.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_9
            // 
            resources.ApplyResources(this.lbl_9, "lbl_9");
            this.lbl_9.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_9.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_9.Name = "lbl_9";
            this.lbl_9.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_9.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_8
            // 
            resources.ApplyResources(this.lbl_8, "lbl_8");
            this.lbl_8.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_8.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_8.Name = "lbl_8";
            this.lbl_8.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_8.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_7
            // 
            resources.ApplyResources(this.lbl_7, "lbl_7");
            this.lbl_7.MaximumSize = new System.Drawing.Size(80, 17);
            this.lbl_7.MinimumSize = new System.Drawing.Size(80, 17);
            this.lbl_7.Name = "lbl_7";
            this.lbl_7.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lbl_7.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // lbl_Unit19
            // 
            resources.ApplyResources(this.lbl_Unit19, "lbl_Unit19");
            this.lbl_Unit19.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit19.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit19.Name = "lbl_Unit19";
            // 
            // lbl_Unit18
            // 
            resources.ApplyResources(this.lbl_Unit18, "lbl_Unit18");
            this.lbl_Unit18.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit18.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit18.Name = "lbl_Unit18";
            // 
            // lbl_Unit17
            // 
            resources.ApplyResources(this.lbl_Unit17, "lbl_Unit17");
            this.lbl_Unit17.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit17.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit17.Name = "lbl_Unit17";
            // 
            // lbl_Unit16
            // 
            resources.ApplyResources(this.lbl_Unit16, "lbl_Unit16");
            this.lbl_Unit16.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit16.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit16.Name = "lbl_Unit16";
            // 
            // lbl_Unit15
            // 
            resources.ApplyResources(this.lbl_Unit15, "lbl_Unit15");
            this.lbl_Unit15.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit15.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit15.Name = "lbl_Unit15";
            // 
            // lbl_Unit14
            // 
            resources.ApplyResources(this.lbl_Unit14, "lbl_Unit14");
            this.lbl_Unit14.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit14.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit14.Name = "lbl_Unit14";
            // 
            // lbl_Unit13
            // 
            resources.ApplyResources(this.lbl_Unit13, "lbl_Unit13");
            this.lbl_Unit13.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit13.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit13.Name = "lbl_Unit13";
            // 
            // lbl_Unit12
            // 
            resources.ApplyResources(this.lbl_Unit12, "lbl_Unit12");
            this.lbl_Unit12.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit12.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit12.Name = "lbl_Unit12";
            // 
            // lbl_Unit11
            // 
            resources.ApplyResources(this.lbl_Unit11, "lbl_Unit11");
            this.lbl_Unit11.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit11.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit11.Name = "lbl_Unit11";
            // 
            // lbl_Unit10
            // 
            resources.ApplyResources(this.lbl_Unit10, "lbl_Unit10");
            this.lbl_Unit10.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit10.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit10.Name = "lbl_Unit10";
            // 
            // lbl_Unit9
            // 
            resources.ApplyResources(this.lbl_Unit9, "lbl_Unit9");
            this.lbl_Unit9.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit9.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit9.Name = "lbl_Unit9";
            // 
            // lbl_Unit8
            // 
            resources.ApplyResources(this.lbl_Unit8, "lbl_Unit8");
            this.lbl_Unit8.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit8.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit8.Name = "lbl_Unit8";
            // 
            // lbl_Unit7
            // 
            resources.ApplyResources(this.lbl_Unit7, "lbl_Unit7");
            this.lbl_Unit7.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit7.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit7.Name = "lbl_Unit7";
            // 
            // lbl_Unit6
            // 
            resources.ApplyResources(this.lbl_Unit6, "lbl_Unit6");
            this.lbl_Unit6.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit6.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit6.Name = "lbl_Unit6";
            // 
            // lbl_Unit5
            // 
            resources.ApplyResources(this.lbl_Unit5, "lbl_Unit5");
            this.lbl_Unit5.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit5.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit5.Name = "lbl_Unit5";
            // 
            // lbl_Unit4
            // 
            resources.ApplyResources(this.lbl_Unit4, "lbl_Unit4");
            this.lbl_Unit4.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit4.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit4.Name = "lbl_Unit4";
            // 
            // lbl_Unit3
            // 
            resources.ApplyResources(this.lbl_Unit3, "lbl_Unit3");
            this.lbl_Unit3.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit3.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit3.Name = "lbl_Unit3";
            // 
            // lbl_Unit2
            // 
            resources.ApplyResources(this.lbl_Unit2, "lbl_Unit2");
            this.lbl_Unit2.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit2.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit2.Name = "lbl_Unit2";
            // 
            // lbl_Unit1
            // 
            resources.ApplyResources(this.lbl_Unit1, "lbl_Unit1");
            this.lbl_Unit1.MaximumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit1.MinimumSize = new System.Drawing.Size(91, 17);
            this.lbl_Unit1.Name = "lbl_Unit1";
            // 
            // txt_Upper19
            // 
            this.txt_Upper19.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount1.DigitsAfterDecimal = 0;
            amount1.DigitsBeforeDecimal = 0;
            amount1.IsDollarSignAllowed = false;
            amount1.IsThousandSeparator = false;
            this.txt_Upper19.AmountDetails = amount1;
            this.txt_Upper19.AutoTab = false;
            civilianTimeSet1.CivilianTimeFormat = false;
            this.txt_Upper19.CivilianTime = civilianTimeSet1;
            this.txt_Upper19.DisableEnterOnTextArea = false;
            this.txt_Upper19.InformationText = "";
            this.txt_Upper19.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper19, "txt_Upper19");
            this.txt_Upper19.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper19.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper19.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper19.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper19.Name = "txt_Upper19";
            // 
            // txt_Upper18
            // 
            this.txt_Upper18.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount2.DigitsAfterDecimal = 0;
            amount2.DigitsBeforeDecimal = 0;
            amount2.IsDollarSignAllowed = false;
            amount2.IsThousandSeparator = false;
            this.txt_Upper18.AmountDetails = amount2;
            this.txt_Upper18.AutoTab = false;
            civilianTimeSet2.CivilianTimeFormat = false;
            this.txt_Upper18.CivilianTime = civilianTimeSet2;
            this.txt_Upper18.DisableEnterOnTextArea = false;
            this.txt_Upper18.InformationText = "";
            this.txt_Upper18.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper18, "txt_Upper18");
            this.txt_Upper18.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper18.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper18.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper18.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper18.Name = "txt_Upper18";
            // 
            // txt_Upper17
            // 
            this.txt_Upper17.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount3.DigitsAfterDecimal = 0;
            amount3.DigitsBeforeDecimal = 0;
            amount3.IsDollarSignAllowed = false;
            amount3.IsThousandSeparator = false;
            this.txt_Upper17.AmountDetails = amount3;
            this.txt_Upper17.AutoTab = false;
            civilianTimeSet3.CivilianTimeFormat = false;
            this.txt_Upper17.CivilianTime = civilianTimeSet3;
            this.txt_Upper17.DisableEnterOnTextArea = false;
            this.txt_Upper17.InformationText = "";
            this.txt_Upper17.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper17, "txt_Upper17");
            this.txt_Upper17.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper17.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper17.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper17.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper17.Name = "txt_Upper17";
            // 
            // txt_Upper16
            // 
            this.txt_Upper16.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount4.DigitsAfterDecimal = 0;
            amount4.DigitsBeforeDecimal = 0;
            amount4.IsDollarSignAllowed = false;
            amount4.IsThousandSeparator = false;
            this.txt_Upper16.AmountDetails = amount4;
            this.txt_Upper16.AutoTab = false;
            civilianTimeSet4.CivilianTimeFormat = false;
            this.txt_Upper16.CivilianTime = civilianTimeSet4;
            this.txt_Upper16.DisableEnterOnTextArea = false;
            this.txt_Upper16.InformationText = "";
            this.txt_Upper16.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper16, "txt_Upper16");
            this.txt_Upper16.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper16.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper16.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper16.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper16.Name = "txt_Upper16";
            // 
            // txt_Upper15
            // 
            this.txt_Upper15.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount5.DigitsAfterDecimal = 0;
            amount5.DigitsBeforeDecimal = 0;
            amount5.IsDollarSignAllowed = false;
            amount5.IsThousandSeparator = false;
            this.txt_Upper15.AmountDetails = amount5;
            this.txt_Upper15.AutoTab = false;
            civilianTimeSet5.CivilianTimeFormat = false;
            this.txt_Upper15.CivilianTime = civilianTimeSet5;
            this.txt_Upper15.DisableEnterOnTextArea = false;
            this.txt_Upper15.InformationText = "";
            this.txt_Upper15.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper15, "txt_Upper15");
            this.txt_Upper15.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper15.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper15.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper15.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper15.Name = "txt_Upper15";
            // 
            // txt_Upper14
            // 
            this.txt_Upper14.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount6.DigitsAfterDecimal = 0;
            amount6.DigitsBeforeDecimal = 0;
            amount6.IsDollarSignAllowed = false;
            amount6.IsThousandSeparator = false;
            this.txt_Upper14.AmountDetails = amount6;
            this.txt_Upper14.AutoTab = false;
            civilianTimeSet6.CivilianTimeFormat = false;
            this.txt_Upper14.CivilianTime = civilianTimeSet6;
            this.txt_Upper14.DisableEnterOnTextArea = false;
            this.txt_Upper14.InformationText = "";
            this.txt_Upper14.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper14, "txt_Upper14");
            this.txt_Upper14.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper14.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper14.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper14.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper14.Name = "txt_Upper14";
            // 
            // txt_Upper13
            // 
            this.txt_Upper13.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount7.DigitsAfterDecimal = 0;
            amount7.DigitsBeforeDecimal = 0;
            amount7.IsDollarSignAllowed = false;
            amount7.IsThousandSeparator = false;
            this.txt_Upper13.AmountDetails = amount7;
            this.txt_Upper13.AutoTab = false;
            civilianTimeSet7.CivilianTimeFormat = false;
            this.txt_Upper13.CivilianTime = civilianTimeSet7;
            this.txt_Upper13.DisableEnterOnTextArea = false;
            this.txt_Upper13.InformationText = "";
            this.txt_Upper13.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper13, "txt_Upper13");
            this.txt_Upper13.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper13.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper13.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper13.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper13.Name = "txt_Upper13";
            // 
            // txt_Upper12
            // 
            this.txt_Upper12.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount8.DigitsAfterDecimal = 0;
            amount8.DigitsBeforeDecimal = 0;
            amount8.IsDollarSignAllowed = false;
            amount8.IsThousandSeparator = false;
            this.txt_Upper12.AmountDetails = amount8;
            this.txt_Upper12.AutoTab = false;
            civilianTimeSet8.CivilianTimeFormat = false;
            this.txt_Upper12.CivilianTime = civilianTimeSet8;
            this.txt_Upper12.DisableEnterOnTextArea = false;
            this.txt_Upper12.InformationText = "";
            this.txt_Upper12.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper12, "txt_Upper12");
            this.txt_Upper12.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper12.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper12.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper12.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper12.Name = "txt_Upper12";
            // 
            // txt_Upper11
            // 
            this.txt_Upper11.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount9.DigitsAfterDecimal = 0;
            amount9.DigitsBeforeDecimal = 0;
            amount9.IsDollarSignAllowed = false;
            amount9.IsThousandSeparator = false;
            this.txt_Upper11.AmountDetails = amount9;
            this.txt_Upper11.AutoTab = false;
            civilianTimeSet9.CivilianTimeFormat = false;
            this.txt_Upper11.CivilianTime = civilianTimeSet9;
            this.txt_Upper11.DisableEnterOnTextArea = false;
            this.txt_Upper11.InformationText = "";
            this.txt_Upper11.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper11, "txt_Upper11");
            this.txt_Upper11.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper11.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper11.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper11.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper11.Name = "txt_Upper11";
            // 
            // txt_Upper10
            // 
            this.txt_Upper10.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount10.DigitsAfterDecimal = 0;
            amount10.DigitsBeforeDecimal = 0;
            amount10.IsDollarSignAllowed = false;
            amount10.IsThousandSeparator = false;
            this.txt_Upper10.AmountDetails = amount10;
            this.txt_Upper10.AutoTab = false;
            civilianTimeSet10.CivilianTimeFormat = false;
            this.txt_Upper10.CivilianTime = civilianTimeSet10;
            this.txt_Upper10.DisableEnterOnTextArea = false;
            this.txt_Upper10.InformationText = "";
            this.txt_Upper10.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper10, "txt_Upper10");
            this.txt_Upper10.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper10.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper10.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper10.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper10.Name = "txt_Upper10";
            // 
            // txt_Upper9
            // 
            this.txt_Upper9.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount11.DigitsAfterDecimal = 0;
            amount11.DigitsBeforeDecimal = 0;
            amount11.IsDollarSignAllowed = false;
            amount11.IsThousandSeparator = false;
            this.txt_Upper9.AmountDetails = amount11;
            this.txt_Upper9.AutoTab = false;
            civilianTimeSet11.CivilianTimeFormat = false;
            this.txt_Upper9.CivilianTime = civilianTimeSet11;
            this.txt_Upper9.DisableEnterOnTextArea = false;
            this.txt_Upper9.InformationText = "";
            this.txt_Upper9.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper9, "txt_Upper9");
            this.txt_Upper9.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper9.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper9.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper9.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper9.Name = "txt_Upper9";
            // 
            // txt_Upper8
            // 
            this.txt_Upper8.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount12.DigitsAfterDecimal = 0;
            amount12.DigitsBeforeDecimal = 0;
            amount12.IsDollarSignAllowed = false;
            amount12.IsThousandSeparator = false;
            this.txt_Upper8.AmountDetails = amount12;
            this.txt_Upper8.AutoTab = false;
            civilianTimeSet12.CivilianTimeFormat = false;
            this.txt_Upper8.CivilianTime = civilianTimeSet12;
            this.txt_Upper8.DisableEnterOnTextArea = false;
            this.txt_Upper8.InformationText = "";
            this.txt_Upper8.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper8, "txt_Upper8");
            this.txt_Upper8.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper8.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper8.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper8.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper8.Name = "txt_Upper8";
            // 
            // txt_Upper6
            // 
            this.txt_Upper6.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount13.DigitsAfterDecimal = 0;
            amount13.DigitsBeforeDecimal = 0;
            amount13.IsDollarSignAllowed = false;
            amount13.IsThousandSeparator = false;
            this.txt_Upper6.AmountDetails = amount13;
            this.txt_Upper6.AutoTab = false;
            civilianTimeSet13.CivilianTimeFormat = false;
            this.txt_Upper6.CivilianTime = civilianTimeSet13;
            this.txt_Upper6.DisableEnterOnTextArea = false;
            this.txt_Upper6.InformationText = "";
            this.txt_Upper6.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper6, "txt_Upper6");
            this.txt_Upper6.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper6.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper6.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper6.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper6.Name = "txt_Upper6";
            // 
            // txt_Upper4
            // 
            this.txt_Upper4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount14.DigitsAfterDecimal = 0;
            amount14.DigitsBeforeDecimal = 0;
            amount14.IsDollarSignAllowed = false;
            amount14.IsThousandSeparator = false;
            this.txt_Upper4.AmountDetails = amount14;
            this.txt_Upper4.AutoTab = false;
            civilianTimeSet14.CivilianTimeFormat = false;
            this.txt_Upper4.CivilianTime = civilianTimeSet14;
            this.txt_Upper4.DisableEnterOnTextArea = false;
            this.txt_Upper4.InformationText = "";
            this.txt_Upper4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper4, "txt_Upper4");
            this.txt_Upper4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper4.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper4.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper4.Name = "txt_Upper4";
            // 
            // txt_Upper5
            // 
            this.txt_Upper5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount15.DigitsAfterDecimal = 0;
            amount15.DigitsBeforeDecimal = 0;
            amount15.IsDollarSignAllowed = false;
            amount15.IsThousandSeparator = false;
            this.txt_Upper5.AmountDetails = amount15;
            this.txt_Upper5.AutoTab = false;
            civilianTimeSet15.CivilianTimeFormat = false;
            this.txt_Upper5.CivilianTime = civilianTimeSet15;
            this.txt_Upper5.DisableEnterOnTextArea = false;
            this.txt_Upper5.InformationText = "";
            this.txt_Upper5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper5, "txt_Upper5");
            this.txt_Upper5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper5.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper5.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper5.Name = "txt_Upper5";
            // 
            // txt_Upper3
            // 
            this.txt_Upper3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount16.DigitsAfterDecimal = 0;
            amount16.DigitsBeforeDecimal = 0;
            amount16.IsDollarSignAllowed = false;
            amount16.IsThousandSeparator = false;
            this.txt_Upper3.AmountDetails = amount16;
            this.txt_Upper3.AutoTab = false;
            civilianTimeSet16.CivilianTimeFormat = false;
            this.txt_Upper3.CivilianTime = civilianTimeSet16;
            this.txt_Upper3.DisableEnterOnTextArea = false;
            this.txt_Upper3.InformationText = "";
            this.txt_Upper3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper3, "txt_Upper3");
            this.txt_Upper3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper3.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper3.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper3.Name = "txt_Upper3";
            // 
            // txt_Upper2
            // 
            this.txt_Upper2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount17.DigitsAfterDecimal = 0;
            amount17.DigitsBeforeDecimal = 0;
            amount17.IsDollarSignAllowed = false;
            amount17.IsThousandSeparator = false;
            this.txt_Upper2.AmountDetails = amount17;
            this.txt_Upper2.AutoTab = false;
            civilianTimeSet17.CivilianTimeFormat = false;
            this.txt_Upper2.CivilianTime = civilianTimeSet17;
            this.txt_Upper2.DisableEnterOnTextArea = false;
            this.txt_Upper2.InformationText = "";
            this.txt_Upper2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper2, "txt_Upper2");
            this.txt_Upper2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper2.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper2.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper2.Name = "txt_Upper2";
            // 
            // txt_Upper1
            // 
            this.txt_Upper1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount18.DigitsAfterDecimal = 0;
            amount18.DigitsBeforeDecimal = 0;
            amount18.IsDollarSignAllowed = false;
            amount18.IsThousandSeparator = false;
            this.txt_Upper1.AmountDetails = amount18;
            this.txt_Upper1.AutoTab = false;
            civilianTimeSet18.CivilianTimeFormat = false;
            this.txt_Upper1.CivilianTime = civilianTimeSet18;
            this.txt_Upper1.DisableEnterOnTextArea = false;
            this.txt_Upper1.InformationText = "";
            this.txt_Upper1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper1, "txt_Upper1");
            this.txt_Upper1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper1.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper1.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper1.Name = "txt_Upper1";
            // 
            // txt_Upper7
            // 
            this.txt_Upper7.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount19.DigitsAfterDecimal = 0;
            amount19.DigitsBeforeDecimal = 0;
            amount19.IsDollarSignAllowed = false;
            amount19.IsThousandSeparator = false;
            this.txt_Upper7.AmountDetails = amount19;
            this.txt_Upper7.AutoTab = false;
            civilianTimeSet19.CivilianTimeFormat = false;
            this.txt_Upper7.CivilianTime = civilianTimeSet19;
            this.txt_Upper7.DisableEnterOnTextArea = false;
            this.txt_Upper7.InformationText = "";
            this.txt_Upper7.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Upper7, "txt_Upper7");
            this.txt_Upper7.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper7.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper7.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Upper7.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Upper7.Name = "txt_Upper7";
            // 
            // txt_Lower19
            // 
            this.txt_Lower19.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount20.DigitsAfterDecimal = 0;
            amount20.DigitsBeforeDecimal = 0;
            amount20.IsDollarSignAllowed = false;
            amount20.IsThousandSeparator = false;
            this.txt_Lower19.AmountDetails = amount20;
            this.txt_Lower19.AutoTab = false;
            civilianTimeSet20.CivilianTimeFormat = false;
            this.txt_Lower19.CivilianTime = civilianTimeSet20;
            this.txt_Lower19.DisableEnterOnTextArea = false;
            this.txt_Lower19.InformationText = "";
            this.txt_Lower19.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower19, "txt_Lower19");
            this.txt_Lower19.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower19.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower19.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower19.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower19.Name = "txt_Lower19";
            // 
            // txt_Lower18
            // 
            this.txt_Lower18.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount21.DigitsAfterDecimal = 0;
            amount21.DigitsBeforeDecimal = 0;
            amount21.IsDollarSignAllowed = false;
            amount21.IsThousandSeparator = false;
            this.txt_Lower18.AmountDetails = amount21;
            this.txt_Lower18.AutoTab = false;
            civilianTimeSet21.CivilianTimeFormat = false;
            this.txt_Lower18.CivilianTime = civilianTimeSet21;
            this.txt_Lower18.DisableEnterOnTextArea = false;
            this.txt_Lower18.InformationText = "";
            this.txt_Lower18.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower18, "txt_Lower18");
            this.txt_Lower18.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower18.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower18.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower18.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower18.Name = "txt_Lower18";
            // 
            // txt_Lower17
            // 
            this.txt_Lower17.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount22.DigitsAfterDecimal = 0;
            amount22.DigitsBeforeDecimal = 0;
            amount22.IsDollarSignAllowed = false;
            amount22.IsThousandSeparator = false;
            this.txt_Lower17.AmountDetails = amount22;
            this.txt_Lower17.AutoTab = false;
            civilianTimeSet22.CivilianTimeFormat = false;
            this.txt_Lower17.CivilianTime = civilianTimeSet22;
            this.txt_Lower17.DisableEnterOnTextArea = false;
            this.txt_Lower17.InformationText = "";
            this.txt_Lower17.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower17, "txt_Lower17");
            this.txt_Lower17.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower17.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower17.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower17.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower17.Name = "txt_Lower17";
            // 
            // txt_Lower15
            // 
            this.txt_Lower15.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount23.DigitsAfterDecimal = 0;
            amount23.DigitsBeforeDecimal = 0;
            amount23.IsDollarSignAllowed = false;
            amount23.IsThousandSeparator = false;
            this.txt_Lower15.AmountDetails = amount23;
            this.txt_Lower15.AutoTab = false;
            civilianTimeSet23.CivilianTimeFormat = false;
            this.txt_Lower15.CivilianTime = civilianTimeSet23;
            this.txt_Lower15.DisableEnterOnTextArea = false;
            this.txt_Lower15.InformationText = "";
            this.txt_Lower15.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower15, "txt_Lower15");
            this.txt_Lower15.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower15.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower15.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower15.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower15.Name = "txt_Lower15";
            // 
            // txt_Lower14
            // 
            this.txt_Lower14.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount24.DigitsAfterDecimal = 0;
            amount24.DigitsBeforeDecimal = 0;
            amount24.IsDollarSignAllowed = false;
            amount24.IsThousandSeparator = false;
            this.txt_Lower14.AmountDetails = amount24;
            this.txt_Lower14.AutoTab = false;
            civilianTimeSet24.CivilianTimeFormat = false;
            this.txt_Lower14.CivilianTime = civilianTimeSet24;
            this.txt_Lower14.DisableEnterOnTextArea = false;
            this.txt_Lower14.InformationText = "";
            this.txt_Lower14.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower14, "txt_Lower14");
            this.txt_Lower14.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower14.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower14.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower14.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower14.Name = "txt_Lower14";
            // 
            // txt_Lower13
            // 
            this.txt_Lower13.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount25.DigitsAfterDecimal = 0;
            amount25.DigitsBeforeDecimal = 0;
            amount25.IsDollarSignAllowed = false;
            amount25.IsThousandSeparator = false;
            this.txt_Lower13.AmountDetails = amount25;
            this.txt_Lower13.AutoTab = false;
            civilianTimeSet25.CivilianTimeFormat = false;
            this.txt_Lower13.CivilianTime = civilianTimeSet25;
            this.txt_Lower13.DisableEnterOnTextArea = false;
            this.txt_Lower13.InformationText = "";
            this.txt_Lower13.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower13, "txt_Lower13");
            this.txt_Lower13.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower13.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower13.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower13.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower13.Name = "txt_Lower13";
            // 
            // txt_Lower12
            // 
            this.txt_Lower12.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount26.DigitsAfterDecimal = 0;
            amount26.DigitsBeforeDecimal = 0;
            amount26.IsDollarSignAllowed = false;
            amount26.IsThousandSeparator = false;
            this.txt_Lower12.AmountDetails = amount26;
            this.txt_Lower12.AutoTab = false;
            civilianTimeSet26.CivilianTimeFormat = false;
            this.txt_Lower12.CivilianTime = civilianTimeSet26;
            this.txt_Lower12.DisableEnterOnTextArea = false;
            this.txt_Lower12.InformationText = "";
            this.txt_Lower12.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower12, "txt_Lower12");
            this.txt_Lower12.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower12.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower12.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower12.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower12.Name = "txt_Lower12";
            // 
            // txt_Lower11
            // 
            this.txt_Lower11.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount27.DigitsAfterDecimal = 0;
            amount27.DigitsBeforeDecimal = 0;
            amount27.IsDollarSignAllowed = false;
            amount27.IsThousandSeparator = false;
            this.txt_Lower11.AmountDetails = amount27;
            this.txt_Lower11.AutoTab = false;
            civilianTimeSet27.CivilianTimeFormat = false;
            this.txt_Lower11.CivilianTime = civilianTimeSet27;
            this.txt_Lower11.DisableEnterOnTextArea = false;
            this.txt_Lower11.InformationText = "";
            this.txt_Lower11.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower11, "txt_Lower11");
            this.txt_Lower11.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower11.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower11.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower11.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower11.Name = "txt_Lower11";
            // 
            // txt_Lower10
            // 
            this.txt_Lower10.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount28.DigitsAfterDecimal = 0;
            amount28.DigitsBeforeDecimal = 0;
            amount28.IsDollarSignAllowed = false;
            amount28.IsThousandSeparator = false;
            this.txt_Lower10.AmountDetails = amount28;
            this.txt_Lower10.AutoTab = false;
            civilianTimeSet28.CivilianTimeFormat = false;
            this.txt_Lower10.CivilianTime = civilianTimeSet28;
            this.txt_Lower10.DisableEnterOnTextArea = false;
            this.txt_Lower10.InformationText = "";
            this.txt_Lower10.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower10, "txt_Lower10");
            this.txt_Lower10.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower10.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower10.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower10.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower10.Name = "txt_Lower10";
            // 
            // txt_Lower9
            // 
            this.txt_Lower9.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount29.DigitsAfterDecimal = 0;
            amount29.DigitsBeforeDecimal = 0;
            amount29.IsDollarSignAllowed = false;
            amount29.IsThousandSeparator = false;
            this.txt_Lower9.AmountDetails = amount29;
            this.txt_Lower9.AutoTab = false;
            civilianTimeSet29.CivilianTimeFormat = false;
            this.txt_Lower9.CivilianTime = civilianTimeSet29;
            this.txt_Lower9.DisableEnterOnTextArea = false;
            this.txt_Lower9.InformationText = "";
            this.txt_Lower9.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower9, "txt_Lower9");
            this.txt_Lower9.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower9.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower9.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower9.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower9.Name = "txt_Lower9";
            // 
            // txt_Lower8
            // 
            this.txt_Lower8.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount30.DigitsAfterDecimal = 0;
            amount30.DigitsBeforeDecimal = 0;
            amount30.IsDollarSignAllowed = false;
            amount30.IsThousandSeparator = false;
            this.txt_Lower8.AmountDetails = amount30;
            this.txt_Lower8.AutoTab = false;
            civilianTimeSet30.CivilianTimeFormat = false;
            this.txt_Lower8.CivilianTime = civilianTimeSet30;
            this.txt_Lower8.DisableEnterOnTextArea = false;
            this.txt_Lower8.InformationText = "";
            this.txt_Lower8.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower8, "txt_Lower8");
            this.txt_Lower8.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower8.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower8.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower8.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower8.Name = "txt_Lower8";
            // 
            // txt_Lower7
            // 
            this.txt_Lower7.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount31.DigitsAfterDecimal = 0;
            amount31.DigitsBeforeDecimal = 0;
            amount31.IsDollarSignAllowed = false;
            amount31.IsThousandSeparator = false;
            this.txt_Lower7.AmountDetails = amount31;
            this.txt_Lower7.AutoTab = false;
            civilianTimeSet31.CivilianTimeFormat = false;
            this.txt_Lower7.CivilianTime = civilianTimeSet31;
            this.txt_Lower7.DisableEnterOnTextArea = false;
            this.txt_Lower7.InformationText = "";
            this.txt_Lower7.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower7, "txt_Lower7");
            this.txt_Lower7.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower7.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower7.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower7.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower7.Name = "txt_Lower7";
            // 
            // txt_Lower6
            // 
            this.txt_Lower6.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount32.DigitsAfterDecimal = 0;
            amount32.DigitsBeforeDecimal = 0;
            amount32.IsDollarSignAllowed = false;
            amount32.IsThousandSeparator = false;
            this.txt_Lower6.AmountDetails = amount32;
            this.txt_Lower6.AutoTab = false;
            civilianTimeSet32.CivilianTimeFormat = false;
            this.txt_Lower6.CivilianTime = civilianTimeSet32;
            this.txt_Lower6.DisableEnterOnTextArea = false;
            this.txt_Lower6.InformationText = "";
            this.txt_Lower6.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower6, "txt_Lower6");
            this.txt_Lower6.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower6.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower6.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower6.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower6.Name = "txt_Lower6";
            // 
            // txt_Lower5
            // 
            this.txt_Lower5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount33.DigitsAfterDecimal = 0;
            amount33.DigitsBeforeDecimal = 0;
            amount33.IsDollarSignAllowed = false;
            amount33.IsThousandSeparator = false;
            this.txt_Lower5.AmountDetails = amount33;
            this.txt_Lower5.AutoTab = false;
            civilianTimeSet33.CivilianTimeFormat = false;
            this.txt_Lower5.CivilianTime = civilianTimeSet33;
            this.txt_Lower5.DisableEnterOnTextArea = false;
            this.txt_Lower5.InformationText = "";
            this.txt_Lower5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower5, "txt_Lower5");
            this.txt_Lower5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower5.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower5.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower5.Name = "txt_Lower5";
            // 
            // txt_Lower4
            // 
            this.txt_Lower4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount34.DigitsAfterDecimal = 0;
            amount34.DigitsBeforeDecimal = 0;
            amount34.IsDollarSignAllowed = false;
            amount34.IsThousandSeparator = false;
            this.txt_Lower4.AmountDetails = amount34;
            this.txt_Lower4.AutoTab = false;
            civilianTimeSet34.CivilianTimeFormat = false;
            this.txt_Lower4.CivilianTime = civilianTimeSet34;
            this.txt_Lower4.DisableEnterOnTextArea = false;
            this.txt_Lower4.InformationText = "";
            this.txt_Lower4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower4, "txt_Lower4");
            this.txt_Lower4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower4.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower4.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower4.Name = "txt_Lower4";
            // 
            // txt_Lower3
            // 
            this.txt_Lower3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount35.DigitsAfterDecimal = 0;
            amount35.DigitsBeforeDecimal = 0;
            amount35.IsDollarSignAllowed = false;
            amount35.IsThousandSeparator = false;
            this.txt_Lower3.AmountDetails = amount35;
            this.txt_Lower3.AutoTab = false;
            civilianTimeSet35.CivilianTimeFormat = false;
            this.txt_Lower3.CivilianTime = civilianTimeSet35;
            this.txt_Lower3.DisableEnterOnTextArea = false;
            this.txt_Lower3.InformationText = "";
            this.txt_Lower3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower3, "txt_Lower3");
            this.txt_Lower3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower3.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower3.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower3.Name = "txt_Lower3";
            // 
            // txt_Lower2
            // 
            this.txt_Lower2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount36.DigitsAfterDecimal = 0;
            amount36.DigitsBeforeDecimal = 0;
            amount36.IsDollarSignAllowed = false;
            amount36.IsThousandSeparator = false;
            this.txt_Lower2.AmountDetails = amount36;
            this.txt_Lower2.AutoTab = false;
            civilianTimeSet36.CivilianTimeFormat = false;
            this.txt_Lower2.CivilianTime = civilianTimeSet36;
            this.txt_Lower2.DisableEnterOnTextArea = false;
            this.txt_Lower2.InformationText = "";
            this.txt_Lower2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower2, "txt_Lower2");
            this.txt_Lower2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower2.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower2.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower2.Name = "txt_Lower2";
            // 
            // txt_Lower16
            // 
            this.txt_Lower16.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount37.DigitsAfterDecimal = 0;
            amount37.DigitsBeforeDecimal = 0;
            amount37.IsDollarSignAllowed = false;
            amount37.IsThousandSeparator = false;
            this.txt_Lower16.AmountDetails = amount37;
            this.txt_Lower16.AutoTab = false;
            civilianTimeSet37.CivilianTimeFormat = false;
            this.txt_Lower16.CivilianTime = civilianTimeSet37;
            this.txt_Lower16.DisableEnterOnTextArea = false;
            this.txt_Lower16.InformationText = "";
            this.txt_Lower16.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower16, "txt_Lower16");
            this.txt_Lower16.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower16.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower16.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower16.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower16.Name = "txt_Lower16";
            // 
            // txt_Lower1
            // 
            this.txt_Lower1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount38.DigitsAfterDecimal = 0;
            amount38.DigitsBeforeDecimal = 0;
            amount38.IsDollarSignAllowed = false;
            amount38.IsThousandSeparator = false;
            this.txt_Lower1.AmountDetails = amount38;
            this.txt_Lower1.AutoTab = false;
            civilianTimeSet38.CivilianTimeFormat = false;
            this.txt_Lower1.CivilianTime = civilianTimeSet38;
            this.txt_Lower1.DisableEnterOnTextArea = false;
            this.txt_Lower1.InformationText = "";
            this.txt_Lower1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Lower1, "txt_Lower1");
            this.txt_Lower1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower1.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Lower1.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Lower1.Name = "txt_Lower1";
            // 
            // chk_Variable19
            // 
            resources.ApplyResources(this.chk_Variable19, "chk_Variable19");
            this.chk_Variable19.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable19.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable19.Name = "chk_Variable19";
            this.chk_Variable19.UseVisualStyleBackColor = true;
            // 
            // chk_Variable18
            // 
            resources.ApplyResources(this.chk_Variable18, "chk_Variable18");
            this.chk_Variable18.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable18.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable18.Name = "chk_Variable18";
            this.chk_Variable18.UseVisualStyleBackColor = true;
            // 
            // chk_Variable17
            // 
            resources.ApplyResources(this.chk_Variable17, "chk_Variable17");
            this.chk_Variable17.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable17.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable17.Name = "chk_Variable17";
            this.chk_Variable17.UseVisualStyleBackColor = true;
            // 
            // chk_Variable16
            // 
            resources.ApplyResources(this.chk_Variable16, "chk_Variable16");
            this.chk_Variable16.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable16.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable16.Name = "chk_Variable16";
            this.chk_Variable16.UseVisualStyleBackColor = true;
            // 
            // chk_Variable15
            // 
            resources.ApplyResources(this.chk_Variable15, "chk_Variable15");
            this.chk_Variable15.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable15.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable15.Name = "chk_Variable15";
            this.chk_Variable15.UseVisualStyleBackColor = true;
            // 
            // chk_Variable14
            // 
            resources.ApplyResources(this.chk_Variable14, "chk_Variable14");
            this.chk_Variable14.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable14.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable14.Name = "chk_Variable14";
            this.chk_Variable14.UseVisualStyleBackColor = true;
            // 
            // chk_Variable13
            // 
            resources.ApplyResources(this.chk_Variable13, "chk_Variable13");
            this.chk_Variable13.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable13.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable13.Name = "chk_Variable13";
            this.chk_Variable13.UseVisualStyleBackColor = true;
            // 
            // chk_Variable12
            // 
            resources.ApplyResources(this.chk_Variable12, "chk_Variable12");
            this.chk_Variable12.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable12.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable12.Name = "chk_Variable12";
            this.chk_Variable12.UseVisualStyleBackColor = true;
            // 
            // chk_Variable11
            // 
            resources.ApplyResources(this.chk_Variable11, "chk_Variable11");
            this.chk_Variable11.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable11.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable11.Name = "chk_Variable11";
            this.chk_Variable11.UseVisualStyleBackColor = true;
            // 
            // chk_Variable10
            // 
            resources.ApplyResources(this.chk_Variable10, "chk_Variable10");
            this.chk_Variable10.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable10.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable10.Name = "chk_Variable10";
            this.chk_Variable10.UseVisualStyleBackColor = true;
            // 
            // chk_Variable9
            // 
            resources.ApplyResources(this.chk_Variable9, "chk_Variable9");
            this.chk_Variable9.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable9.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable9.Name = "chk_Variable9";
            this.chk_Variable9.UseVisualStyleBackColor = true;
            // 
            // chk_Variable8
            // 
            resources.ApplyResources(this.chk_Variable8, "chk_Variable8");
            this.chk_Variable8.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable8.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable8.Name = "chk_Variable8";
            this.chk_Variable8.UseVisualStyleBackColor = true;
            // 
            // chk_Variable7
            // 
            resources.ApplyResources(this.chk_Variable7, "chk_Variable7");
            this.chk_Variable7.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable7.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable7.Name = "chk_Variable7";
            this.chk_Variable7.UseVisualStyleBackColor = true;
            // 
            // chk_Variable6
            // 
            resources.ApplyResources(this.chk_Variable6, "chk_Variable6");
            this.chk_Variable6.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable6.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable6.Name = "chk_Variable6";
            this.chk_Variable6.UseVisualStyleBackColor = true;
            // 
            // chk_Variable5
            // 
            resources.ApplyResources(this.chk_Variable5, "chk_Variable5");
            this.chk_Variable5.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable5.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable5.Name = "chk_Variable5";
            this.chk_Variable5.UseVisualStyleBackColor = true;
            // 
            // chk_Variable4
            // 
            resources.ApplyResources(this.chk_Variable4, "chk_Variable4");
            this.chk_Variable4.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable4.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable4.Name = "chk_Variable4";
            this.chk_Variable4.UseVisualStyleBackColor = true;
            // 
            // chk_Variable3
            // 
            resources.ApplyResources(this.chk_Variable3, "chk_Variable3");
            this.chk_Variable3.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable3.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable3.Name = "chk_Variable3";
            this.chk_Variable3.UseVisualStyleBackColor = true;
            // 
            // chk_Variable2
            // 
            resources.ApplyResources(this.chk_Variable2, "chk_Variable2");
            this.chk_Variable2.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable2.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable2.Name = "chk_Variable2";
            this.chk_Variable2.UseVisualStyleBackColor = true;
            // 
            // chk_Variable1
            // 
            resources.ApplyResources(this.chk_Variable1, "chk_Variable1");
            this.chk_Variable1.MaximumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable1.MinimumSize = new System.Drawing.Size(130, 21);
            this.chk_Variable1.Name = "chk_Variable1";
            this.chk_Variable1.UseVisualStyleBackColor = true;
            // 
            // txt_Start19
            // 
            this.txt_Start19.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount39.DigitsAfterDecimal = 0;
            amount39.DigitsBeforeDecimal = 0;
            amount39.IsDollarSignAllowed = false;
            amount39.IsThousandSeparator = false;
            this.txt_Start19.AmountDetails = amount39;
            this.txt_Start19.AutoTab = false;
            civilianTimeSet39.CivilianTimeFormat = false;
            this.txt_Start19.CivilianTime = civilianTimeSet39;
            this.txt_Start19.DisableEnterOnTextArea = false;
            this.txt_Start19.InformationText = "";
            this.txt_Start19.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start19, "txt_Start19");
            this.txt_Start19.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start19.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start19.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start19.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start19.Name = "txt_Start19";
            // 
            // txt_Start17
            // 
            this.txt_Start17.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount40.DigitsAfterDecimal = 0;
            amount40.DigitsBeforeDecimal = 0;
            amount40.IsDollarSignAllowed = false;
            amount40.IsThousandSeparator = false;
            this.txt_Start17.AmountDetails = amount40;
            this.txt_Start17.AutoTab = false;
            civilianTimeSet40.CivilianTimeFormat = false;
            this.txt_Start17.CivilianTime = civilianTimeSet40;
            this.txt_Start17.DisableEnterOnTextArea = false;
            this.txt_Start17.InformationText = "";
            this.txt_Start17.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start17, "txt_Start17");
            this.txt_Start17.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start17.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start17.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start17.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start17.Name = "txt_Start17";
            // 
            // txt_Start16
            // 
            this.txt_Start16.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount41.DigitsAfterDecimal = 0;
            amount41.DigitsBeforeDecimal = 0;
            amount41.IsDollarSignAllowed = false;
            amount41.IsThousandSeparator = false;
            this.txt_Start16.AmountDetails = amount41;
            this.txt_Start16.AutoTab = false;
            civilianTimeSet41.CivilianTimeFormat = false;
            this.txt_Start16.CivilianTime = civilianTimeSet41;
            this.txt_Start16.DisableEnterOnTextArea = false;
            this.txt_Start16.InformationText = "";
            this.txt_Start16.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start16, "txt_Start16");
            this.txt_Start16.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start16.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start16.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start16.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start16.Name = "txt_Start16";
            // 
            // txt_Start15
            // 
            this.txt_Start15.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount42.DigitsAfterDecimal = 0;
            amount42.DigitsBeforeDecimal = 0;
            amount42.IsDollarSignAllowed = false;
            amount42.IsThousandSeparator = false;
            this.txt_Start15.AmountDetails = amount42;
            this.txt_Start15.AutoTab = false;
            civilianTimeSet42.CivilianTimeFormat = false;
            this.txt_Start15.CivilianTime = civilianTimeSet42;
            this.txt_Start15.DisableEnterOnTextArea = false;
            this.txt_Start15.InformationText = "";
            this.txt_Start15.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start15, "txt_Start15");
            this.txt_Start15.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start15.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start15.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start15.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start15.Name = "txt_Start15";
            // 
            // txt_Start14
            // 
            this.txt_Start14.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount43.DigitsAfterDecimal = 0;
            amount43.DigitsBeforeDecimal = 0;
            amount43.IsDollarSignAllowed = false;
            amount43.IsThousandSeparator = false;
            this.txt_Start14.AmountDetails = amount43;
            this.txt_Start14.AutoTab = false;
            civilianTimeSet43.CivilianTimeFormat = false;
            this.txt_Start14.CivilianTime = civilianTimeSet43;
            this.txt_Start14.DisableEnterOnTextArea = false;
            this.txt_Start14.InformationText = "";
            this.txt_Start14.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start14, "txt_Start14");
            this.txt_Start14.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start14.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start14.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start14.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start14.Name = "txt_Start14";
            // 
            // txt_Start13
            // 
            this.txt_Start13.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount44.DigitsAfterDecimal = 0;
            amount44.DigitsBeforeDecimal = 0;
            amount44.IsDollarSignAllowed = false;
            amount44.IsThousandSeparator = false;
            this.txt_Start13.AmountDetails = amount44;
            this.txt_Start13.AutoTab = false;
            civilianTimeSet44.CivilianTimeFormat = false;
            this.txt_Start13.CivilianTime = civilianTimeSet44;
            this.txt_Start13.DisableEnterOnTextArea = false;
            this.txt_Start13.InformationText = "";
            this.txt_Start13.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start13, "txt_Start13");
            this.txt_Start13.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start13.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start13.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start13.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start13.Name = "txt_Start13";
            // 
            // txt_Start12
            // 
            this.txt_Start12.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount45.DigitsAfterDecimal = 0;
            amount45.DigitsBeforeDecimal = 0;
            amount45.IsDollarSignAllowed = false;
            amount45.IsThousandSeparator = false;
            this.txt_Start12.AmountDetails = amount45;
            this.txt_Start12.AutoTab = false;
            civilianTimeSet45.CivilianTimeFormat = false;
            this.txt_Start12.CivilianTime = civilianTimeSet45;
            this.txt_Start12.DisableEnterOnTextArea = false;
            this.txt_Start12.InformationText = "";
            this.txt_Start12.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start12, "txt_Start12");
            this.txt_Start12.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start12.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start12.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start12.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start12.Name = "txt_Start12";
            // 
            // txt_Start10
            // 
            this.txt_Start10.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount46.DigitsAfterDecimal = 0;
            amount46.DigitsBeforeDecimal = 0;
            amount46.IsDollarSignAllowed = false;
            amount46.IsThousandSeparator = false;
            this.txt_Start10.AmountDetails = amount46;
            this.txt_Start10.AutoTab = false;
            civilianTimeSet46.CivilianTimeFormat = false;
            this.txt_Start10.CivilianTime = civilianTimeSet46;
            this.txt_Start10.DisableEnterOnTextArea = false;
            this.txt_Start10.InformationText = "";
            this.txt_Start10.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start10, "txt_Start10");
            this.txt_Start10.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start10.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start10.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start10.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start10.Name = "txt_Start10";
            // 
            // txt_Start11
            // 
            this.txt_Start11.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount47.DigitsAfterDecimal = 0;
            amount47.DigitsBeforeDecimal = 0;
            amount47.IsDollarSignAllowed = false;
            amount47.IsThousandSeparator = false;
            this.txt_Start11.AmountDetails = amount47;
            this.txt_Start11.AutoTab = false;
            civilianTimeSet47.CivilianTimeFormat = false;
            this.txt_Start11.CivilianTime = civilianTimeSet47;
            this.txt_Start11.DisableEnterOnTextArea = false;
            this.txt_Start11.InformationText = "";
            this.txt_Start11.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start11, "txt_Start11");
            this.txt_Start11.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start11.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start11.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start11.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start11.Name = "txt_Start11";
            // 
            // txt_Start9
            // 
            this.txt_Start9.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount48.DigitsAfterDecimal = 0;
            amount48.DigitsBeforeDecimal = 0;
            amount48.IsDollarSignAllowed = false;
            amount48.IsThousandSeparator = false;
            this.txt_Start9.AmountDetails = amount48;
            this.txt_Start9.AutoTab = false;
            civilianTimeSet48.CivilianTimeFormat = false;
            this.txt_Start9.CivilianTime = civilianTimeSet48;
            this.txt_Start9.DisableEnterOnTextArea = false;
            this.txt_Start9.InformationText = "";
            this.txt_Start9.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start9, "txt_Start9");
            this.txt_Start9.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start9.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start9.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start9.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start9.Name = "txt_Start9";
            // 
            // txt_Start8
            // 
            this.txt_Start8.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount49.DigitsAfterDecimal = 0;
            amount49.DigitsBeforeDecimal = 0;
            amount49.IsDollarSignAllowed = false;
            amount49.IsThousandSeparator = false;
            this.txt_Start8.AmountDetails = amount49;
            this.txt_Start8.AutoTab = false;
            civilianTimeSet49.CivilianTimeFormat = false;
            this.txt_Start8.CivilianTime = civilianTimeSet49;
            this.txt_Start8.DisableEnterOnTextArea = false;
            this.txt_Start8.InformationText = "";
            this.txt_Start8.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start8, "txt_Start8");
            this.txt_Start8.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start8.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start8.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start8.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start8.Name = "txt_Start8";
            // 
            // txt_Start7
            // 
            this.txt_Start7.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount50.DigitsAfterDecimal = 0;
            amount50.DigitsBeforeDecimal = 0;
            amount50.IsDollarSignAllowed = false;
            amount50.IsThousandSeparator = false;
            this.txt_Start7.AmountDetails = amount50;
            this.txt_Start7.AutoTab = false;
            civilianTimeSet50.CivilianTimeFormat = false;
            this.txt_Start7.CivilianTime = civilianTimeSet50;
            this.txt_Start7.DisableEnterOnTextArea = false;
            this.txt_Start7.InformationText = "";
            this.txt_Start7.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start7, "txt_Start7");
            this.txt_Start7.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start7.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start7.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start7.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start7.Name = "txt_Start7";
            // 
            // txt_Start6
            // 
            this.txt_Start6.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount51.DigitsAfterDecimal = 0;
            amount51.DigitsBeforeDecimal = 0;
            amount51.IsDollarSignAllowed = false;
            amount51.IsThousandSeparator = false;
            this.txt_Start6.AmountDetails = amount51;
            this.txt_Start6.AutoTab = false;
            civilianTimeSet51.CivilianTimeFormat = false;
            this.txt_Start6.CivilianTime = civilianTimeSet51;
            this.txt_Start6.DisableEnterOnTextArea = false;
            this.txt_Start6.InformationText = "";
            this.txt_Start6.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start6, "txt_Start6");
            this.txt_Start6.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start6.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start6.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start6.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start6.Name = "txt_Start6";
            // 
            // txt_Start5
            // 
            this.txt_Start5.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount52.DigitsAfterDecimal = 0;
            amount52.DigitsBeforeDecimal = 0;
            amount52.IsDollarSignAllowed = false;
            amount52.IsThousandSeparator = false;
            this.txt_Start5.AmountDetails = amount52;
            this.txt_Start5.AutoTab = false;
            civilianTimeSet52.CivilianTimeFormat = false;
            this.txt_Start5.CivilianTime = civilianTimeSet52;
            this.txt_Start5.DisableEnterOnTextArea = false;
            this.txt_Start5.InformationText = "";
            this.txt_Start5.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start5, "txt_Start5");
            this.txt_Start5.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start5.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start5.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start5.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start5.Name = "txt_Start5";
            // 
            // txt_Start4
            // 
            this.txt_Start4.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount53.DigitsAfterDecimal = 0;
            amount53.DigitsBeforeDecimal = 0;
            amount53.IsDollarSignAllowed = false;
            amount53.IsThousandSeparator = false;
            this.txt_Start4.AmountDetails = amount53;
            this.txt_Start4.AutoTab = false;
            civilianTimeSet53.CivilianTimeFormat = false;
            this.txt_Start4.CivilianTime = civilianTimeSet53;
            this.txt_Start4.DisableEnterOnTextArea = false;
            this.txt_Start4.InformationText = "";
            this.txt_Start4.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start4, "txt_Start4");
            this.txt_Start4.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start4.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start4.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start4.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start4.Name = "txt_Start4";
            // 
            // txt_Start3
            // 
            this.txt_Start3.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount54.DigitsAfterDecimal = 0;
            amount54.DigitsBeforeDecimal = 0;
            amount54.IsDollarSignAllowed = false;
            amount54.IsThousandSeparator = false;
            this.txt_Start3.AmountDetails = amount54;
            this.txt_Start3.AutoTab = false;
            civilianTimeSet54.CivilianTimeFormat = false;
            this.txt_Start3.CivilianTime = civilianTimeSet54;
            this.txt_Start3.DisableEnterOnTextArea = false;
            this.txt_Start3.InformationText = "";
            this.txt_Start3.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start3, "txt_Start3");
            this.txt_Start3.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start3.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start3.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start3.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start3.Name = "txt_Start3";
            // 
            // txt_Start2
            // 
            this.txt_Start2.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount55.DigitsAfterDecimal = 0;
            amount55.DigitsBeforeDecimal = 0;
            amount55.IsDollarSignAllowed = false;
            amount55.IsThousandSeparator = false;
            this.txt_Start2.AmountDetails = amount55;
            this.txt_Start2.AutoTab = false;
            civilianTimeSet55.CivilianTimeFormat = false;
            this.txt_Start2.CivilianTime = civilianTimeSet55;
            this.txt_Start2.DisableEnterOnTextArea = false;
            this.txt_Start2.InformationText = "";
            this.txt_Start2.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start2, "txt_Start2");
            this.txt_Start2.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start2.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start2.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start2.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start2.Name = "txt_Start2";
            // 
            // txt_Start18
            // 
            this.txt_Start18.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount56.DigitsAfterDecimal = 0;
            amount56.DigitsBeforeDecimal = 0;
            amount56.IsDollarSignAllowed = false;
            amount56.IsThousandSeparator = false;
            this.txt_Start18.AmountDetails = amount56;
            this.txt_Start18.AutoTab = false;
            civilianTimeSet56.CivilianTimeFormat = false;
            this.txt_Start18.CivilianTime = civilianTimeSet56;
            this.txt_Start18.DisableEnterOnTextArea = false;
            this.txt_Start18.InformationText = "";
            this.txt_Start18.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start18, "txt_Start18");
            this.txt_Start18.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start18.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start18.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start18.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start18.Name = "txt_Start18";
            // 
            // txt_Start1
            // 
            this.txt_Start1.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.DoubleWithComma;
            amount57.DigitsAfterDecimal = 0;
            amount57.DigitsBeforeDecimal = 0;
            amount57.IsDollarSignAllowed = false;
            amount57.IsThousandSeparator = false;
            this.txt_Start1.AmountDetails = amount57;
            this.txt_Start1.AutoTab = false;
            civilianTimeSet57.CivilianTimeFormat = false;
            this.txt_Start1.CivilianTime = civilianTimeSet57;
            this.txt_Start1.DisableEnterOnTextArea = false;
            this.txt_Start1.InformationText = "";
            this.txt_Start1.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Start1, "txt_Start1");
            this.txt_Start1.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Start1.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start1.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Start1.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Start1.Name = "txt_Start1";
            // 
            // lbl_Upper
            // 
            resources.ApplyResources(this.lbl_Upper, "lbl_Upper");
            this.lbl_Upper.MaximumSize = new System.Drawing.Size(70, 17);
            this.lbl_Upper.MinimumSize = new System.Drawing.Size(70, 17);
            this.lbl_Upper.Name = "lbl_Upper";
            // 
            // lbl_Lower
            // 
            resources.ApplyResources(this.lbl_Lower, "lbl_Lower");
            this.lbl_Lower.MaximumSize = new System.Drawing.Size(70, 17);
            this.lbl_Lower.MinimumSize = new System.Drawing.Size(70, 17);
            this.lbl_Lower.Name = "lbl_Lower";
            // 
            // lbl_Start
            // 
            resources.ApplyResources(this.lbl_Start, "lbl_Start");
            this.lbl_Start.MaximumSize = new System.Drawing.Size(70, 17);
            this.lbl_Start.MinimumSize = new System.Drawing.Size(70, 17);
            this.lbl_Start.Name = "lbl_Start";
            // 
            // gpb_SolutionMethod
            // 
            this.gpb_SolutionMethod.Controls.Add(this.btn_Advanced);
            this.gpb_SolutionMethod.Controls.Add(this.rdb_Levenberg);
            this.gpb_SolutionMethod.Controls.Add(this.rdb_Adaptive);
            this.gpb_SolutionMethod.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_SolutionMethod, "gpb_SolutionMethod");
            this.gpb_SolutionMethod.MaximumSize = new System.Drawing.Size(366, 80);
            this.gpb_SolutionMethod.MinimumSize = new System.Drawing.Size(366, 80);
            this.gpb_SolutionMethod.Name = "gpb_SolutionMethod";
            this.gpb_SolutionMethod.TabStop = false;
            // 
            // btn_Advanced
            // 
            resources.ApplyResources(this.btn_Advanced, "btn_Advanced");
            this.btn_Advanced.MaximumSize = new System.Drawing.Size(150, 27);
            this.btn_Advanced.MinimumSize = new System.Drawing.Size(150, 27);
            this.btn_Advanced.Name = "btn_Advanced";
            this.btn_Advanced.UseVisualStyleBackColor = true;
            this.btn_Advanced.Click += new System.EventHandler(this.btn_Advanced_Click);
            // 
            // rdb_Levenberg
            // 
            resources.ApplyResources(this.rdb_Levenberg, "rdb_Levenberg");
            this.rdb_Levenberg.MaximumSize = new System.Drawing.Size(300, 21);
            this.rdb_Levenberg.MinimumSize = new System.Drawing.Size(300, 21);
            this.rdb_Levenberg.Name = "rdb_Levenberg";
            this.rdb_Levenberg.TabStop = true;
            this.rdb_Levenberg.UseVisualStyleBackColor = true;
            this.rdb_Levenberg.CheckedChanged += new System.EventHandler(this.rdb_Method_CheckedChanged);
            // 
            // rdb_Adaptive
            // 
            resources.ApplyResources(this.rdb_Adaptive, "rdb_Adaptive");
            this.rdb_Adaptive.MaximumSize = new System.Drawing.Size(160, 21);
            this.rdb_Adaptive.MinimumSize = new System.Drawing.Size(160, 21);
            this.rdb_Adaptive.Name = "rdb_Adaptive";
            this.rdb_Adaptive.TabStop = true;
            this.rdb_Adaptive.UseVisualStyleBackColor = true;
            this.rdb_Adaptive.CheckedChanged += new System.EventHandler(this.rdb_Method_CheckedChanged);
            // 
            // gpb_Iterations
            // 
            this.gpb_Iterations.Controls.Add(this.txt_Iterations);
            this.gpb_Iterations.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Iterations, "gpb_Iterations");
            this.gpb_Iterations.MaximumSize = new System.Drawing.Size(283, 80);
            this.gpb_Iterations.MinimumSize = new System.Drawing.Size(283, 80);
            this.gpb_Iterations.Name = "gpb_Iterations";
            this.gpb_Iterations.TabStop = false;
            // 
            // txt_Iterations
            // 
            this.txt_Iterations.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.Integer;
            amount58.DigitsAfterDecimal = 0;
            amount58.DigitsBeforeDecimal = 0;
            amount58.IsDollarSignAllowed = false;
            amount58.IsThousandSeparator = false;
            this.txt_Iterations.AmountDetails = amount58;
            this.txt_Iterations.AutoTab = false;
            civilianTimeSet58.CivilianTimeFormat = false;
            this.txt_Iterations.CivilianTime = civilianTimeSet58;
            this.txt_Iterations.DisableEnterOnTextArea = false;
            this.txt_Iterations.InformationText = "";
            this.txt_Iterations.InformationTextColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.txt_Iterations, "txt_Iterations");
            this.txt_Iterations.MaximumSize = new System.Drawing.Size(100, 23);
            this.txt_Iterations.MaxValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Iterations.MinimumSize = new System.Drawing.Size(100, 23);
            this.txt_Iterations.MinValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Iterations.Name = "txt_Iterations";
            // 
            // gpb_MatchQuality
            // 
            this.gpb_MatchQuality.Controls.Add(this.rdb_Poor);
            this.gpb_MatchQuality.Controls.Add(this.rdb_Good);
            this.gpb_MatchQuality.Controls.Add(this.rdb_Excellent);
            this.gpb_MatchQuality.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_MatchQuality, "gpb_MatchQuality");
            this.gpb_MatchQuality.MaximumSize = new System.Drawing.Size(303, 78);
            this.gpb_MatchQuality.MinimumSize = new System.Drawing.Size(303, 78);
            this.gpb_MatchQuality.Name = "gpb_MatchQuality";
            this.gpb_MatchQuality.TabStop = false;
            // 
            // rdb_Poor
            // 
            resources.ApplyResources(this.rdb_Poor, "rdb_Poor");
            this.rdb_Poor.Name = "rdb_Poor";
            this.rdb_Poor.TabStop = true;
            this.rdb_Poor.UseVisualStyleBackColor = true;
            this.rdb_Poor.CheckedChanged += new System.EventHandler(this.rdb_Quality_CheckedChanged);
            // 
            // rdb_Good
            // 
            resources.ApplyResources(this.rdb_Good, "rdb_Good");
            this.rdb_Good.Name = "rdb_Good";
            this.rdb_Good.TabStop = true;
            this.rdb_Good.UseVisualStyleBackColor = true;
            this.rdb_Good.CheckedChanged += new System.EventHandler(this.rdb_Quality_CheckedChanged);
            // 
            // rdb_Excellent
            // 
            resources.ApplyResources(this.rdb_Excellent, "rdb_Excellent");
            this.rdb_Excellent.MaximumSize = new System.Drawing.Size(150, 21);
            this.rdb_Excellent.MinimumSize = new System.Drawing.Size(150, 21);
            this.rdb_Excellent.Name = "rdb_Excellent";
            this.rdb_Excellent.TabStop = true;
            this.rdb_Excellent.UseVisualStyleBackColor = true;
            this.rdb_Excellent.CheckedChanged += new System.EventHandler(this.rdb_Quality_CheckedChanged);
            // 
            // gpb_Weighting
            // 
            this.gpb_Weighting.Controls.Add(this.lbl_Derivative);
            this.gpb_Weighting.Controls.Add(this.lbl_Percentage2);
            this.gpb_Weighting.Controls.Add(this.lbl_Percentage1);
            this.gpb_Weighting.Controls.Add(this.lbl_Pressure);
            this.gpb_Weighting.Controls.Add(this.tkb_Weighting);
            this.gpb_Weighting.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gpb_Weighting, "gpb_Weighting");
            this.gpb_Weighting.MaximumSize = new System.Drawing.Size(348, 78);
            this.gpb_Weighting.MinimumSize = new System.Drawing.Size(348, 78);
            this.gpb_Weighting.Name = "gpb_Weighting";
            this.gpb_Weighting.TabStop = false;
            // 
            // lbl_Derivative
            // 
            resources.ApplyResources(this.lbl_Derivative, "lbl_Derivative");
            this.lbl_Derivative.MaximumSize = new System.Drawing.Size(130, 17);
            this.lbl_Derivative.MinimumSize = new System.Drawing.Size(130, 17);
            this.lbl_Derivative.Name = "lbl_Derivative";
            // 
            // lbl_Percentage2
            // 
            resources.ApplyResources(this.lbl_Percentage2, "lbl_Percentage2");
            this.lbl_Percentage2.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_Percentage2.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_Percentage2.Name = "lbl_Percentage2";
            // 
            // lbl_Percentage1
            // 
            resources.ApplyResources(this.lbl_Percentage1, "lbl_Percentage1");
            this.lbl_Percentage1.MaximumSize = new System.Drawing.Size(45, 17);
            this.lbl_Percentage1.MinimumSize = new System.Drawing.Size(45, 17);
            this.lbl_Percentage1.Name = "lbl_Percentage1";
            // 
            // lbl_Pressure
            // 
            resources.ApplyResources(this.lbl_Pressure, "lbl_Pressure");
            this.lbl_Pressure.MaximumSize = new System.Drawing.Size(130, 17);
            this.lbl_Pressure.MinimumSize = new System.Drawing.Size(130, 17);
            this.lbl_Pressure.Name = "lbl_Pressure";
            // 
            // tkb_Weighting
            // 
            resources.ApplyResources(this.tkb_Weighting, "tkb_Weighting");
            this.tkb_Weighting.Name = "tkb_Weighting";
            this.tkb_Weighting.Scroll += new System.EventHandler(this.tkb_Weighting_Scroll);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmAUTO
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gpb_Weighting);
            this.Controls.Add(this.gpb_MatchQuality);
            this.Controls.Add(this.gpb_Iterations);
            this.Controls.Add(this.gpb_SolutionMethod);
            this.Controls.Add(this.gpb_AutoMatching);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmAUTO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CFrmAUTO_Load);
            this.Shown += new System.EventHandler(this.CFrmAUTO_Shown);
            this.gpb_AutoMatching.ResumeLayout(false);
            this.gpb_AutoMatching.PerformLayout();
            this.gpb_SolutionMethod.ResumeLayout(false);
            this.gpb_Iterations.ResumeLayout(false);
            this.gpb_Iterations.PerformLayout();
            this.gpb_MatchQuality.ResumeLayout(false);
            this.gpb_Weighting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tkb_Weighting)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
