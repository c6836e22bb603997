/*
 * Lets the user choose which well and which layer the next analysis works on, using the shared
 * CPanSysGlobalData passed to the constructor. On load the form relabels its five well and seven
 * layer radio buttons from the reservoir. Ordinary layers go first, then layer slots 5 and 6 take
 * the next free buttons. It hides unused buttons, shrinks the space they took and preselects the
 * current well and layer. Static fields record which button stands for each special slot, so the
 * OK handler can map the checked button back to a layer index before running the consistency
 * checks and closing.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using TorraRo;
using BELRENOPlotComp;

namespace PanSysData
{
    /// <summary>
    /// Dialog form; DialogResult becomes OK only after the checks in btn_Ok_Click pass, and Cancel
    /// sets it to Cancel.
    /// </summary>
    public class CFrmAnalysis1 : Form
    {
        #region Variable Declarations

        /// <summary>
        /// Shared program state: Load only reads it, btn_Ok_Click writes the chosen layer and well
        /// into it.
        /// </summary>
        private CPanSysGlobalData CobjPS;
        /// <summary>
        /// Loop counter for the Load loops; btn_Ok_Click declares its own local of the same name.
        /// </summary>
        int iLoop ;
        /// <summary>
        /// Customer model choice stored for the selected layer slot, passed to
        /// bReadCustomerModelFiles.
        /// </summary>
        int iCurrentChoice;
        /// <summary>
        /// Next free button index while Load fills a group; reset to 0 before each group.
        /// </summary>
        int iCtrlID;
        /// <summary>
        /// Index of the selected layer button, not the layer slot: for the special slots it equals
        /// iCompLayer or iCommingledLayer. Static, so the value is shared by every instance of the
        /// form.
        /// </summary>
        private static int iLayer;
        /// <summary>
        /// Button index labelled with layer slot 5, or -1 when that slot's flag is unset;
        /// btn_Ok_Click compares against it to restore slot 5.
        /// </summary>
        private static int iCompLayer;
        /// <summary>
        /// Button index labelled with layer slot 6, or -1 when that slot's flag is unset;
        /// btn_Ok_Click compares against it to restore slot 6.
        /// </summary>
        private static int iCommingledLayer;
        private static int iWell;
        /// <summary>
        /// Layer record chosen in btn_Ok_Click, read for its model type and regime boundary.
        /// </summary>
        LAYER lpLayer = new LAYER();

        private System.Windows.Forms.GroupBox gpb_WellAnalysis;
        private System.Windows.Forms.RadioButton rdb_Analysis_Well5;
        private System.Windows.Forms.RadioButton rdb_Analysis_Well4;
        private System.Windows.Forms.RadioButton rdb_Analysis_Well3;
        private System.Windows.Forms.RadioButton rdb_Analysis_Well2;
        private System.Windows.Forms.RadioButton rdb_Analysis_Well1;
        private System.Windows.Forms.GroupBox gpb_Layer_Analysis;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer7;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer6;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer5;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer4;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer3;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer2;
        private System.Windows.Forms.RadioButton rdb_Analysis_Layer1;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Keeps the shared data for Load and the OK handler; nothing is read from it until the
        /// form loads.
        /// </summary>
        public CFrmAnalysis1(CPanSysGlobalData objPanSys)
        {
            CobjPS = objPanSys;
            InitializeComponent();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starting layout only: Load relabels, disables, hides and shrinks these controls at run
        /// time. Buttons sit at mostly 23-pixel steps, and HideUnUsedRadioBtns derives its spacing
        /// from the first two buttons of each group.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpb_WellAnalysis = new System.Windows.Forms.GroupBox();
            this.rdb_Analysis_Well5 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Well4 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Well3 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Well2 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Well1 = new System.Windows.Forms.RadioButton();
            this.gpb_Layer_Analysis = new System.Windows.Forms.GroupBox();
            this.rdb_Analysis_Layer7 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Layer6 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Layer5 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Layer4 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Layer3 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Layer2 = new System.Windows.Forms.RadioButton();
            this.rdb_Analysis_Layer1 = new System.Windows.Forms.RadioButton();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.gpb_WellAnalysis.SuspendLayout();
            this.gpb_Layer_Analysis.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb_WellAnalysis
            // 
            this.gpb_WellAnalysis.AutoSize = true;
            this.gpb_WellAnalysis.Controls.Add(this.rdb_Analysis_Well5);
            this.gpb_WellAnalysis.Controls.Add(this.rdb_Analysis_Well4);
            this.gpb_WellAnalysis.Controls.Add(this.rdb_Analysis_Well3);
            this.gpb_WellAnalysis.Controls.Add(this.rdb_Analysis_Well2);
            this.gpb_WellAnalysis.Controls.Add(this.rdb_Analysis_Well1);
            this.gpb_WellAnalysis.Location = new System.Drawing.Point(12, 12);
            this.gpb_WellAnalysis.Name = "gpb_WellAnalysis";
            this.gpb_WellAnalysis.Size = new System.Drawing.Size(268, 147);
            this.gpb_WellAnalysis.TabIndex = 0;
            this.gpb_WellAnalysis.TabStop = false;
            this.gpb_WellAnalysis.Text = "Well to analyse";
            // 
            // rdb_Analysis_Well5
            // 
            this.rdb_Analysis_Well5.AutoSize = true;
            this.rdb_Analysis_Well5.Location = new System.Drawing.Point(6, 111);
            this.rdb_Analysis_Well5.Name = "rdb_Analysis_Well5";
            this.rdb_Analysis_Well5.Size = new System.Drawing.Size(55, 17);
            this.rdb_Analysis_Well5.TabIndex = 4;
            this.rdb_Analysis_Well5.TabStop = true;
            this.rdb_Analysis_Well5.Text = "Well 5";
            this.rdb_Analysis_Well5.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Well4
            // 
            this.rdb_Analysis_Well4.AutoSize = true;
            this.rdb_Analysis_Well4.Location = new System.Drawing.Point(6, 88);
            this.rdb_Analysis_Well4.Name = "rdb_Analysis_Well4";
            this.rdb_Analysis_Well4.Size = new System.Drawing.Size(55, 17);
            this.rdb_Analysis_Well4.TabIndex = 3;
            this.rdb_Analysis_Well4.TabStop = true;
            this.rdb_Analysis_Well4.Text = "Well 4";
            this.rdb_Analysis_Well4.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Well3
            // 
            this.rdb_Analysis_Well3.AutoSize = true;
            this.rdb_Analysis_Well3.Location = new System.Drawing.Point(6, 65);
            this.rdb_Analysis_Well3.Name = "rdb_Analysis_Well3";
            this.rdb_Analysis_Well3.Size = new System.Drawing.Size(55, 17);
            this.rdb_Analysis_Well3.TabIndex = 2;
            this.rdb_Analysis_Well3.TabStop = true;
            this.rdb_Analysis_Well3.Text = "Well 3";
            this.rdb_Analysis_Well3.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Well2
            // 
            this.rdb_Analysis_Well2.AutoSize = true;
            this.rdb_Analysis_Well2.Location = new System.Drawing.Point(6, 42);
            this.rdb_Analysis_Well2.Name = "rdb_Analysis_Well2";
            this.rdb_Analysis_Well2.Size = new System.Drawing.Size(55, 17);
            this.rdb_Analysis_Well2.TabIndex = 1;
            this.rdb_Analysis_Well2.TabStop = true;
            this.rdb_Analysis_Well2.Text = "Well 2";
            this.rdb_Analysis_Well2.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Well1
            // 
            this.rdb_Analysis_Well1.AutoSize = true;
            this.rdb_Analysis_Well1.Location = new System.Drawing.Point(6, 19);
            this.rdb_Analysis_Well1.Name = "rdb_Analysis_Well1";
            this.rdb_Analysis_Well1.Size = new System.Drawing.Size(55, 17);
            this.rdb_Analysis_Well1.TabIndex = 0;
            this.rdb_Analysis_Well1.TabStop = true;
            this.rdb_Analysis_Well1.Text = "Well 1";
            this.rdb_Analysis_Well1.UseVisualStyleBackColor = true;
            // 
            // gpb_Layer_Analysis
            // 
            this.gpb_Layer_Analysis.AutoSize = true;
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer7);
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer6);
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer5);
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer4);
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer3);
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer2);
            this.gpb_Layer_Analysis.Controls.Add(this.rdb_Analysis_Layer1);
            this.gpb_Layer_Analysis.Location = new System.Drawing.Point(12, 154);
            this.gpb_Layer_Analysis.Name = "gpb_Layer_Analysis";
            this.gpb_Layer_Analysis.Size = new System.Drawing.Size(268, 191);
            this.gpb_Layer_Analysis.TabIndex = 5;
            this.gpb_Layer_Analysis.TabStop = false;
            this.gpb_Layer_Analysis.Text = "Layer to analyse";
            // 
            // rdb_Analysis_Layer7
            // 
            this.rdb_Analysis_Layer7.AutoSize = true;
            this.rdb_Analysis_Layer7.Location = new System.Drawing.Point(6, 155);
            this.rdb_Analysis_Layer7.Name = "rdb_Analysis_Layer7";
            this.rdb_Analysis_Layer7.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer7.TabIndex = 6;
            this.rdb_Analysis_Layer7.TabStop = true;
            this.rdb_Analysis_Layer7.Text = "Layer 7";
            this.rdb_Analysis_Layer7.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Layer6
            // 
            this.rdb_Analysis_Layer6.AutoSize = true;
            this.rdb_Analysis_Layer6.Location = new System.Drawing.Point(6, 134);
            this.rdb_Analysis_Layer6.Name = "rdb_Analysis_Layer6";
            this.rdb_Analysis_Layer6.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer6.TabIndex = 5;
            this.rdb_Analysis_Layer6.TabStop = true;
            this.rdb_Analysis_Layer6.Text = "Layer 6";
            this.rdb_Analysis_Layer6.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Layer5
            // 
            this.rdb_Analysis_Layer5.AutoSize = true;
            this.rdb_Analysis_Layer5.Location = new System.Drawing.Point(6, 111);
            this.rdb_Analysis_Layer5.Name = "rdb_Analysis_Layer5";
            this.rdb_Analysis_Layer5.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer5.TabIndex = 4;
            this.rdb_Analysis_Layer5.TabStop = true;
            this.rdb_Analysis_Layer5.Text = "Layer 5";
            this.rdb_Analysis_Layer5.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Layer4
            // 
            this.rdb_Analysis_Layer4.AutoSize = true;
            this.rdb_Analysis_Layer4.Location = new System.Drawing.Point(6, 88);
            this.rdb_Analysis_Layer4.Name = "rdb_Analysis_Layer4";
            this.rdb_Analysis_Layer4.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer4.TabIndex = 3;
            this.rdb_Analysis_Layer4.TabStop = true;
            this.rdb_Analysis_Layer4.Text = "Layer 4";
            this.rdb_Analysis_Layer4.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Layer3
            // 
            this.rdb_Analysis_Layer3.AutoSize = true;
            this.rdb_Analysis_Layer3.Location = new System.Drawing.Point(6, 65);
            this.rdb_Analysis_Layer3.Name = "rdb_Analysis_Layer3";
            this.rdb_Analysis_Layer3.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer3.TabIndex = 2;
            this.rdb_Analysis_Layer3.TabStop = true;
            this.rdb_Analysis_Layer3.Text = "Layer 3";
            this.rdb_Analysis_Layer3.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Layer2
            // 
            this.rdb_Analysis_Layer2.AutoSize = true;
            this.rdb_Analysis_Layer2.Location = new System.Drawing.Point(6, 42);
            this.rdb_Analysis_Layer2.Name = "rdb_Analysis_Layer2";
            this.rdb_Analysis_Layer2.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer2.TabIndex = 1;
            this.rdb_Analysis_Layer2.TabStop = true;
            this.rdb_Analysis_Layer2.Text = "Layer 2";
            this.rdb_Analysis_Layer2.UseVisualStyleBackColor = true;
            // 
            // rdb_Analysis_Layer1
            // 
            this.rdb_Analysis_Layer1.AutoSize = true;
            this.rdb_Analysis_Layer1.Location = new System.Drawing.Point(6, 19);
            this.rdb_Analysis_Layer1.Name = "rdb_Analysis_Layer1";
            this.rdb_Analysis_Layer1.Size = new System.Drawing.Size(60, 17);
            this.rdb_Analysis_Layer1.TabIndex = 0;
            this.rdb_Analysis_Layer1.TabStop = true;
            this.rdb_Analysis_Layer1.Text = "Layer 1";
            this.rdb_Analysis_Layer1.UseVisualStyleBackColor = true;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(124, 345);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(205, 345);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CFrmAnalysis1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(292, 380);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.gpb_Layer_Analysis);
            this.Controls.Add(this.gpb_WellAnalysis);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFrmAnalysis1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analysis Selection";
            this.Load += new System.EventHandler(this.CFrmAnalysis1_Load);
            this.gpb_WellAnalysis.ResumeLayout(false);
            this.gpb_WellAnalysis.PerformLayout();
            this.gpb_Layer_Analysis.ResumeLayout(false);
            this.gpb_Layer_Analysis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Custom Functions


        /// <summary>
        /// Maps a zero-based index to a button: type 0 picks among the five well buttons (0 to 4),
        /// type 1 among the seven layer buttons (0 to 6). Any other type or index returns null, and
        /// the callers here use the result directly, so indices must stay in those ranges.
        /// </summary>
        private RadioButton GetRadioButton(int iCtrlID, int iType)
        {
            RadioButton lb1or2 = null;

            if (iType == 0)
            {
                if (iCtrlID == 0)
                {
                    lb1or2 = rdb_Analysis_Well1;
                }
                else if (iCtrlID == 1)
                {
                    lb1or2 = rdb_Analysis_Well2;
                }
                else if (iCtrlID == 2)
                {
                    lb1or2 = rdb_Analysis_Well3;
                }
                else if (iCtrlID == 3)
                {
                    lb1or2 = rdb_Analysis_Well4;
                }
                else if (iCtrlID == 4)
                {
                    lb1or2 = rdb_Analysis_Well5;
                } 
            }
            else if (iType == 1)
            {
                if (iCtrlID == 0)
                {
                    lb1or2 = rdb_Analysis_Layer1;
                }
                else if (iCtrlID == 1)
                {
                    lb1or2 = rdb_Analysis_Layer2;
                }
                else if (iCtrlID == 2)
                {
                    lb1or2 = rdb_Analysis_Layer3;
                }
                else if (iCtrlID == 3)
                {
                    lb1or2 = rdb_Analysis_Layer4;
                }
                else if (iCtrlID == 4)
                {
                    lb1or2 = rdb_Analysis_Layer5;
                }
                else if (iCtrlID == 5)
                {
                    lb1or2 = rdb_Analysis_Layer6;
                }
                else if (iCtrlID == 6)
                {
                    lb1or2 = rdb_Analysis_Layer7;
                }
            }

            return lb1or2;
        }

        #endregion


        #region Event Handlers

        
        /// <summary>
        /// Fills both groups from the reservoir and preselects the current choice; it only reads
        /// CobjPS, so cancelling leaves the program state untouched.
        /// </summary>
        private void CFrmAnalysis1_Load(object sender, EventArgs e)
        {
            // Reset to -1 so a special slot absent now cannot match a button index left in the
            // static fields by an earlier instance.
            iCompLayer = -1;
            iCommingledLayer = -1;
            RadioButton rb1, rb2, rb3, rb4, rb5, rb6, rb7, rb8, rb9, rb10, rb11;
            rb1 = rb2 = rb3 = rb4 = rb5 = rb6 = rb7 = rb8 = rb9 = rb10 = rb11 = null;

            iCtrlID = 0;
            // The layer group is filled when there is more than one ordinary layer or either
            // special slot is flagged. Slots 5 and 6 are read by index, so lpLayers must hold at
            // least seven entries.
            if ((CobjPS.Reservoir.iNoOfLayers > 1) || ((CobjPS.Reservoir.lpLayers[5].wFlags & (ushort)LAYER_FLAGS.RLT_COMP_LAYER) != 0) ||
                                                 ((CobjPS.Reservoir.lpLayers[6].wFlags & (ushort)LAYER_FLAGS.RLT_COMMINGLED_LAYER) != 0)) 
            {
                for (iLoop = 0; iLoop < CobjPS.Reservoir.iNoOfLayers; iLoop++)                
                {
                    // An inactive layer keeps a labelled but disabled button, so it stays visible
                    // but cannot be chosen.
                    if (CobjPS.Reservoir.lpLayers[iLoop].bLayerActive == false)
                    {
                        rb3 = GetRadioButton(iCtrlID, 1);
                        rb3.Enabled = false;
                    }
                    rb2 = GetRadioButton(iCtrlID, 1);
                    rb2.Text = CobjPS.Reservoir.lpLayers[iLoop].szLayerName;
                    iCtrlID++;
                }
                // Special slots take the next free buttons after the ordinary layers. Example:
                // three layers plus both flags give buttons 0 to 2 for layers 0 to 2, button 3 for
                // slot 5 (iCompLayer = 3) and button 4 for slot 6 (iCommingledLayer = 4).
                if ((CobjPS.Reservoir.lpLayers[5].wFlags & (ushort)LAYER_FLAGS.RLT_COMP_LAYER) != 0)
                {
                    // Complex Layers
                    if (CobjPS.Reservoir.lpLayers[5].bLayerActive == false)
                    {
                        rb11 = GetRadioButton(iCtrlID, 1);
                        rb11.Enabled = false;
                    }
                    rb8 = GetRadioButton(iCtrlID, 1);
                    rb8.Text = CobjPS.Reservoir.lpLayers[5].szLayerName;
                    iCompLayer = iCtrlID;
                    iCtrlID++;
                }

                if ((CobjPS.Reservoir.lpLayers[6].wFlags & (ushort)LAYER_FLAGS.RLT_COMMINGLED_LAYER) != 0)
                {
                    // Commingled layers
                    if (CobjPS.Reservoir.lpLayers[6].bLayerActive == false)
                    {
                        rb7 = GetRadioButton(iCtrlID, 1);
                        rb7.Enabled = false;
                    }
                    rb4 = GetRadioButton(iCtrlID, 1);
                    rb4.Text = CobjPS.Reservoir.lpLayers[6].szLayerName;
                    iCommingledLayer = iCtrlID;
                    iCtrlID++;
                }
                // Hides the remaining buttons; in the example above, buttons 5 and 6.
                HideUnUsedRadioBtns(iCtrlID, 1);
            }
            
            // Wells are not packed: button i always shows well i, which the index mapping in
            // btn_Ok_Click relies on.
            iCtrlID = 0;
            if (CobjPS.Reservoir.iNoOfWells > 0)
            {
                for (iLoop = 0; iLoop < CobjPS.Reservoir.iNoOfWells; iLoop++)                                
                {
                    if (CobjPS.Reservoir.lpWells[iLoop].bWellActive == false)
                    {
                        rb11 = GetRadioButton(iCtrlID, 0);
                        rb11.Enabled = false;
                    }
                    rb1 = GetRadioButton(iCtrlID, 0);
                    rb1.Text = CobjPS.Reservoir.lpWells[iLoop].szWellName;
                    iCtrlID++;

                }
                HideUnUsedRadioBtns(iCtrlID, 0);
            }
            
            // With exactly one layer and neither special slot flagged, the layer group was never
            // filled, so it is hidden. This runs after the groups were shrunk, so Bottom reflects
            // the reduced height and the buttons move 3 pixels below the remaining group.
            if ((CobjPS.Reservoir.iNoOfLayers == 1) && ((CobjPS.Reservoir.lpLayers[5].wFlags & (ushort)LAYER_FLAGS.RLT_COMP_LAYER) == 0) && ((CobjPS.Reservoir.lpLayers[6].wFlags & (ushort)LAYER_FLAGS.RLT_COMMINGLED_LAYER) == 0) ) 
            {
                this.gpb_Layer_Analysis.Hide();

                btn_Cancel.Top = gpb_WellAnalysis.Bottom + 3;                   
                btn_Ok.Top = gpb_WellAnalysis.Bottom + 3;
                
            }
            else if (CobjPS.Reservoir.iNoOfWells == 1)
            {
                // Only reached when the layer group stays, so at most one group is hidden; the
                // layer group moves to the top.
                this.gpb_WellAnalysis.Hide();
                this.gpb_Layer_Analysis.Location = new System.Drawing.Point(12, 12);

                btn_Cancel.Top = gpb_Layer_Analysis.Bottom + 3;                   
                btn_Ok.Top = gpb_Layer_Analysis.Bottom + 3;
            }

            // Defaults to the current slot; the branches below turn slot 5 or 6 into its button
            // index.
            iLayer = CobjPS.iCurrentLayer;
            if (CobjPS.iCurrentLayer == 5)
            {
                rb5 = GetRadioButton(iCompLayer, 1);
                rb5.Checked = true;
                iLayer = iCompLayer;
            }
            else if (CobjPS.iCurrentLayer == 6)
            {
                rb6 = GetRadioButton(iCommingledLayer, 1);
                rb6.Checked = true;
                iLayer = iCommingledLayer;
            }
            else if (CobjPS.Reservoir.iNoOfLayers > 1)
            {
                // For ordinary layers the slot number equals the button index, since they were
                // packed from 0.
                rb10 = GetRadioButton(CobjPS.iCurrentLayer, 1);
                rb10.Checked = true;
                iLayer = CobjPS.iCurrentLayer;
            }
            // iCurrentWell must be 0 to 4 here, or GetRadioButton returns null.
            if (CobjPS.Reservoir.iNoOfWells > 0)
            {
                rb9 = GetRadioButton(CobjPS.iCurrentWell, 0);
                rb9.Checked = true;
                iWell = CobjPS.iCurrentWell;
            }

            iWell = CobjPS.iCurrentWell;
        }
      
        /// <summary>
        /// Hides buttons from ctrlId to the last of the group (6 for layers, 4 for wells) and
        /// shrinks the group and form by the space they took. Each hidden button counts its height
        /// plus the gap between the first two buttons. Example: two hidden layer buttons at
        /// designer sizes give 2 × 17 + 2 × (42 − (19 + 17)) = 46 pixels less.
        /// </summary>
        private void HideUnUsedRadioBtns(int ctrlId, int typeColl)
        {
            int iLastCtrlID=0, iPosDiff=0, iExtraHt=0, iZero = 0;
            int initCtrlID = ctrlId;
            RadioButton rb = null;

            if (typeColl == 1)
            {
                iLastCtrlID = 6;
            }
            else if (typeColl == 0)
            {
                iLastCtrlID = 4;
            }

            // When ctrlId is already past the last button, nothing is hidden and rb stays null, so
            // both reductions below are zero.
            while (ctrlId <= iLastCtrlID)
            {
                rb = GetRadioButton(ctrlId, typeColl);
                rb.Visible = false;
                ctrlId++;
            }

            if (rb != null)
            {
                // Uses the height of the last hidden button for all of them; ctrlId − initCtrlID
                // is the number hidden.
                iExtraHt = rb.Size.Height * (ctrlId - initCtrlID);
            }

            if (typeColl == 1)
            {
                iPosDiff = rdb_Analysis_Layer2.Location.Y - (rdb_Analysis_Layer1.Location.Y + rdb_Analysis_Layer1.Size.Height);
                iPosDiff *= ctrlId - initCtrlID;
                gpb_Layer_Analysis.Size = new System.Drawing.Size(gpb_Layer_Analysis.Size.Width, gpb_Layer_Analysis.Size.Height - (iExtraHt + iPosDiff));
            }
            else if (typeColl == 0)
            {
                iPosDiff = rdb_Analysis_Well2.Location.Y - (rdb_Analysis_Well1.Location.Y + rdb_Analysis_Well1.Size.Height);
                iPosDiff *= ctrlId - initCtrlID;
                gpb_WellAnalysis.Size = new System.Drawing.Size(gpb_WellAnalysis.Size.Width, gpb_WellAnalysis.Size.Height - (iExtraHt + iPosDiff));
            }


            // The form shrinks by the same amount as the group; Load calls this once per group, so
            // the reductions add up.
            this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - (iExtraHt + iPosDiff));
        }

        /// <summary>
        /// Writes the selection back, then validates; only a passing check sets DialogResult to OK
        /// and closes.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region Variable Declations

            bool bIsChecked = true;
            int iLoop = 0;
            RadioButton rb1 = null;
            Control[] ctrl = null;
            
            #endregion

            #region Layer
            // The checked layer button gives the packed index; none checked keeps the one of Load.
            for (iLoop = 0; gpb_Layer_Analysis.Visible && iLoop <= 6; iLoop++)
            {
                if (GetRadioButton(iLoop, 1).Checked)
                {
                    iLayer = iLoop;
                    break;
                }
            }
            // Converts the button index back to a slot: the buttons recorded for the special slots
            // map to 5 and 6, and any other index is the layer number itself. When the layer group
            // is hidden, iLayer still holds the value set in Load.
            if(iLayer == iCompLayer)
            {
                CobjPS.iCurrentLayer = 5;
            }
            else if(iLayer == iCommingledLayer)
            {
                CobjPS.iCurrentLayer = 6;
            }
            else
            {
                CobjPS.iCurrentLayer = iLayer;
            }
            #endregion
            
            #region Well

            // Button names are numbered from 1 while well indices start at 0; Find looks controls
            // up by Name. If no button is checked, iCurrentWell keeps its value.
            for (iLoop = 0; iLoop < gpb_WellAnalysis.Controls.Count; iLoop++)
            {
                ctrl = gpb_WellAnalysis.Controls.Find("rdb_Analysis_Well" + (iLoop + 1).ToString(), true);
                rb1 = ctrl[0] as RadioButton;
                if (rb1.Checked == bIsChecked)
                {
                    CobjPS.iCurrentWell = iLoop;
                    break;
                }
            }

            #endregion

            // Uses the slot just stored, so a special layer reads entry 5 or 6 of lpLayers.
            lpLayer = CobjPS.Reservoir.lpLayers[CobjPS.iCurrentLayer];
            if ( lpLayer.ResModel.iModelType == (int)INDICATOR.TYPE_CUSTOMERMODEL )
            {
                // The customer model choice is kept per layer slot.
                iCurrentChoice =  CobjPS.CustomerModelDetails.lpCurrentChoice[CobjPS.iCurrentLayer];            
                //Logic to restore the correct custromer model file name
                CobjPS.bReadCustomerModelFiles(iCurrentChoice);
            }


            #region Consitency Checks
            // Store is paired with ReleaseConsistencyData on both the failure and the success path
            // below.
            CobjPS.StoreConsistencyData();

            // Builds the analysis method list from the chosen layer's model type and regime
            // boundary type.
            if (CobjPS.bCreateAnalysisMethodList(lpLayer.ResModel.iModelType, CobjPS.iRegimeBoundaryType(lpLayer)) == false)
            {
                // On failure the error is reported and the handler returns with the form still
                // open; the chosen layer and well were already written to CobjPS above.
                CobjPS.objPanUtils.bHandleError((int)ERRORNO.ST_RULES_ERROR2, "ST_RULES_ERROR2");
                CobjPS.ReleaseConsistencyData();
                return;
            }

            // Runs the analysis-method calculation check; its result is not used, so the form
            // closes either way.
            CobjPS.bResultsConsistencyCheck((int)CONSISTENCY.METHODCALCANAL, true);
            CobjPS.ReleaseConsistencyData();
            #endregion

            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes without touching CobjPS, since only btn_Ok_Click writes to it.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
