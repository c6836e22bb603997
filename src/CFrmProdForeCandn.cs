/*
 * Collects production-forecast inputs in either C and n or LIT mode and turns them into a rate,
 * flowing-pressure and cumulative-volume profile. The static flags CPanSysGlobalData.bCandN and
 * bLIT pick the mode, and C and n wins when both are set. On load, the Initialise method for that
 * mode copies the current layer's pressure, coefficients and drainage area from objPanSys into
 * four text boxes. Calculate and OK read the boxes back through the matching GetCurrent method
 * into the shared PFCANDNData or PFLITData record, validate them, and run the plot calculation.
 * That calculation iterates a rate at each point of the shared generate set and fills
 * objPanSys.ProdForeData; only OK then writes the inputs back to the layer and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace PanSysData
{
	/// <summary>
	/// A simple Dialog to collect C & N or LIT parameters for Production Forecasts
	/// </summary>
	public partial class CFrmProdForeCandn : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared program data that the dialog both reads and writes: the current layer, the
		/// generate set, the forecast arrays and the PFCANDNData and PFLITData records.
		/// </summary>
		private CPanSysGlobalData													objPanSys;
		private System.Windows.Forms.GroupBox gpb_Parameters;
		private Infosys.QReuse.Reuse.GenericTextboxWindows
			.GenericTextboxControl txt_Area;
		/// <summary>
		/// txt_n shows n in C and n mode and the turbulence factor F in LIT mode; txt_C likewise
		/// shows C or the backpressure term B, and lbl_C and lbl_n follow the same pairing.
		/// </summary>
		private Infosys.QReuse.Reuse.GenericTextboxWindows
			.GenericTextboxControl txt_n;
		private Infosys.QReuse.Reuse.GenericTextboxWindows
			.GenericTextboxControl txt_C;
		private Infosys.QReuse.Reuse.GenericTextboxWindows
			.GenericTextboxControl txt_Pressure;
		private System.Windows.Forms.Label lbl_Pressure;
		private System.Windows.Forms.Label lbl_C;
		private System.Windows.Forms.Label lbl_n;
		private System.Windows.Forms.Label lbl_Area;
		private System.Windows.Forms.GroupBox gpb_Values;
		private System.Windows.Forms.Label lbl_Start;
		private System.Windows.Forms.Label lbl_End;
		private Infosys.QReuse.Reuse.GenericTextboxWindows
			.GenericTextboxControl txt_End;
		private Infosys.QReuse.Reuse.GenericTextboxWindows
			.GenericTextboxControl txt_Start;
		private System.Windows.Forms.Button btn_Calculate;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//
		//Procedure  :		InitialisePFCANDNParams
		// 
		//Description:    	Displays the Parameters and Values for the C & N Dialog
		// 
		//Parameters	:	None
		//	
		//Return      : 	None
		// 
		private void InitialisePFCANDNParams()
		{
			int						iIndex,  iParameterCount = 0;
			int[]					iParameterIds = null;
			string					szString;
			double					dC, dn;

			// Four slots, one per parameter id; the indices 0 to 3 used below assume
			// bSetupPFCANDNParams fills them as pressure, C, n, drainage area.
			iParameterIds   = new int[4];
			
			// "{0:F}" gives two decimals in the current culture, so the start time shows as 0.00
			// with the local decimal separator.
			szString				= string.Format("{0:F}", 0.0);
			txt_Start.Text			= szString;
			
			szString				= string.Format
										("{0:F}", 
										objPanSys.ProdForeData.dTimeEnd);
			txt_End.Text			= szString;

			//Setup the C & N Parameters
			objPanSys.bSetupPFCANDNParams(ref iParameterCount, 
											iParameterIds);
			
			//Displays the Pressure Information
			iIndex				= 0;
			DisplayPFLITParam(iParameterIds[iIndex], txt_Pressure, lbl_Pressure,
			(double)objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer]
			.RockProp.fLayerPressure);

			iIndex				= iIndex + 1;
			// n is read before C is shown because ConvertC needs both; the box holds C in its
			// display form, and GetCurrentPFCANDNParams turns it back with ConvertC(..., false).
			dn =(double)objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer]
										.LayerIPR.Can_fn;
			dC = (double)objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer]
										.LayerIPR.Can_fC;


			//Display the Calculations by Default in this implementation
			DisplayPFLITParam(iParameterIds[iIndex], txt_C, lbl_C, 
										objPanSys.ConvertC(dC,dn, true));

			iIndex				= iIndex + 1;
			//Displays the Information
			DisplayPFLITParam(iParameterIds[iIndex], txt_n, lbl_n, 
										(double)dn);

			iIndex				= iIndex + 1;
			
			DisplayPFLITParam(iParameterIds[iIndex], txt_Area, lbl_Area, 
							(double)objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea);
		}


		//
		//Procedure  :		GetCurrentPFCANDNParams
		// 
		//Description:    	Reads the Current Displayed Values into 
		//							PRODFORECANDNDATA structure
		// 
		//Parameters	:	ref PRODFORECANDNDATA	-  Structure to retrieve params
		//	
		//Return      : 	None
		// 
		private void GetCurrentPFCANDNParams(ref PRODFORECANDNDATA lpPFCANDNData)
		{
			// Writes straight into the record passed by ref, which is objPanSys.PFCANDNData at
			// both call sites, so the shared record keeps the typed values even when validation
			// then rejects them.
			int							iIndex;
			int[]						iParameterIds = null;
			double						dTempValue = 0.0;
			int							iParameterCount = 0;
			

			iParameterIds				= new int[4];

			//Set up the parameters
			objPanSys.bSetupPFCANDNParams(ref iParameterCount, iParameterIds);

			//Reading Pressure
			iIndex				= 0;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_Pressure, ref dTempValue);
			lpPFCANDNData.dLayerPressure   = (double)dTempValue;

			//C Coefficient
			iIndex							= iIndex + 1;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_C, ref dTempValue);
			lpPFCANDNData.dCANDN_C  = dTempValue;

			//n Exponent
			iIndex				= iIndex + 1;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_n, ref dTempValue);
			// n must be stored before C is converted just below, since that conversion uses the n
			// typed in this dialog rather than the layer's.
			lpPFCANDNData.dCANDN_N  = dTempValue;

			//Convert the C back into the default format
			lpPFCANDNData.dCANDN_C			= 
									objPanSys.ConvertC(lpPFCANDNData.dCANDN_C,
												lpPFCANDNData.dCANDN_N, false);

			//Drainage Area
			iIndex				= iIndex + 1;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_Area, ref dTempValue);
			lpPFCANDNData.dDrainageArea = (double)dTempValue;
		}


		//
		//Procedure  :		bValidatePFCANDNParams
		// 
		//Description:    	Validates the Displayed PFCANDN Params
		//							It also Throws Messages
		//
		// 
		//Parameters	:	None
		//	
		//Return      : 	FALSE if any error found
		//							TRUE if all the values are proper
		// 
		private bool bValidatePFCANDNParams(ref PRODFORECANDNDATA lpPFCANDNData)
		{

			// Checks run in order and stop at the first failure, so one message appears per
			// attempt, reported through bHandleError with code 101 and a resource key. Zero counts
			// as invalid for all four values.
			if (lpPFCANDNData.dLayerPressure <= 0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_ERROR14");
				return false;
			}
			else if (lpPFCANDNData.dCANDN_C <= 0.0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_STRING1");
				return false;
			}
			else if (lpPFCANDNData.dCANDN_N <= 0.0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_STRING2");
				return false;
			}
			else if (lpPFCANDNData.dDrainageArea <= 0.0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_ERROR20");
				return false;
			}
			else
			{
				//All OK
				return true;
			}

		}


		//
		//Procedure  :		CalculatePFCANDNPlot
		// 
		//Description:    	Main Calcs for determining the profile
		//
		//Parameters	:	None
		//	
		//Return      : 	None
		//
		private void CalculatePFCANDNPlot(ref PRODFORECANDNDATA lpPFCANDNData)
		{

			// Each point after the first starts from the previous rate and derives a per-rate term
			// from C and n. CalculateProdForeRate then gives a rate and squared flowing pressure
			// against the squared average pressure, and the pass repeats with an averaged rate
			// until the rate settles within dTolerance. Results land in the generate-set arrays,
			// then shifted by one into ProdForeData.
			int					i, j;
			double[]			lpTime, lpPressure, lpRate, lpDownHoleRate;
			double[]			lpPressureBar;
			double					dOldBottomPress;

			double				dPI_Approx;
			int					iCount;
			// Convergence limit on the change in rate between passes, in the units of lpRate.
			double				dTolerance					= 0.1;
			double				dDQ, dDelPr;
			bool				bFlag;
			double				dNewQ, dNewP;
			LAYER				u_layer_ignore;
			double				dGasFVF;
			//
			// Get the Current Layer
			//							
			u_layer_ignore = (LAYER)(objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer]);
			// The material balance uses the area typed here; the layer keeps its own until OK.
			u_layer_ignore.BoundGeom.fDrainageArea = lpPFCANDNData.dDrainageArea;
			dGasFVF = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].GasPVT.fGasFVF;
			
			// The point loop runs to iNoOfPoints, while the output loops read index j up to
			// siNumPoints, so these arrays need at least siNumPoints + 1 entries.
			lpTime				= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dTime;
			lpPressure			= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dPressure;
			lpRate				= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dRate;
			lpDownHoleRate		= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dDownholeRate;
			lpPressureBar		= objPanSys.ProdForeData.lpPBar;
			

			//Initialise the First Point
			lpPressureBar[0]			= lpPFCANDNData.dLayerPressure;
			// Point 0 is the start: zero rate at the typed layer pressure, the base every later
			// point builds on.
			lpDownHoleRate[0]	= 0.0;
			lpRate[0]			= 0.0;

			for (i=1; i<((GEN_DATA)objPanSys.lpOtherGenerateSet).iNoOfPoints; i++)
			{

				//Calculate Bottom Hole PSuedo Pressure
				if (i!=1)
				{
					// Point 1 keeps the initial pressure. From point 2 on, the average pressure at
					// the previous point is recomputed from the downhole rates and times up to
					// i-1, with the typed drainage area in u_layer_ignore.
					lpPressureBar[i-1]		= 
					objPanSys.dCalculatePBar(lpDownHoleRate,
												lpTime,
												i-1,
												lpPFCANDNData.dLayerPressure,
												ref u_layer_ignore,
												null,null);
				}

				//Set up the Iteration Stuff:

				dDQ					= lpRate[i-1];
				// A negative base in Math.Pow with a fractional exponent gives NaN, so the
				// starting guess is clamped to zero.
				if (dDQ < 0.0)
				{
					dDQ			= 0.0;
				}
				dOldBottomPress		= lpPressureBar[i-1];
				// Squared, because the C and n relation works on a difference of squared
				// pressures; Math.Sqrt undoes this on output.
				dOldBottomPress		= dOldBottomPress * dOldBottomPress;

				//
				// Do the iterations
				//

				iCount				= 0;

				do
				{
					
					bFlag					= false;
					// At the very first step the rate is zero. Math.Pow(0, 1/n - 1) would give 0
					// for n < 1 or infinity for n > 1, so 1/C is used, the value the general form
					// gives when n is 1.
					if ((i==1) && (dDQ == 0))
					{
						dPI_Approx			= 
							1.0 / lpPFCANDNData.dCANDN_C;
					}
					else
					{
						//PI = 1/C * (DQ/C)^(1/n-1)
						dPI_Approx			= 1.0 / lpPFCANDNData.dCANDN_C 
								* Math.Pow((dDQ/lpPFCANDNData.dCANDN_C), 
										((1.0/lpPFCANDNData.dCANDN_N) - 1.0));
					}

					// The term equals (q/C)^(1/n)/q from q = C·Δ^n. For example, C = 2, n = 0.5
					// and q = 8 give 1/2 · 4^1 = 2, and (8/2)^2/8 = 2 as well. Only a positive
					// value goes to CalculateProdForeRate.
					if (dPI_Approx > 0.0)
					{

						//Calculate the new Rate
						dNewQ				= lpRate[i];
						// Slot i's current rate and pressure go in by ref as the starting point
						// and are replaced with the values returned.
						dNewP				= lpPressure[i];
						objPanSys.CalculateProdForeRate(dOldBottomPress,
														dPI_Approx,
														ref dNewQ,
														ref dNewP);
						lpRate[i] 	= dNewQ;
						lpPressure[i]	= dNewP;

					}
					else
					{
						//Max Rate
						lpRate[i]					= lpRate[i-1];
						// A term that is not positive, NaN included, repeats the previous point's
						// rate and pressure.
						lpPressure[i]				= lpPressure[i-1];
					}
					
					//Check for deviation
					iCount			= iCount + 1;
					// If the new rate differs from the guess by more than 0.1, the guess becomes
					// the average of the two. For example, a guess of 0 and a rate of 10 give 5
					// for the next pass.
					dDelPr			= Math.Abs(dDQ - lpRate[i]);

					if (dDelPr > dTolerance)
					{
						//Increment the Value taken		
						dDQ				= dDQ + lpRate[i];
		
						//Take Avg
						dDQ				= dDQ/2.0;

						//Check for No of Iterations
						if ((iCount < 20) && (lpRate[i] > 0.0))
						{
						
							// Another pass runs only while fewer than 20 passes were made and the
							// rate is positive; otherwise the last rate stands even if it has not
							// converged.
							bFlag		= true;
						}
					}
				}while (bFlag);

				// A negative rate is stored as zero, so later average-pressure and cumulative
				// calculations never see negative flow.
				if (lpRate[i] < 0.0)
				{
					lpRate[i]	= 0.0;
				}

				// Converts to a downhole rate by scaling by 1.0e6 and the gas FVF and dividing by
				// 5.615 cubic feet per barrel. These rates feed dCalculatePBar at the next point
				// and the cumulative volumes.
				lpDownHoleRate[i]		= lpRate[i] * (1.0e6 * dGasFVF / 5.615);
				
				

			}

			double	dCGR;

			if (objPanSys.Reservoir.iFluidType == (int)eFLUIDTYPE.WET_GAS)
			{
				// For wet gas, rates are divided by 1 + vapour volume ratio × CGR / 1e6; for
				// example, a ratio of 1000 and a CGR of 50 give 1.05. Other fluids use 1.
				dCGR					= 1.0 + u_layer_ignore.GasPVT.fVapourVolRatio
								* u_layer_ignore.GasPVT.fCGR / 1.0e+006;
			}
			else
			{
				dCGR					= 1.0;
			}
			//Finish off the calculations
			for (j=1; j<=objPanSys.ProdForeData.siNumPoints; j++)
			{
				// Output is shifted down one slot, dropping point 0, so ProdForeData entry j-1
				// holds generate-set point j. The cumulative volume for entry j likewise runs over
				// downhole-rate points 0 to j+1.
				objPanSys.ProdForeData.lpTime[j-1]			= 
					lpTime[j];
				objPanSys.ProdForeData.lpRate[j-1]			=
					lpRate[j] / dCGR;

				// The square root undoes the squaring applied to pressures before the iteration.
				objPanSys.ProdForeData.lpPwf[j-1]				=
					Math.Sqrt(lpPressure[j]);

			}

			//Now calculate the Cum Vol at every point
			for (j = 0; j < objPanSys.ProdForeData.siNumPoints; j++)
			objPanSys.ProdForeData.lpVol[j]				= 
					objPanSys.dCalculateCumulativeRate(lpTime, lpDownHoleRate,
									0, j+1, true);
		}


		//
		//Procedure  :		InitialisePFLITParams
		// 
		//Description:    	Displays the Parameters and Values for the LIT Dialog
		// 
		//Parameters	:	None
		//	
		//Return      : 	None
		// 
		private void InitialisePFLITParams()
		{
			int						iIndex,  iParameterCount = 0;
			int[]					iParameterIds = null;
			string					szString;
			double					dB, dF;

			iParameterIds   = new int[4];

			// Load sets the resource title before calling this method, so this text replaces it in
			// LIT mode.
			Text					= "LIT Analysis";

			szString				= string.Format("{0:F}", 0.0);
			txt_Start.Text			= szString;
			
			szString				= string.Format
				("{0:F}", 
				objPanSys.ProdForeData.dTimeEnd);
			txt_End.Text			= szString;

			//Setup the LIT Parameters
			bSetupPFLITParams(ref iParameterCount, iParameterIds);
				
			//Displays the Pressure Information
			iIndex				= 0;
			
			DisplayPFLITParam(iParameterIds[iIndex], txt_Pressure, lbl_Pressure,
			(double)objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer]
				.RockProp.fLayerPressure);

			iIndex				= iIndex + 1;
			//Displays the Backpressure Term Information

			dB					= 
				objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].LayerIPR.LIT_fB;

			// A zero LIT_fB means no LIT-specific terms are stored, so the layer's general fB and
			// fF are shown. F always comes from the same pair as B.
			if (dB == 0.0)
			{
				//Use the B & F terms
				dB						= objPanSys.
						Reservoir.
						lpLayers[objPanSys.iCurrentLayer].
						LayerIPR.fB;
				dF						= objPanSys.
					Reservoir.lpLayers[objPanSys.iCurrentLayer].
						LayerIPR.fF;

			}
			else
			{
				//Use the LIT_B & LIT_F terms
				dF						= objPanSys.Reservoir.
					lpLayers[objPanSys.iCurrentLayer].
						LayerIPR.LIT_fF;

			}

			//Convert it into Pa-d
			dB = dB * 1000.0;


			// The ×1000 applied just above is reversed by the / 1000.0 when OK saves LIT_fB.
			DisplayPFLITParam(iParameterIds[iIndex], txt_C, lbl_C, 
				(double)dB);

			iIndex									= iIndex + 1;

			DisplayPFLITParam(iParameterIds[iIndex], txt_n, lbl_n, 
				(double)dF);

			iIndex				= iIndex + 1;

			DisplayPFLITParam(iParameterIds[iIndex], txt_Area, lbl_Area, 
										(double)objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].BoundGeom.fDrainageArea);
		}


		//
		//Procedure  :		bSetupPFLITParams
		// 
		//Description:    	Fills in the Param Ids in the array
		// 
		//Parameters	:	1)  ref int	-		# of parameters
		//						2)	int[]		-		Array of Param Ids
		//						
		//	
		//Return      : 	TRUE if everything is OK
		// 
		bool bSetupPFLITParams(ref int iCount, int[] iID)
		{
			// Fills slots 0 to 3 with pressure, backpressure, turbulence factor and drainage area,
			// the order the LIT display and read code index by. iID needs room for four; iCount
			// ends at 4 and the result is always true.
			int				i;

			i				= 0;

			//Pressure
			iID[i]			= (int)ePARAMCOUNT.LAYERPRESSURE;
			i				= i + 1;
			
			//Backpressure Coefficient
			iID[i]			= (int)ePARAMCOUNT.LIT_BACKPRESSURE;
			i				= i + 1;

			//Turbulence Factor
			iID[i]			= (int)ePARAMCOUNT.LIT_TURBULENCEFACTOR;
			i				= i + 1;
			

			//Drainage Area
			iID[i]			= (int)ePARAMCOUNT.DRAINAGE_AREA;
			i				= i + 1;

			iCount			= i;

			return true;

		}

		//
		//Procedure  :		GetCurrentPFLITParams
		// 
		//Description:    	Reads the Current Displayed Values into 
		//							PRODFORELITDATA structure
		// 
		//Parameters	:	ref PRODFORELITDATA	-  Structure to retrieve params
		//	
		//Return      : 	None
		// 
		void GetCurrentPFLITParams(ref PRODFORELITDATA lpPFLITData)
		{
			int							iIndex;
			int[]						iParameterIds = null;
			double						dTempValue = 0.0;
			int							iParameterCount = 0;


			iParameterIds				= new int[4];

			//Set up the parameters
			bSetupPFLITParams(ref iParameterCount, iParameterIds);

			//Reading Pressure
			iIndex				= 0;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_Pressure, ref dTempValue);
			lpPFLITData.dLayerPressure   = (double)dTempValue;

			//Backpressure Term
			iIndex							= iIndex + 1;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_C, ref dTempValue);
			// B stays in the displayed scale (×1000 of LIT_fB). CalculatePFLITPlot applies 1e-6 to
			// it, and OK divides by 1000 when saving.
			lpPFLITData.dLIT_B  = dTempValue;

			//Turbulence Factor
			iIndex				= iIndex + 1;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_n, ref dTempValue);
			lpPFLITData.dLIT_F  = dTempValue;

			//Drainage Area
			iIndex				= iIndex + 1;
			objPanSys.objPanUtils.ReadParameterValues((int)iParameterIds[iIndex]
											, txt_Area, ref dTempValue);
			lpPFLITData.dDrainageArea = (double)dTempValue;
		}


		//
		//Procedure  :		CalculatePFLITPlot
		// 
		//Description:    	Main Calcs for determining the profile
		//
		//Parameters	:	None
		//	
		//Return      : 	None
		//
		void CalculatePFLITPlot(ref PRODFORELITDATA lpPFLITData)
		{

			// Runs the same point-by-point iteration as the C and n plot, with three differences.
			// Pressures go through fTransformPressure and fUnTransformPressure instead of squaring
			// and Math.Sqrt. The per-rate term is B + F·q. Rates are scaled by 1000 rather than
			// 1.0e6 downhole, and by 0.001 on output.
			int					i, j;
			double[]			lpTime, lpPressure, lpRate, lpDownHoleRate;
			double[]			lpPressureBar;
			double					dOldBottomPress;
			double				dPI_Approx;
			int					iCount;
			double				dTolerance					= 0.1;
			double				dDQ, dDelPr;
			bool				bFlag;
			double				dNewQ, dNewP;
			LAYER				u_Layer_Ignore;
			double				dGasFVF;
		
			//
			// Get the Current Layer
			//							
			u_Layer_Ignore	= (LAYER)(objPanSys.
					Reservoir.lpLayers[objPanSys.iCurrentLayer]);
			// As for C and n: the typed area, the layer's own until OK.
			u_Layer_Ignore.BoundGeom.fDrainageArea = lpPFLITData.dDrainageArea;
			dGasFVF = objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].GasPVT.fGasFVF;
			
			lpTime				= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dTime;
			lpPressure			= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dPressure;
			lpRate				= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dRate;
			lpDownHoleRate		= ((GEN_DATA)objPanSys.lpOtherGenerateSet).dDownholeRate;
			lpPressureBar		= objPanSys.ProdForeData.lpPBar;

			//Initialise the First Point
			lpPressureBar[0]			= lpPFLITData.dLayerPressure;
			lpDownHoleRate[0]	= 0.0;
			lpRate[0]			= 0.0;

			for (i=1; i<((GEN_DATA)objPanSys.lpOtherGenerateSet).iNoOfPoints; i++)
			{

				//Calculate Bottom Hole PSuedo Pressure
				if (i!=1)
				{
					lpPressureBar[i-1]		= 
						objPanSys.dCalculatePBar(	lpDownHoleRate,
						lpTime,
						i-1,
						lpPFLITData.dLayerPressure,
						ref u_Layer_Ignore,
						null,null);
				}

				//Set up the Iteration Stuff:

				dDQ					= lpRate[i-1];
				if (dDQ < 0.0)
				{
					dDQ			= 0.0;
				}
				dOldBottomPress		= lpPressureBar[i-1];
				// Transformed here and untransformed on output, so CalculateProdForeRate works in
				// one pressure space throughout.
				dOldBottomPress		= objPanSys.fTransformPressure(dOldBottomPress);

				//
				// Do the iterations
				//

				iCount				= 0;

				do
				{
					
					bFlag					= false;
					// For example, B = 2000, F = 10 and q = 100 give 3000, and × 1e-6 gives 0.003.
					// This path has no positive check, so every pass calls CalculateProdForeRate.
					dPI_Approx				= lpPFLITData.dLIT_B +
						lpPFLITData.dLIT_F * dDQ;

					dPI_Approx				= dPI_Approx * 1.0e-006;

					//
					//Calculate Rates
					//

					//Calculate the new Rate
					dNewQ				= lpRate[i];
					dNewP				= lpPressure[i];
					objPanSys.CalculateProdForeRate(dOldBottomPress,
								dPI_Approx,
								ref dNewQ,
								ref dNewP);
					lpRate[i] 	= dNewQ;
					lpPressure[i]	= dNewP;
					
					//Check for deviation
					iCount			= iCount + 1;
					dDelPr			= Math.Abs(dDQ - lpRate[i]);

					if (dDelPr > dTolerance)
					{
						//Increment the Value taken		
						dDQ				= dDQ + lpRate[i];
		
						//Take Avg
						dDQ				= dDQ/2.0;

						//Check for No of Iterations
						if ((iCount < 20) && (lpPFLITData.dLIT_F != 0.0)
							&& (lpRate[i] > 0.0))
						{
						
							// With F zero the term does not depend on the rate guess, so the loop
							// stops after a single pass.
							bFlag		= true;
						}
					}
				}while (bFlag);

				if (lpRate[i] < 0.0)
				{
					lpRate[i]	= 0.0;
				}

				// Same downhole conversion as the C and n plot, but scaled by 1000 instead of
				// 1.0e6.
				lpDownHoleRate[i]		= lpRate[i] * (1000.0  * dGasFVF
									/ 5.615);
				
				

			}

			//Calculate the Cumulative & Output the Calcs

			double					dCGR;

			if (objPanSys.Reservoir.iFluidType  == 
				(int)eFLUIDTYPE.WET_GAS)
			{
				dCGR					= 1.0 + u_Layer_Ignore.GasPVT.
					fVapourVolRatio
					* u_Layer_Ignore.GasPVT.fCGR / 1.0e+006;
			}
			else
			{
				dCGR					= 1.0;
			}
			//Finish off the calculations
			for (j=1; j<=objPanSys.ProdForeData.siNumPoints; j++)
			{
				objPanSys.ProdForeData.lpTime[j-1]			= 
					lpTime[j];
				
				// Rescales lpRate[j] itself, not just the output copy, before dividing by dCGR for
				// ProdForeData.
				lpRate[j]			= lpRate[j] * 0.001;

				objPanSys.ProdForeData.lpRate[j-1]			=
					lpRate[j] / dCGR;

				// Flowing pressure comes back from the transformed space used in the iteration.
				objPanSys.ProdForeData.lpPwf[j-1]				=
					objPanSys.fUnTransformPressure(lpPressure[j]);

			}

			//Now calculate the Cum Vol at every point
			for (j = 0; j < objPanSys.ProdForeData.siNumPoints; j++)
			objPanSys.ProdForeData.lpVol[j]			= 
				objPanSys.dCalculateCumulativeRate(lpTime, lpDownHoleRate,
				0, j+1, true);
		}


		//
		//Procedure  :		bValidatePFLITParams
		// 
		//Description:    	Validates the Displayed LIT Params
		//							It also Throws Messages
		//
		// 
		//Parameters	:	None
		//	
		//Return      : 	FALSE if any error found
		//							TRUE if all the values are proper
		// 
		bool bValidatePFLITParams(ref PRODFORELITDATA lpPFLITData)
		{

			// Pressure, B and drainage area must be positive; F is not checked, so zero or
			// negative F reaches the calculation.
			if (lpPFLITData.dLayerPressure <= 0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_ERROR14");
				return false;
			}
			else if (lpPFLITData.dLIT_B <= 0.0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_ERROR19");
				return false;
			}
			else if (lpPFLITData.dDrainageArea <= 0.0)
			{
				objPanSys.objPanUtils.bHandleError(101, "ST_IPR_ERROR20");
				return false;
			}
			else
			{
				//All OK
				return true;
			}

		}

	
		public CFrmProdForeCandn(CPanSysGlobalData objPS)
		{
			//
			// Required for Windows Form Designer support
			//
			bool			bFlag				= false;
			// bFlag turns true only after every step succeeds. If any step throws, the finally
			// block disposes the half-built form and the exception still propagates.
			try
			{
				InitializeComponent();
				// The labels' fixed 131 px cut "C coefficient (Mscf/d/psi2n)": 180 px, in wider boxes.
				foreach (Control ctl in new Control[] { lbl_Pressure, lbl_C, lbl_n, lbl_Area, lbl_Start, lbl_End })
					ctl.MinimumSize = ctl.MaximumSize = new Size(180, 17);
				// The group boxes are widened from the designer's 255 px to 304 px to hold the
				// wider labels.
				gpb_Parameters.MinimumSize = gpb_Parameters.MaximumSize = new Size(304, 123);
				gpb_Values.MinimumSize = gpb_Values.MaximumSize = new Size(304, 71);
				// Must be set before Load runs, since Load and every handler reach the layer data
				// through it.
				this.objPanSys = objPS;

				bFlag				= true;
			}
			finally
			{
				if (!bFlag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Components are released first, and base.Dispose(true) runs in the finally block
				// even if that throws.
				try
				{
					ReleaseComponents();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				// On the finalizer path only the base class cleans up, and the managed components
				// are not touched.
				base.Dispose( false );
			}
		}
		private void ReleaseComponents()
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infosys.QReuse.Reuse.GenericTextboxWindows.Amount amount1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.Amount();
			Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet civilianTimeSet1 = new Infosys.QReuse.Reuse.GenericTextboxWindows.CivilianTimeSet();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFrmProdForeCandn));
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
			this.gpb_Parameters = new System.Windows.Forms.GroupBox();
			this.txt_Area = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.txt_n = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.txt_C = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.txt_Pressure = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.lbl_Pressure = new System.Windows.Forms.Label();
			this.lbl_C = new System.Windows.Forms.Label();
			this.lbl_n = new System.Windows.Forms.Label();
			this.lbl_Area = new System.Windows.Forms.Label();
			this.gpb_Values = new System.Windows.Forms.GroupBox();
			this.txt_End = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.txt_Start = new Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl();
			this.lbl_Start = new System.Windows.Forms.Label();
			this.lbl_End = new System.Windows.Forms.Label();
			this.btn_Calculate = new System.Windows.Forms.Button();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.gpb_Parameters.SuspendLayout();
			this.gpb_Values.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpb_Parameters
			// 
			this.gpb_Parameters.Controls.Add(this.txt_Area);
			this.gpb_Parameters.Controls.Add(this.txt_n);
			this.gpb_Parameters.Controls.Add(this.txt_C);
			this.gpb_Parameters.Controls.Add(this.txt_Pressure);
			this.gpb_Parameters.Controls.Add(this.lbl_Pressure);
			this.gpb_Parameters.Controls.Add(this.lbl_C);
			this.gpb_Parameters.Controls.Add(this.lbl_n);
			this.gpb_Parameters.Controls.Add(this.lbl_Area);
			resources.ApplyResources(this.gpb_Parameters, "gpb_Parameters");
			this.gpb_Parameters.MaximumSize = new System.Drawing.Size(255, 123);
			this.gpb_Parameters.MinimumSize = new System.Drawing.Size(255, 123);
			this.gpb_Parameters.Name = "gpb_Parameters";
			this.gpb_Parameters.TabStop = false;
			// 
			// txt_Area
			// 
			this.txt_Area.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.All;
			amount1.DigitsAfterDecimal = 0;
			amount1.DigitsBeforeDecimal = 0;
			amount1.IsDollarSignAllowed = false;
			amount1.IsThousandSeparator = false;
			this.txt_Area.AmountDetails = amount1;
			this.txt_Area.AutoTab = false;
			civilianTimeSet1.CivilianTimeFormat = false;
			this.txt_Area.CivilianTime = civilianTimeSet1;
			this.txt_Area.DisableEnterOnTextArea = false;
			this.txt_Area.InformationText = "";
			this.txt_Area.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_Area, "txt_Area");
			this.txt_Area.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_Area.MaxValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_Area.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_Area.MinValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_Area.Name = "txt_Area";
			// 
			// txt_n
			// 
			this.txt_n.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.All;
			amount2.DigitsAfterDecimal = 0;
			amount2.DigitsBeforeDecimal = 0;
			amount2.IsDollarSignAllowed = false;
			amount2.IsThousandSeparator = false;
			this.txt_n.AmountDetails = amount2;
			this.txt_n.AutoTab = false;
			civilianTimeSet2.CivilianTimeFormat = false;
			this.txt_n.CivilianTime = civilianTimeSet2;
			this.txt_n.DisableEnterOnTextArea = false;
			this.txt_n.InformationText = "";
			this.txt_n.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_n, "txt_n");
			this.txt_n.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_n.MaxValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_n.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_n.MinValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_n.Name = "txt_n";
			// 
			// txt_C
			// 
			this.txt_C.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.All;
			amount3.DigitsAfterDecimal = 0;
			amount3.DigitsBeforeDecimal = 0;
			amount3.IsDollarSignAllowed = false;
			amount3.IsThousandSeparator = false;
			this.txt_C.AmountDetails = amount3;
			this.txt_C.AutoTab = false;
			civilianTimeSet3.CivilianTimeFormat = false;
			this.txt_C.CivilianTime = civilianTimeSet3;
			this.txt_C.DisableEnterOnTextArea = false;
			this.txt_C.InformationText = "";
			this.txt_C.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_C, "txt_C");
			this.txt_C.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_C.MaxValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_C.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_C.MinValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_C.Name = "txt_C";
			// 
			// txt_Pressure
			// 
			this.txt_Pressure.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.All;
			amount4.DigitsAfterDecimal = 0;
			amount4.DigitsBeforeDecimal = 0;
			amount4.IsDollarSignAllowed = false;
			amount4.IsThousandSeparator = false;
			this.txt_Pressure.AmountDetails = amount4;
			this.txt_Pressure.AutoTab = false;
			civilianTimeSet4.CivilianTimeFormat = false;
			this.txt_Pressure.CivilianTime = civilianTimeSet4;
			this.txt_Pressure.DisableEnterOnTextArea = false;
			this.txt_Pressure.InformationText = "";
			this.txt_Pressure.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_Pressure, "txt_Pressure");
			this.txt_Pressure.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_Pressure.MaxValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_Pressure.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_Pressure.MinValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_Pressure.Name = "txt_Pressure";
			// 
			// lbl_Pressure
			// 
			resources.ApplyResources(this.lbl_Pressure, "lbl_Pressure");
			this.lbl_Pressure.MaximumSize = new System.Drawing.Size(131, 17);
			this.lbl_Pressure.MinimumSize = new System.Drawing.Size(131, 17);
			this.lbl_Pressure.Name = "lbl_Pressure";
			// 
			// lbl_C
			// 
			resources.ApplyResources(this.lbl_C, "lbl_C");
			this.lbl_C.MaximumSize = new System.Drawing.Size(131, 17);
			this.lbl_C.MinimumSize = new System.Drawing.Size(131, 17);
			this.lbl_C.Name = "lbl_C";
			// 
			// lbl_n
			// 
			resources.ApplyResources(this.lbl_n, "lbl_n");
			this.lbl_n.MaximumSize = new System.Drawing.Size(131, 17);
			this.lbl_n.MinimumSize = new System.Drawing.Size(131, 17);
			this.lbl_n.Name = "lbl_n";
			// 
			// lbl_Area
			// 
			resources.ApplyResources(this.lbl_Area, "lbl_Area");
			this.lbl_Area.MaximumSize = new System.Drawing.Size(131, 17);
			this.lbl_Area.MinimumSize = new System.Drawing.Size(131, 17);
			this.lbl_Area.Name = "lbl_Area";
			// 
			// gpb_Values
			// 
			this.gpb_Values.Controls.Add(this.txt_End);
			this.gpb_Values.Controls.Add(this.txt_Start);
			this.gpb_Values.Controls.Add(this.lbl_Start);
			this.gpb_Values.Controls.Add(this.lbl_End);
			resources.ApplyResources(this.gpb_Values, "gpb_Values");
			this.gpb_Values.MaximumSize = new System.Drawing.Size(255, 71);
			this.gpb_Values.MinimumSize = new System.Drawing.Size(255, 71);
			this.gpb_Values.Name = "gpb_Values";
			this.gpb_Values.TabStop = false;
			// 
			// txt_End
			// 
			this.txt_End.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.All;
			amount5.DigitsAfterDecimal = 0;
			amount5.DigitsBeforeDecimal = 0;
			amount5.IsDollarSignAllowed = false;
			amount5.IsThousandSeparator = false;
			this.txt_End.AmountDetails = amount5;
			this.txt_End.AutoTab = false;
			civilianTimeSet5.CivilianTimeFormat = false;
			this.txt_End.CivilianTime = civilianTimeSet5;
			this.txt_End.DisableEnterOnTextArea = false;
			this.txt_End.InformationText = "";
			this.txt_End.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_End, "txt_End");
			this.txt_End.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_End.MaxValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_End.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_End.MinValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_End.Name = "txt_End";
			// 
			// txt_Start
			// 
			this.txt_Start.AllowedType = Infosys.QReuse.Reuse.GenericTextboxWindows.GenericTextboxControl.AllowedText.All;
			amount6.DigitsAfterDecimal = 0;
			amount6.DigitsBeforeDecimal = 0;
			amount6.IsDollarSignAllowed = false;
			amount6.IsThousandSeparator = false;
			this.txt_Start.AmountDetails = amount6;
			this.txt_Start.AutoTab = false;
			civilianTimeSet6.CivilianTimeFormat = false;
			this.txt_Start.CivilianTime = civilianTimeSet6;
			this.txt_Start.DisableEnterOnTextArea = false;
			this.txt_Start.InformationText = "";
			this.txt_Start.InformationTextColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.txt_Start, "txt_Start");
			this.txt_Start.MaximumSize = new System.Drawing.Size(100, 23);
			this.txt_Start.MaxValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_Start.MinimumSize = new System.Drawing.Size(100, 23);
			this.txt_Start.MinValue = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.txt_Start.Name = "txt_Start";
			// 
			// lbl_Start
			// 
			resources.ApplyResources(this.lbl_Start, "lbl_Start");
			this.lbl_Start.MaximumSize = new System.Drawing.Size(131, 17);
			this.lbl_Start.MinimumSize = new System.Drawing.Size(131, 17);
			this.lbl_Start.Name = "lbl_Start";
			// 
			// lbl_End
			// 
			resources.ApplyResources(this.lbl_End, "lbl_End");
			this.lbl_End.MaximumSize = new System.Drawing.Size(131, 17);
			this.lbl_End.MinimumSize = new System.Drawing.Size(131, 17);
			this.lbl_End.Name = "lbl_End";
			// 
			// btn_Calculate
			// 
			resources.ApplyResources(this.btn_Calculate, "btn_Calculate");
			this.btn_Calculate.MaximumSize = new System.Drawing.Size(120, 27);
			this.btn_Calculate.MinimumSize = new System.Drawing.Size(120, 27);
			this.btn_Calculate.Name = "btn_Calculate";
			this.btn_Calculate.UseVisualStyleBackColor = true;
			this.btn_Calculate.Click += new System.EventHandler(this.btn_Calculate_Click);
			// 
			// btn_OK
			// 
			resources.ApplyResources(this.btn_OK, "btn_OK");
			this.btn_OK.MaximumSize = new System.Drawing.Size(160, 27);
			this.btn_OK.MinimumSize = new System.Drawing.Size(160, 27);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.MaximumSize = new System.Drawing.Size(87, 27);
			this.btn_Cancel.MinimumSize = new System.Drawing.Size(87, 27);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// CFrmProdForeCandn
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.btn_Calculate);
			this.Controls.Add(this.gpb_Values);
			this.Controls.Add(this.gpb_Parameters);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CFrmProdForeCandn";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CFrmProdForeCandn_Load);
			this.gpb_Parameters.ResumeLayout(false);
			this.gpb_Parameters.PerformLayout();
			this.gpb_Values.ResumeLayout(false);
			this.gpb_Values.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		//
		//Procedure  :		CFrmProdForeCandn_Load
		// 
		//Description:    	Event Handler for Form Loading
		//
		//Parameters	:	None
		//	
		//Return      : 	None
		//
		private void CFrmProdForeCandn_Load(object sender, System.EventArgs e)
		{
			bool bTrue = true;
			//
			//Set up the Languages
			//

			//Set the Font
			foreach (System.Windows.Forms.Control theControl in this.Controls)
			{
				// Each control in this.Controls gets Calibri 11 first and then its resource text.
				theControl.Font			= new System.Drawing.Font("Calibri",11);
				objPanSys.objPanUtils.LoadResourceString
					(theControl, "CFrmProdForeCandn", 
                    System.Reflection.Assembly.GetExecutingAssembly());

			}

			// The title is replaced only when the resource string is non-empty; otherwise the
			// designer title stays.
			if (string.IsNullOrEmpty(objPanSys.objPanUtils.szLoadString("CFrmProdForeCandn.Text",
				"CFrmProdForeCandn", System.Reflection.Assembly.GetExecutingAssembly())) == false)
			{
				// 
				//Text
				//
				Text				= objPanSys.objPanUtils.szLoadString("CFrmProdForeCandn.Text",
					"CFrmProdForeCandn", System.Reflection.Assembly.GetExecutingAssembly());
			}

			this.Font			= new System.Drawing.Font("Calibri", 11);
			//
			// m_nHelpID
			//
			objPanSys.strHelpID				= Convert.ToString((int)IDD.PSPRODFORECANDN);

			// Fill the screen
			// The Header part is loaded
			if (CPanSysGlobalData.bCandN == bTrue)
			{
				// C and n wins when both flags are set; if neither is set, no field is filled.
				InitialisePFCANDNParams();
			}
			else if (CPanSysGlobalData.bLIT == bTrue)
			{
				InitialisePFLITParams();
			}
			// In hidden mode the flag is cleared so the next opening shows the dialog. OK then
			// runs at once: it calculates from the values just loaded, saves them to the layer and
			// closes.
			if (objPanSys.bHideProdForeDlg)
			{
				this.Visible			=false;
				objPanSys.bHideProdForeDlg			= false;
				this.btn_OK_Click(this.btn_OK, new System.EventArgs());
			}

		}

		//
		//Procedure  :		btn_OK_Click
		// 
		//Description:    	Event Handler for the OK Button
		//
		//Parameters	:	None
		//	
		//Return      : 	None
		//
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// OK repeats Calculate's read, validate and calculate sequence, then shows the table,
			// saves the inputs to the current layer and closes with DialogResult.OK. A failed
			// validation returns with the dialog still open.
			bool bTrue = true;

			if (CPanSysGlobalData.bCandN == bTrue)
			{
				// Get the Current Set of Values
				GetCurrentPFCANDNParams(ref objPanSys.PFCANDNData);

				// First validate the parameters
				if (bValidatePFCANDNParams(ref objPanSys.PFCANDNData) == false)
				{
					return;
				}
				else
				{

					//Calculate the data

					System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.WaitCursor;

					// The calculation takes pressure, coefficients and area from the shared
					// record; the layer itself is updated only afterwards.
					CalculatePFCANDNPlot(ref objPanSys.PFCANDNData);

					//Display the Table
					objPanSys.DisplayProdForeData();

					System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.Default;


					//Save back the Rock and Fluid Params
					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
						RockProp.fLayerPressure	= objPanSys.PFCANDNData.dLayerPressure;

					// C is stored in the form GetCurrentPFCANDNParams converted it back to, so
					// InitialisePFCANDNParams can convert it again for display next time.
					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
							LayerIPR.Can_fC		= objPanSys.PFCANDNData.dCANDN_C;
					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
							LayerIPR.Can_fn		= objPanSys.PFCANDNData.dCANDN_N;

					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
					BoundGeom.fDrainageArea= objPanSys.PFCANDNData.dDrainageArea;
				}

			}
				
			else if (CPanSysGlobalData.bLIT == bTrue)
			{

				// Get the Current Set of Values
				GetCurrentPFLITParams(ref objPanSys.PFLITData);
				
				// First validate the parameters
				if (bValidatePFLITParams(ref objPanSys.PFLITData) == false)
				{					
					return;
				}
				else
				{
					
					//Calculate the data
					
					System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.WaitCursor;

					CalculatePFLITPlot(ref objPanSys.PFLITData);

					//Display the Table
					objPanSys.DisplayProdForeData();

					System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.Default;


					//Save back the Rock and Fluid Params
					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
						RockProp.fLayerPressure	= objPanSys.PFLITData.dLayerPressure;

					// Divides out the display ×1000. A value saved here is non-zero after
					// validation, so the next opening shows LIT_fB and LIT_fF rather than fB and
					// fF.
					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
						LayerIPR.LIT_fB	= objPanSys.PFLITData.dLIT_B / 1000.0;
					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
						LayerIPR.LIT_fF	= objPanSys.PFLITData.dLIT_F;

					objPanSys.Reservoir.lpLayers[objPanSys.iCurrentLayer].
						BoundGeom.fDrainageArea= objPanSys.PFLITData.dDrainageArea;
				

				}
			}

			//Update the graph
			PanSystemEvent.RaiseUpdatePlotEvent(this, null);

			// Set before Close so a ShowDialog caller sees OK.
			this.DialogResult	= DialogResult.OK;

			this.Close();
		}

		//
		//Procedure  :		btn_Calculate_Click
		// 
		//Description:    	Event Handler for the Calculate Button
		//
		//Parameters	:	None
		//	
		//Return      : 	None
		//
		private void btn_Calculate_Click(object sender, System.EventArgs e)
		{
			// Calculate fills the forecast and refreshes the table and plot but saves nothing to
			// the layer. A later Cancel leaves the layer unchanged, while the forecast arrays keep
			// these results.
			bool bTrue = true;
			System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.WaitCursor;

			if (CPanSysGlobalData.bCandN == bTrue)
			{
				// Get the Current Set of Values
				GetCurrentPFCANDNParams(ref objPanSys.PFCANDNData);

				// First validate the parameters
				if (bValidatePFCANDNParams(ref objPanSys.PFCANDNData) == false)
				{
					return;
				}
				else
				{

					//Calculate the data

					System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.WaitCursor;

					CalculatePFCANDNPlot(ref objPanSys.PFCANDNData);

					
				}

			}
				
			else if (CPanSysGlobalData.bLIT == bTrue)
			{
				// Get the Current Set of Values
				GetCurrentPFLITParams(ref objPanSys.PFLITData);
				
				// First validate the parameters
				if (bValidatePFLITParams(ref objPanSys.PFLITData) == false)
				{					
					return;
				}
				else
				{
					//Calculate the data
					
					System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.WaitCursor;

					CalculatePFLITPlot(ref objPanSys.PFLITData);

				

				}
				
			}

			//Display the Table
			objPanSys.DisplayProdForeData();

			//Update the Plot
			PanSystemEvent.RaiseUpdatePlotEvent(this, null);
			System.Windows.Forms.Cursor.Current			= System.Windows.Forms.Cursors.Default;
		}

		//
		//Procedure  :		btn_Cancel_Click
		// 
		//Description:    	Event Handler for the Cancel Button
		//
		//Parameters	:	None
		//	
		//Return      : 	None
		//
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
		
			// Cancel writes nothing back and only sets the result and closes.
			this.DialogResult			= DialogResult.Cancel;

			this.Close();
		}



	
	}
}
