/*
 * Provides a static, process-wide event hub: code anywhere calls a public Raise method, and
 * whatever objects have subscribed to the matching static event respond, so the raiser never needs
 * a reference to the receiver. Each event follows the same shape: a delegate type, a static event,
 * a protected raise_ method that copies the event to a local and invokes it only when it has
 * subscribers, and a public wrapper that forwards to that raise_ method. Handlers run
 * synchronously on the raising thread, in the order they subscribed. Three events return a bool or
 * a string to the raiser. Because the events are static, they keep their subscribers until those
 * subscribers detach.
 */
using System;
using System.Windows.Forms;   //  Paint Event
using System.Runtime.InteropServices;


namespace PanSysData
{
    // Delegates which can invoke the current WFT
    public class PanSystemEvent
    {
        #region Events

        /// <summary>
        /// A static event has one subscriber list for the whole process. Any object can attach with
        /// += and every raise reaches it. The static field holds each handler's target object, so a
        /// subscriber stays reachable and keeps receiving calls until it detaches with -=. The
        /// event keyword lets outside code only add or remove handlers, never invoke the event,
        /// which is why each event is paired with a public Raise method.
        /// </summary>
        public delegate void UpdateFluidParamDelegate(object sender, UpdateFluidParamEventArgs e);
        /// <summary>
        /// Raised when we need to update the fluid parameters based on salinity  etc
        /// </summary>
        public static event UpdateFluidParamDelegate UpdateFluidParamEvent;
        /// <summary>
        /// Reads the event into a local before the null test, so the test and the call use the same
        /// invocation list. Delegate lists are immutable, so a handler removed on another thread
        /// after the copy still runs once, but the call can never hit a null field. Every raise_
        /// method in this class uses this copy-then-test shape.
        /// </summary>
        protected static void raise_UpdateFluidParamEvent(object value0, UpdateFluidParamEventArgs value1)
        {
            UpdateFluidParamDelegate updatefluidparameventDelegate = UpdateFluidParamEvent;
            // A null list means nothing is subscribed, and the raise then does nothing. A
            // notification raised before the receiving object subscribes is lost, not queued.
            if (updatefluidparameventDelegate != null)
            {
                // Runs each subscribed handler in the order it was added, synchronously on the
                // raising thread, so the call returns only after all handlers finish. An exception
                // in one handler propagates to the raiser, and the handlers after it are skipped.
                updatefluidparameventDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Subscribing the same method twice puts it in the list twice, so it runs twice per raise;
        /// each -= removes one occurrence. This holds for every event in the class.
        /// </summary>
        public delegate void DoTestOverViewPlotDelegate(object sender, DoTestOverViewPlotEventArgs e);
        /// <summary>
        /// raised when we need to update the test overviewplot
        /// </summary>
        public static event DoTestOverViewPlotDelegate DoTestOverViewPlotEvent;
        /// <summary>
        /// Protected, so only this class or a subclass can call it directly; outside code goes
        /// through RaiseDoTestOverViewPlotEvent.
        /// </summary>
        protected static void raise_DoTestOverViewPlotEvent(object value0, DoTestOverViewPlotEventArgs value1)
        {
            DoTestOverViewPlotDelegate dotestoverviewploteventDelegate = DoTestOverViewPlotEvent;
            if (dotestoverviewploteventDelegate != null)
            {
                dotestoverviewploteventDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Its public entry is RaiseDeleteDuplicateNodeEvent, which is declared later with the
        /// other public wrappers rather than next to this pair.
        /// </summary>
        public delegate void DeleteDuplicateNodeDelegate(object sender, DeleteDuplicateNodeEventArgs e);
        /// <summary>
        /// Raised when user requests to delete downstream nodes 
        /// </summary>
        public static event DeleteDuplicateNodeDelegate DeleteDuplicateNodeEvent;
        protected static void raise_DeleteDuplicateNodeEvent(object value0, DeleteDuplicateNodeEventArgs value1)
        {
            DeleteDuplicateNodeDelegate deletedupcicatenodeeventDelegate = DeleteDuplicateNodeEvent;
            if (deletedupcicatenodeeventDelegate != null)
            {
                deletedupcicatenodeeventDelegate(value0, value1);
            }
        }

        /// <summary>
        /// This delegate type lacks the Delegate suffix used elsewhere but plays the same role:
        /// DisableProdForeToolsEvent is declared with it and raised through
        /// RaiseDisableProdForeToolsEvent.
        /// </summary>
        public delegate void DisableProdForeTools(object sender, DisableProdForeToolsEventArgs e);
        /// <summary>
        /// raised when we need to enable or disable the products and foretools tabs based on the results we have available
        /// </summary>
        public static event DisableProdForeTools DisableProdForeToolsEvent;
        protected static void raise_DisableProdForeToolsEvent(object value0, DisableProdForeToolsEventArgs value1)
        {
            DisableProdForeTools disableprodforetoolsDelegate = DisableProdForeToolsEvent;
            if (disableprodforetoolsDelegate != null)
            {
                disableprodforetoolsDelegate(value0, value1);
            }
        }

        /// <summary>
        /// MarshalAs(UnmanagedType.U1) makes a bool cross a managed/unmanaged boundary as a single
        /// byte instead of the default four-byte Win32 BOOL. It has no effect on purely managed
        /// calls. Every bool parameter and bool return in this class carries it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool DoDeleteAnalysisPlotsDelegate(object sender, DoDeleteAnalysisPlotsEventArgs e);
        /// <summary>
        /// One of three events here that return a value to the raiser. The others are
        /// AnalysisPlotEvent, which returns a bool, and GetLastFileImportFolderEvent, which returns
        /// a string.
        /// </summary>
        public static event DoDeleteAnalysisPlotsDelegate DoDeleteAnalysisPlotsEvent;
        /// <summary>
        /// Returns false when no handler is subscribed, so a false result cannot tell "no listener"
        /// apart from "a listener answered false".
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected static bool raise_DoDeleteAnalysisPlotsEvent(object value0, DoDeleteAnalysisPlotsEventArgs value1)
        {
            DoDeleteAnalysisPlotsDelegate dodeleteanalysisplotsDelegate = DoDeleteAnalysisPlotsEvent;
            bool bResult;
            if (dodeleteanalysisplotsDelegate != null)
            {
                // With several subscribers, a multicast call runs them all but yields only the
                // last handler's return value. For example, handlers added in the order
                // true-then-false give false, and in the reverse order give true.
                bResult = dodeleteanalysisplotsDelegate(value0, value1);
            }
            else
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Public entry point: forwards sender and args unchanged and returns the raise_ result as
        /// is, including the false from the no-subscriber case.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RaiseDoDeleteAnalysisPlotsEvent(object sender, DoDeleteAnalysisPlotsEventArgs e)
        {
            bool bResult = raise_DoDeleteAnalysisPlotsEvent(sender, e);
            return bResult;
        }

        /// <summary>
        /// Raised when we need to create newly added Plots 
        /// </summary>
        public delegate void AddGraphNodeInTreeViewDelegate(object sender, NewGraphInfoEventArgs e);
        /// <summary>
        /// Raised through RaiseAddGraphNodeInTreeViewEvent further down; the NewGraphInfoEventArgs
        /// is forwarded to handlers without inspection.
        /// </summary>
        public static event AddGraphNodeInTreeViewDelegate AddGraphNodeInTreeViewEvent;
        protected static void raise_AddGraphNodeInTreeViewEvent(object value0, NewGraphInfoEventArgs value1)
        {
            AddGraphNodeInTreeViewDelegate addgraphnodeintreviewDelegate = AddGraphNodeInTreeViewEvent;
            if (addgraphnodeintreviewDelegate != null)
            {
                addgraphnodeintreviewDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Events based on System.EventArgs give handlers no payload, so handlers must work from
        /// the sender object or their own state. A raiser with nothing to pass can use
        /// EventArgs.Empty.
        /// </summary>
        public delegate void DeleteAllAnalysisDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Raised when we delete all the analysis plots from the source tree
        /// </summary>
        public static event DeleteAllAnalysisDelegate DeleteAllAnalysisEvent;
        protected static void raise_DeleteAllAnalysisEvent(object value0, System.EventArgs value1)
        {
            DeleteAllAnalysisDelegate deleteallanalysisDelegate = DeleteAllAnalysisEvent;
            if (deleteallanalysisDelegate != null)
            {
                deleteallanalysisDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Has its own subscriber list, independent of RePlotEvent, UpdatePlotEvent and
        /// ReplotAnalysisPlotsEvent; raising any one of these reaches none of the others' handlers.
        /// </summary>
        public delegate void UpdateAllPlotsDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Raised when we need to update all the plots that are presently plotted, depending on the digit selection
        /// </summary>
        public static event UpdateAllPlotsDelegate UpdateAllPlotsEvent;
        protected static void raise_UpdateAllPlotsEvent(object value0, System.EventArgs value1)
        {
            UpdateAllPlotsDelegate updateAllPlotsDelegate = UpdateAllPlotsEvent;
            if (updateAllPlotsDelegate != null)
            {
                updateAllPlotsDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Raised through RaiseRePlotEvent. Like every void event here, it tells the raiser nothing
        /// about whether any handler ran.
        /// </summary>
        public delegate void RePlotDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Should we need to replotall the analysis plots currently plotted, usually raised when we have calculated dp/dq values
        /// </summary>
        public static event RePlotDelegate RePlotEvent;
        protected static void raise_RePlotEvent(object value0, System.EventArgs value1)
        {
            RePlotDelegate re_plotDelegate = RePlotEvent;
            if (re_plotDelegate != null)
            {
                re_plotDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Its public wrapper, RaiseInitialiseMasterRateComboEvent, sits directly below the raise_
        /// method, unlike most events, whose wrappers are grouped further down.
        /// </summary>
        public delegate void InitialiseMasterRateComboDelegate(object sender, InitialiseMasterRateComboEventArgs e);
        /// <summary>
        /// raised when we need to initialise the master rate combo
        /// </summary>
        public static event InitialiseMasterRateComboDelegate InitialiseMasterRateComboEvent;
        protected static void raise_InitialiseMasterRateComboEvent(object value0, InitialiseMasterRateComboEventArgs value1)
        {
            InitialiseMasterRateComboDelegate initialisemasteratecomboeventDelegate = InitialiseMasterRateComboEvent;
            if (initialisemasteratecomboeventDelegate != null)
            {
                initialisemasteratecomboeventDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Forwards to the protected raise_ method; if nothing has subscribed, the call does
        /// nothing.
        /// </summary>
        public static void RaiseInitialiseMasterRateComboEvent(object sender, InitialiseMasterRateComboEventArgs e)
        {
            raise_InitialiseMasterRateComboEvent(sender, e);
        }


        /// <summary>
        /// Passes its data as positional arguments rather than an EventArgs object: two strings and
        /// an int, forwarded in the same order. The code gives them no meaning of its own, so
        /// callers and handlers must agree on the order.
        /// </summary>
        public delegate void SetWFTModelInterpDelegate(object sender, string szP1, string szP2, int iWFTTestType);
        /// <summary>
        /// This delegate is raised when we are to draw an illustration of the Drawdown or Buildup
        /// </summary>
        public static event SetWFTModelInterpDelegate SetWFTModelInterpEvent;
        protected static void raise_SetWFTModelInterpEvent(object value0, string value1, string value2, int value3)
        {
            SetWFTModelInterpDelegate setWFTModelInterpDelegate = SetWFTModelInterpEvent;
            if (setWFTModelInterpDelegate != null)
            {
                setWFTModelInterpDelegate(value0, value1, value2, value3);
            }
        }

        /// <summary>
        /// Public entry for SetWFTModelInterpEvent. The parameter order matches the delegate: szP1,
        /// then szP2, then iWFTTestType.
        /// </summary>
        public static void RaiseSetWFTModelInterpEvent(object sender, string szP1, string szP2, int iWFTTestType)
        {
            raise_SetWFTModelInterpEvent(sender, szP1, szP2, iWFTTestType);
        }

        /// <summary>
        /// The bool parameter is also marshaled as one byte. bIfSingleCol and iColIndex reach
        /// handlers exactly as the caller passed them; nothing here range-checks iColIndex.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool AnalysisPlotDelegate(object sender, [MarshalAs(UnmanagedType.U1)] bool bIfSingleCol, int iColIndex);
        public static event AnalysisPlotDelegate AnalysisPlotEvent;
        /// <summary>
        /// Same return rule as raise_DoDeleteAnalysisPlotsEvent: false without subscribers,
        /// otherwise the last handler's answer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected static bool raise_AnalysisPlotEvent(object value0, [MarshalAs(UnmanagedType.U1)] bool value1, int value2)
        {
            AnalysisPlotDelegate analysisplotDelegate = AnalysisPlotEvent;
            bool bResult;
            if (analysisplotDelegate != null)
            {
                bResult = analysisplotDelegate(value0, value1, value2);
            }
            else
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Works as a query rather than a notification: the raiser asks, and a subscriber answers
        /// with a folder string, so the return value is the reason for raising it.
        /// </summary>
        public delegate string GetLastFileImportFolderDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// invoked when we need to import a file
        /// </summary>
        public static event GetLastFileImportFolderDelegate GetLastFileImportFolderEvent;
        protected static string raise_GetLastFileImportFolderEvent(object value0, System.EventArgs value1)
        {
            GetLastFileImportFolderDelegate getLastFileImportFolderDelegate = GetLastFileImportFolderEvent;
            string sResult;
            // With no subscriber the result is null, so callers of GetLastFileImportFolder must
            // handle null before using the value as a path.
            if (getLastFileImportFolderDelegate != null)
            {
                // If more than one handler is attached, every one runs, but only the string from
                // the last one added comes back.
                sResult = getLastFileImportFolderDelegate(value0, value1);
            }
            else
            {
                sResult = null;
            }
            return sResult;
        }
        
        /// <summary>
        /// Public entry is RaiseUpdatePlotEvent, one of the four wrappers grouped further down.
        /// </summary>
        public delegate void UpdatePlotDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// raised when we need to update the plot based on current data  etc
        /// </summary>
        public static event UpdatePlotDelegate UpdatePlotEvent;
        protected static void raise_UpdatePlotEvent(object value0, System.EventArgs value1)
        {
            UpdatePlotDelegate updateplotDelegate = UpdatePlotEvent;
            if (updateplotDelegate != null)
            {
                updateplotDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Public entry is RaiseBoundaryParamEvent, whose name drops this event's Do prefix.
        /// </summary>
        public delegate void DoBoundaryParamDelegate(object sender, BoundaryParamEventArgs e);
        /// <summary>
        /// raised when we need to do the boundary parameter calculations
        /// </summary>
        public static event DoBoundaryParamDelegate DoBoundaryParamEvent;
        protected static void raise_DoBoundaryParamEvent(object value0, BoundaryParamEventArgs value1)
        {
            DoBoundaryParamDelegate doboundaryparamDelegate = DoBoundaryParamEvent;
            if (doboundaryparamDelegate != null)
            {
                doboundaryparamDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Public entry is RaisePVTCalculationEvent. The args type is spelled
        /// PVTCalulationParamsEventArgs and must be written that way when declaring a handler.
        /// </summary>
        public delegate void DoPVTCalculationDelegate(object sender, PVTCalulationParamsEventArgs e);
        /// <summary>
        /// raised when we need to the pvt calculations
        /// </summary>
        public static event DoPVTCalculationDelegate DoPVTCalculationEvent;
        protected static void raise_DoPVTCalculationEvent(object value0, PVTCalulationParamsEventArgs value1)
        {
            DoPVTCalculationDelegate dopvtcaculationDelegate = DoPVTCalculationEvent;
            if (dopvtcaculationDelegate != null)
            {
                dopvtcaculationDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Public entry is RaisePANMESHEvent. IsDoPanMeshEvent below is a separate event with its
        /// own args type and subscribers; raising one does not raise the other.
        /// </summary>
        public delegate void DoPanMeshDelegate(object sender, PanMeshDataEventArgs e);
        /// <summary>
        /// raised when we need to process the panmesh
        /// </summary>
        public static event DoPanMeshDelegate DoPanMeshEvent;
        protected static void raise_DoPanMeshEvent(object value0, PanMeshDataEventArgs value1)
        {
            DoPanMeshDelegate dopanmeshDelegate = DoPanMeshEvent;
            if (dopanmeshDelegate != null)
            {
                dopanmeshDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Public entry is RaiseUpdateStatusBarRInvEvent; the StatusBarEventArgs object is passed
        /// through untouched.
        /// </summary>
        public delegate void UpdateStatusBarRInvDelegate(object sender, StatusBarEventArgs e);
        /// <summary>
        /// raised when we need to update the statusbar with the pan system results
        /// </summary>
        public static event UpdateStatusBarRInvDelegate UpdateStatusBarRInvEvent;
        protected static void raise_UpdateStatusBarRInvEvent(object value0, StatusBarEventArgs value1)
        {
            UpdateStatusBarRInvDelegate updatestatusbarrinveventDelegate = UpdateStatusBarRInvEvent;
            if (updatestatusbarrinveventDelegate != null)
            {
                updatestatusbarrinveventDelegate(value0, value1);
            }
        }


        /// <summary>
        /// Public entry is RaiseQuickHelpEvent, which forwards its QuickHelpDataEventArgs
        /// unchanged.
        /// </summary>
        public delegate void DoQuickHelpDelegate(object sender, QuickHelpDataEventArgs e);
        /// <summary>
        /// raised when we need to show wft quickhelp
        /// </summary>
        public static event DoQuickHelpDelegate DoQuickHelpEvent;
        protected static void raise_DoQuickHelpEvent(object value0, QuickHelpDataEventArgs value1)
        {
            DoQuickHelpDelegate doquickhelpDelegate = DoQuickHelpEvent;
            if (doquickhelpDelegate != null)
            {
                doquickhelpDelegate(value0, value1);
            }
        }



        /// <summary>
        /// The delegate type is DoMarkerTextDelegate, the event is DoUpdateMarkerTextEvent, and the
        /// public entry is RaiseMarkerTextEvent; all three names belong to this one notification.
        /// </summary>
        public delegate void DoMarkerTextDelegate(object sender, UpdateMarkerTextEventArgs e);
        /// <summary>
        /// raised when we need to update the markertext
        /// </summary>
        public static event DoMarkerTextDelegate DoUpdateMarkerTextEvent;
        protected static void raise_DoUpdateMarkerTextEvent(object value0, UpdateMarkerTextEventArgs value1)
        {
            DoMarkerTextDelegate domarkertextDelegate = DoUpdateMarkerTextEvent;
            if (domarkertextDelegate != null)
            {
                domarkertextDelegate(value0, value1);
            }
        }


        /// <summary>
        /// Public entry is RaiseSkinTableEvent, which forwards its SkinTableDataEventArgs
        /// unchanged.
        /// </summary>
        public delegate void DoSkinTableDelegate(object sender, SkinTableDataEventArgs e);
        /// <summary>
        /// raised when we need to open the skintable window
        /// </summary>
        public static event DoSkinTableDelegate DoSkinTableEvent;
        protected static void raise_DoSkinTableEvent(object value0, SkinTableDataEventArgs value1)
        {
            DoSkinTableDelegate doSkinTableEventHandler = DoSkinTableEvent;
            if (doSkinTableEventHandler != null)
            {
                doSkinTableEventHandler(value0, value1);
            }
        }



        /// <summary>
        /// The delegate UpdatePopupDelegate, the event UpdateTemplatesEvent and the wrapper
        /// RaiseReportsEvent form one chain. Handlers subscribe to UpdateTemplatesEvent and receive
        /// a ReportTemplateEventArgs.
        /// </summary>
        public delegate void UpdatePopupDelegate(object sender, ReportTemplateEventArgs e);
        /// <summary>
        /// raised when we need to show wft report
        /// </summary>
        public static event UpdatePopupDelegate UpdateTemplatesEvent;
        protected static void raise_UpdateTemplatesEvent(object value0, ReportTemplateEventArgs value1)
        {
            UpdatePopupDelegate updatepopupDelegate = UpdateTemplatesEvent;
            if (updatepopupDelegate != null)
            {
                updatepopupDelegate(value0, value1);
            }
        }


        /// <summary>
        /// Distinct from DoPanMeshEvent; it is raised through IsRaisePANMESHEvent, whose name
        /// starts with Is rather than Raise.
        /// </summary>
        public delegate void IsDoPanMeshDelegate(object sender, IsPanMeshDataEventArgs e);
        public static event IsDoPanMeshDelegate IsDoPanMeshEvent;
        protected static void raise_IsDoPanMeshEvent(object value0, IsPanMeshDataEventArgs value1)
        {
            IsDoPanMeshDelegate isdopanmeshdelegate = IsDoPanMeshEvent;
            if (isdopanmeshdelegate != null)
            {
                isdopanmeshdelegate(value0, value1);
            }
        }

        /// <summary>
        /// Uses System.Windows.Forms.PaintEventArgs, the only WinForms type in this file and the
        /// reason for that import. A PaintEventArgs wraps a Graphics object owned by whoever
        /// created the args, so handlers should not keep either after returning.
        /// </summary>
        public delegate void UpdateToolBarDelegate(object sender, PaintEventArgs e);
        /// <summary>
        /// raised when we need to update the toolbar
        /// </summary>
        public static event UpdateToolBarDelegate UpdateToolBarEvent;
        protected static void raise_UpdateToolBarEvent(object value0, PaintEventArgs value1)
        {
            UpdateToolBarDelegate updatetoolbareventDelegate = UpdateToolBarEvent;
            if (updatetoolbareventDelegate != null)
            {
                updatetoolbareventDelegate(value0, value1);
            }
        }


        /// <summary>
        /// Public entry is RaiseShowResultsEvent, which forwards its ShowResultDataEventArgs
        /// unchanged.
        /// </summary>
        public delegate void ShowResultsDelegate(object sender, ShowResultDataEventArgs e);
        /// <summary>
        /// raised when we need turn off results tab etc
        /// </summary>
        public static event ShowResultsDelegate ShowResultsEvent;
        protected static void raise_ShowResultsEvent(object value0, ShowResultDataEventArgs value1)
        {
            ShowResultsDelegate showresultseventDelegate = ShowResultsEvent;
            if (showresultseventDelegate != null)
            {
                showresultseventDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Public entry is RaiseSelectPointInPlotEvent; the SelectPointEventArgs is forwarded as
        /// given.
        /// </summary>
        public delegate void SelectPointInPlotDelegate(object sender, SelectPointEventArgs e);
        /// <summary>
        /// This delegate is raised when we need to select a plotted point
        /// </summary>
        public static event SelectPointInPlotDelegate SelectPointInPlotEvent;
        protected static void raise_SelectPointInPlotEvent(object value0, SelectPointEventArgs value1)
        {
            SelectPointInPlotDelegate selectpointinploteventDelegate = SelectPointInPlotEvent;
            if (selectpointinploteventDelegate != null)
            {
                selectpointinploteventDelegate(value0, value1);
            }
        }

        /// <summary>
        /// Public entry is RaisePlotDataForRTODBCEvent; it carries only System.EventArgs.
        /// </summary>
        public delegate void PlotDataForRTODBCDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raised when we need to plot data for RT ODBC (i.e. Multigauge*)
        /// </summary>
        public static event PlotDataForRTODBCDelegate PlotDataForRTODBCEvent;
        protected static void raise_PlotDataForRTODBCEvent(object value0, System.EventArgs value1)
        {
            PlotDataForRTODBCDelegate plotdataforrtodbceoventDelegate = PlotDataForRTODBCEvent;
            if (plotdataforrtodbceoventDelegate != null)
            {
                plotdataforrtodbceoventDelegate(value0, value1);
            }
        }


        /// <summary>
        /// Takes five positional arguments: the sender, two strings, and two bools marshaled as one
        /// byte each, with bEnabled before bShow. Swapping the bools at a call site compiles
        /// without complaint because both are bool.
        /// </summary>
        public delegate void UpdateToolbarRibbonButtonDelegate(object sender, string strRibbonTools, string strText, [MarshalAs(UnmanagedType.U1)] bool bEnabled, [MarshalAs(UnmanagedType.U1)] bool bShow);
        /// <summary>
        /// raised when we need to update the Toolbar Ribbon Button
        /// </summary>
        public static event UpdateToolbarRibbonButtonDelegate UpdateToolbarRibbonButtonEvent;
        protected static void raise_UpdateToolbarRibbonButtonEvent(object value0, string value1, string value2, [MarshalAs(UnmanagedType.U1)] bool value3, [MarshalAs(UnmanagedType.U1)] bool value4)
        {
            UpdateToolbarRibbonButtonDelegate updatetoolbarrabbonbuttoneventDelegate = UpdateToolbarRibbonButtonEvent;
            if (updatetoolbarrabbonbuttoneventDelegate != null)
            {
                updatetoolbarrabbonbuttoneventDelegate(value0, value1, value2, value3, value4);
            }
        }

        public delegate void EnableRibbonToolsDelegate(object sender, System.EventArgs e);

        /// <summary>
        /// Public entry is RaiseAddWellNodeEvent. AddDataEditNodeEvent further down is a separate
        /// event with its own subscriber list.
        /// </summary>
        public delegate void AddWellNodeDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raised when we are to add a new well node in the source explorer
        /// </summary>
        public static event AddWellNodeDelegate AddWellNodeEvent;
        protected static void raise_AddWellNodeEvent(object value0, System.EventArgs value1)
        {
            AddWellNodeDelegate addwellnodeDelegate = AddWellNodeEvent;
            if (addwellnodeDelegate != null)
            {
                addwellnodeDelegate(value0, value1);
            }
        }


        /// <summary>
        /// From here the class mostly holds public wrappers for events declared above. Each
        /// forwards its arguments unchanged to the matching protected raise_ method.
        /// </summary>
        public static void RaiseDeleteDuplicateNodeEvent(object sender, DeleteDuplicateNodeEventArgs e)
        {
            raise_DeleteDuplicateNodeEvent(sender, e);
        }

        public static void RaiseUpdateFluidParamEvent(object sender, UpdateFluidParamEventArgs e)
        {
            raise_UpdateFluidParamEvent(sender, e);
        }

        public static void RaiseDoTestOverViewPlotEvent(object sender, DoTestOverViewPlotEventArgs e)
        {
            raise_DoTestOverViewPlotEvent(sender, e);
        }

        /// <summary>
        /// Returns the raise_AnalysisPlotEvent result directly: false with no subscribers,
        /// otherwise the last handler's bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RaiseAnalysisPlotEvent(object sender, [MarshalAs(UnmanagedType.U1)] bool bIfSingleCol, int iColIndex)
        {
            bool bResult = raise_AnalysisPlotEvent(sender, bIfSingleCol, iColIndex);
            return bResult;
        }
        
        public static void RaiseDisableProdForeToolsEvent(object sender, DisableProdForeToolsEventArgs e)
        {
            raise_DisableProdForeToolsEvent(sender, e);
        }

        /// <summary>
        /// Named without the Raise prefix. Returns the folder string produced by the last
        /// subscribed handler, or null when none is attached.
        /// </summary>
        public static string GetLastFileImportFolder(object sender, System.EventArgs e)
        {
            string sResult = raise_GetLastFileImportFolderEvent(sender, e);
            return sResult;
        }

        /// <summary>
        /// This delegate is raised when we are to add newly added graph node
        /// </summary>
        public static void RaiseAddGraphNodeInTreeViewEvent(object sender, NewGraphInfoEventArgs e)
        {
            raise_AddGraphNodeInTreeViewEvent(sender, e);
        }

        /// <summary>
        /// Declared together with its raise_ method and public wrapper, as are most events from
        /// here on.
        /// </summary>
        public delegate void DeleteGraphNodeInTreeViewDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raised when deleting a Plot window graph node from the tree
        /// </summary>
        public static event DeleteGraphNodeInTreeViewDelegate DeleteGraphNodeInTreeViewEvent;
        protected static void raise_DeleteGraphNodeInTreeViewEvent(object value0, System.EventArgs value1)
        {
            DeleteGraphNodeInTreeViewDelegate deletegraphnodeintreeviewDelegate = DeleteGraphNodeInTreeViewEvent;
            if (deletegraphnodeintreeviewDelegate != null)
            {
                deletegraphnodeintreeviewDelegate(value0, value1);
            }
        }
        public static void RaiseDeleteGraphNodeInTreeViewEvent(object sender, System.EventArgs e)
        {
            raise_DeleteGraphNodeInTreeViewEvent(sender, e);
        }

        /// <summary>
        /// Raised through RaiseCreateRateScheduleNodeEvent with only System.EventArgs, so handlers
        /// get no detail about the request beyond the sender.
        /// </summary>
        public delegate void CreateRateScheduleNodeDelegate(object sender, System.EventArgs e);
        public static event CreateRateScheduleNodeDelegate CreateRateScheduleNodeEvent;
        protected static void raise_CreateRateScheduleNodeEvent(object value0, System.EventArgs value1)
        {
            CreateRateScheduleNodeDelegate createfratescheduleeventDelegate = CreateRateScheduleNodeEvent;
            if (createfratescheduleeventDelegate != null)
            {
                createfratescheduleeventDelegate(value0, value1);
            }
        }
        public static void RaiseCreateRateScheduleNodeEvent(object sender, System.EventArgs e)
        {
            raise_CreateRateScheduleNodeEvent(sender, e);
        }

        /// <summary>
        /// Keeps the argument order through both calls: strRibbonTools, strText, bEnabled, bShow.
        /// </summary>
        public static void RaiseUpdateToolbarRibbonButtonEvent(object sender, string strRibbonTools, string strText, [MarshalAs(UnmanagedType.U1)] bool bEnabled, [MarshalAs(UnmanagedType.U1)] bool bShow)
        {
            raise_UpdateToolbarRibbonButtonEvent(sender, strRibbonTools, strText, bEnabled, bShow);
        }

        /// <summary>
        /// Public entry is RaiseEnabledTestOverviewEvent. It is a different event from
        /// DoTestOverViewPlotEvent, with its own subscribers.
        /// </summary>
        public delegate void EnabledTestOverviewDelegate(object Sender, System.EventArgs e);
        public static event EnabledTestOverviewDelegate EnabledTestOverviewEvent;
        protected static void raise_EnabledTestOverviewEvent(object value0, System.EventArgs value1)
        {
            EnabledTestOverviewDelegate enabledtestoverviewweventDelegate = EnabledTestOverviewEvent;
            if (enabledtestoverviewweventDelegate != null)
            {
                enabledtestoverviewweventDelegate(value0, value1);
            }
        }
        public static void RaiseEnabledTestOverviewEvent(object sender, System.EventArgs e)
        {
            raise_EnabledTestOverviewEvent(sender, e);
        }


        public static void RaiseUpdateStatusBarRInvEvent(object sender, StatusBarEventArgs e)
        {
            raise_UpdateStatusBarRInvEvent(sender, e);
        }


        public static void RaisePlotDataForRTODBCEvent(object sender, System.EventArgs e)
        {
            raise_PlotDataForRTODBCEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we need to create a new workflow
        /// </summary>
        public delegate void CreateWorkFlowDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Public entry is RaiseCreateWorkFlowEvent, directly below.
        /// </summary>
        public static event CreateWorkFlowDelegate CreateWorkFlowEvent;
        protected static void raise_CreateWorkFlowEvent(object value0, System.EventArgs value1)
        {
            CreateWorkFlowDelegate createworkflowdelegage = CreateWorkFlowEvent;
            if (createworkflowdelegage != null)
            {
                createworkflowdelegage(value0, value1);
            }
        }
        public static void RaiseCreateWorkFlowEvent(object sender, System.EventArgs e)
        {
            raise_CreateWorkFlowEvent(sender, e);
        }

        /// <summary>
        /// The four wrappers here each front an event declared near the top of the class:
        /// UpdatePlotEvent, DeleteAllAnalysisEvent, UpdateAllPlotsEvent and RePlotEvent.
        /// </summary>
        public static void RaiseUpdatePlotEvent(object sender, System.EventArgs e)
        {
            raise_UpdatePlotEvent(sender, e);
        }

        public static void RaiseDeleteAllAnalysisEvent(object sender, System.EventArgs e)
        {
            raise_DeleteAllAnalysisEvent(sender, e);
        }

        public static void RaiseUpdateAllPlotsEvent(object sender, System.EventArgs e)
        {
            raise_UpdateAllPlotsEvent(sender, e);
        }

        public static void RaiseRePlotEvent(object sender, System.EventArgs e)
        {
            raise_RePlotEvent(sender, e);
        }

        /// <summary>
        /// Public entry is RaiseMoveQuickMatchEvent; it carries only System.EventArgs.
        /// </summary>
        public delegate void MoveQuickMatchDelegate(object Sender, System.EventArgs e);
        /// <summary>
        ///  This delegate is raised when we select one of the menu options to  
        ///  move the selected analysis plot in position to match the quick match line
        /// </summary>
        public static event MoveQuickMatchDelegate MoveQuickMatchEvent;
        protected static void raise_MoveQuickMatchEvent(object value0, System.EventArgs value1)
        {
            MoveQuickMatchDelegate moveQuikeMatchDelegate = MoveQuickMatchEvent;
            if (moveQuikeMatchDelegate != null)
            {
                moveQuikeMatchDelegate(value0, value1);
            }
        }
        public static void RaiseMoveQuickMatchEvent(object sender, System.EventArgs e)
        {
            raise_MoveQuickMatchEvent(sender, e);
        }


        /// <summary>
        /// Public entry is RaiseHighliteLineEvent; it carries only System.EventArgs.
        /// </summary>
        public delegate void HighliteLineDelegate(object Sender, System.EventArgs e);
        /// <summary>
        /// Highlites a selected line on the Front GAuge
        /// </summary>
        public static event HighliteLineDelegate HighliteLineEvent;
        protected static void raise_HighliteLineEvent(object value0, System.EventArgs value1)
        {
            HighliteLineDelegate highliteLineDelegate = HighliteLineEvent;
            if (highliteLineDelegate != null)
            {
                highliteLineDelegate(value0, value1);
            }
        }
        public static void RaiseHighliteLineEvent(object sender, System.EventArgs e)
        {
            raise_HighliteLineEvent(sender, e);
        }


        /// <summary>
        /// Separate from UpdatePlotEvent; a raiser that needs both must call both wrappers.
        /// </summary>
        public delegate void UpdateResultDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// raised when we need to update the result based on current data  etc
        /// </summary>
        public static event UpdateResultDelegate UpdateResultEvent;
        protected static void raise_UpdateResultEvent(object value0, System.EventArgs value1)
        {
            UpdateResultDelegate updateResultDelegate = UpdateResultEvent;
            if (updateResultDelegate != null)
            {
                updateResultDelegate(value0, value1);
            }
        }

        public static void RaiseUpdateResultEvent(object sender, System.EventArgs e)
        {
            raise_UpdateResultEvent(sender, e);
        }

        /// <summary>
        /// Despite its Get name, the delegate returns void, so nothing comes back through a return
        /// value. Any answer can only travel through the LayerViscosityEventArgs object the caller
        /// passed in.
        /// </summary>
        public delegate void GetLayerViscosityDelegate(object sender, LayerViscosityEventArgs e);
        /// <summary>
        /// This delegates is raised when  we need to get the layer visocisty
        /// </summary>
        public static event GetLayerViscosityDelegate GetLayerViscosityEvent;
        protected static void raise_GetLayerViscosityEvent(object value0, LayerViscosityEventArgs value1)
        {
            GetLayerViscosityDelegate getLayerViscosityCoefDelegate = GetLayerViscosityEvent;
            if (getLayerViscosityCoefDelegate != null)
            {
                getLayerViscosityCoefDelegate(value0, value1);
            }
        }

        public static void RaiseGetLayerViscosityEvent(object sender, LayerViscosityEventArgs e)
        {
            raise_GetLayerViscosityEvent(sender, e);
        }


        /// <summary>
        /// Same shape as GetLayerViscosityEvent: a void return, so the
        /// LayerFormationFactorEventArgs passed in is the only channel a handler has for handing
        /// data back.
        /// </summary>
        public delegate void GetLayerFormationFactorDelegate(object sender, LayerFormationFactorEventArgs e);
        /// <summary>
        /// This delegates is raised when  we need to get the Form Factor Coefficient Y
        /// </summary>
        public static event GetLayerFormationFactorDelegate GetLayerFormationFactorEvent;
        protected static void raise_GetLayerFormationFactorEvent(object value0, LayerFormationFactorEventArgs value1)
        {
            GetLayerFormationFactorDelegate getLayerFormationFactorCoefDelegate = GetLayerFormationFactorEvent;
            if (getLayerFormationFactorCoefDelegate != null)
            {
                getLayerFormationFactorCoefDelegate(value0, value1);
            }
        }

        public static void RaiseGetLayerFormationFactorEvent(object sender, LayerFormationFactorEventArgs e)
        {
            raise_GetLayerFormationFactorEvent(sender, e);
        }


        /// <summary>
        /// This delegate is raised when we need to delete a Selected Plotted Channel 
        /// </summary>
        public delegate void DeleteChannelDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Public entry is RaiseDeleteChannelEvent. It carries only System.EventArgs, so which
        /// channel to delete is not part of the call.
        /// </summary>
        public static event DeleteChannelDelegate DeleteChannelEvent;
        protected static void raise_DeleteChannelEvent(object value0, System.EventArgs value1)
        {
            DeleteChannelDelegate deletechanneldelegate = DeleteChannelEvent;
            if (deletechanneldelegate != null)
            {
                deletechanneldelegate(value0, value1);
            }
        }

        public static void RaiseDeleteChannelEvent(object sender, System.EventArgs e)
        {
            raise_DeleteChannelEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we are calculating the SSS/PSS boundary parammaters
        /// </summary>
        public static void RaiseBoundaryParamEvent(object sender, BoundaryParamEventArgs e)
        {
            // Forwards to raise_DoBoundaryParamEvent; with no subscriber the request is dropped
            // without error.
            raise_DoBoundaryParamEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we are doing PVT calculations 
        /// </summary>
        public static void RaisePVTCalculationEvent(object sender, PVTCalulationParamsEventArgs e)
        {
            // Forwards to raise_DoPVTCalculationEvent; with no subscriber nothing is calculated
            // and nothing signals that.
            raise_DoPVTCalculationEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we are invoking QuickHelp
        /// </summary>
        public static void RaiseQuickHelpEvent(object sender, QuickHelpDataEventArgs e)
        {
            // Forwards to raise_DoQuickHelpEvent.
            raise_DoQuickHelpEvent(sender, e);
        }


        public static void RaiseMarkerTextEvent(object sender, UpdateMarkerTextEventArgs e)
        {
            // Forwards to raise_DoUpdateMarkerTextEvent.
            raise_DoUpdateMarkerTextEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we need to show or hide the Skin form
        /// </summary>
        public static void RaiseSkinTableEvent(object sender, SkinTableDataEventArgs e)
        {
            // Forwards to raise_DoSkinTableEvent.
            raise_DoSkinTableEvent(sender, e);
        }



        /// <summary>
        /// This delegate is raised when we are invoking Reports, i.e. Show and Hide ReamrksTable window
        /// </summary>
        public static void RaiseReportsEvent(object sender, ReportTemplateEventArgs e)
        {
            // Raises UpdateTemplatesEvent; no event in this class is named after Reports.
            raise_UpdateTemplatesEvent(sender, e);
        }

        /// <summary>
        /// This delegates is raised when we need to do PANMESH calculations
        /// </summary>
        public static void RaisePANMESHEvent(object sender, PanMeshDataEventArgs e)
        {
            // Raises DoPanMeshEvent only; IsDoPanMeshEvent is raised through IsRaisePANMESHEvent.
            raise_DoPanMeshEvent(sender, e);
        }

        public static void IsRaisePANMESHEvent(object sender, IsPanMeshDataEventArgs e)
        {
            raise_IsDoPanMeshEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we need to update the toolbar due to InContact
        /// </summary>
        public static void RaiseUpdateToolBarEvent(object sender, PaintEventArgs e)
        {
            // The PaintEventArgs given here reaches handlers as is; the caller still owns it and
            // its Graphics.
            raise_UpdateToolBarEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we need to show results or turn off the results tab button
        /// </summary>
        public static void RaiseShowResultsEvent(object sender, ShowResultDataEventArgs e)
        {
            raise_ShowResultsEvent(sender, e);
        }


        /// <summary>
        /// This delegate is raised when we need to select a plotted point
        /// </summary>
        public static void RaiseSelectPointInPlotEvent(object sender, SelectPointEventArgs e)
        {
            raise_SelectPointInPlotEvent(sender, e);
        }


        public static void RaiseAddWellNodeEvent(object sender, System.EventArgs e)
        {
            raise_AddWellNodeEvent(sender, e);
        }

        /// <summary>
        /// Public entry is RaiseAddDataEditNodeEvent, directly below.
        /// </summary>
        public delegate void AddDataEditNodeDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raised when we are to add a new Data Edit node in the source explorer
        /// </summary>
        public static event AddDataEditNodeDelegate AddDataEditNodeEvent;
        protected static void raise_AddDataEditNodeEvent(object value0, System.EventArgs value1)
        {
            AddDataEditNodeDelegate adddataeditnodeDelegate = AddDataEditNodeEvent;
            if (adddataeditnodeDelegate != null)
            {
                adddataeditnodeDelegate(value0, value1);
            }
        }
        public static void RaiseAddDataEditNodeEvent(object sender, System.EventArgs e)
        {
            raise_AddDataEditNodeEvent(sender, e);
        }

        /// <summary>
        /// This delegate is raised when we need to Rename the well node
        /// </summary>
        public delegate void RenameWellNodeDelegate(object sender, RenameWellNodeEventArgs e);
        /// <summary>
        /// RenameWellNodeEvent carries RenameWellNodeEventArgs, while ChangeWellNodeNameEvent below
        /// carries ChangeWellNodeEventArgs. They are independent events, and a handler on one is
        /// not called for the other.
        /// </summary>
        public static event RenameWellNodeDelegate RenameWellNodeEvent;
        protected static void raise_RenameWellNodeEvent(object value0, RenameWellNodeEventArgs value1)
        {
            RenameWellNodeDelegate renamewellnodeeventDelegate = RenameWellNodeEvent;
            if (renamewellnodeeventDelegate != null)
            {
                renamewellnodeeventDelegate(value0, value1);
            }
        }
        public static void RaiseRenameWellNodeEvent(object sender, RenameWellNodeEventArgs e)
        {
            raise_RenameWellNodeEvent(sender, e);
        }

        public delegate void ChangeWellNodeNameDelegate(object sender, ChangeWellNodeEventArgs e);
        public static event ChangeWellNodeNameDelegate ChangeWellNodeNameEvent;
        protected static void raise_ChangeWellNodeNameEvent(object value0, ChangeWellNodeEventArgs value1)
        {
            ChangeWellNodeNameDelegate changewellnodenameeventDelegate = ChangeWellNodeNameEvent;
            if (changewellnodenameeventDelegate != null)
            {
                changewellnodenameeventDelegate(value0, value1);
            }
        }
        public static void RaiseChangeWellNodeNameEvent(object sender, ChangeWellNodeEventArgs e)
        {
            raise_ChangeWellNodeNameEvent(sender, e);
        }

        /// <summary>
        /// DeleteWellNodeEvent and DeleteColumnNodeEvent below carry only System.EventArgs, so the
        /// node to delete has to be known from the sender or from shared state.
        /// </summary>
        public delegate void DeleteWellNodeDelegate(object sender, System.EventArgs e);
        public static event DeleteWellNodeDelegate DeleteWellNodeEvent;
        protected static void raise_DeleteWellNodeEvent(object value0, System.EventArgs value1)
        {
            DeleteWellNodeDelegate deletewellnodeeventDelegate = DeleteWellNodeEvent;
            if (deletewellnodeeventDelegate != null)
            {
                deletewellnodeeventDelegate(value0, value1);
            }
        }
        public static void RaiseDeleteWellNodeEvent(object sender, System.EventArgs e)
        {
            raise_DeleteWellNodeEvent(sender, e);
        }

        public delegate void DeleteColumnNodeDelegate(object sender, System.EventArgs e);
        public static event DeleteColumnNodeDelegate DeleteColumnNodeEvent;
        protected static void raise_DeleteColumnNodeEvent(object value0, System.EventArgs value1)
        {
            DeleteColumnNodeDelegate deletecolumnnodeeventDelegate = DeleteColumnNodeEvent;
            if (deletecolumnnodeeventDelegate != null)
            {
                deletecolumnnodeeventDelegate(value0, value1);
            }
        }
        public static void RaiseDeleteColumnNodeEvent(object sender, System.EventArgs e)
        {
            raise_DeleteColumnNodeEvent(sender, e);
        }

        /// <summary>
        /// Calls raise_DoGaugeDetailsEvent, which is declared at the end of the class; C# resolves
        /// members regardless of declaration order.
        /// </summary>
        public static void RaiseDoGaugeDetailsEvent(object sender, System.EventArgs e)
        {
            raise_DoGaugeDetailsEvent(sender, e);
        }


        /// <summary>
        /// Public entry is RaiseCalcECREvent. AnalyseECREvent below is a separate event with its
        /// own subscribers, so raising one does not raise the other.
        /// </summary>
        public delegate void CalcECREventDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raided when we need to calculat ETR/ECR values
        /// </summary>
        public static event CalcECREventDelegate CalcECREvent;
        protected static void raise_CalcECREvent(object value0, System.EventArgs value1)
        {
            CalcECREventDelegate calcecreventDelegate = CalcECREvent;
            if (calcecreventDelegate != null)
            {
                calcecreventDelegate(value0, value1);
            }
        }

        public static void RaiseCalcECREvent(object sender, System.EventArgs e)
        {
            raise_CalcECREvent(sender, e);
        }

        public delegate void AnalyseECREventDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raided when we need to analyze ETR/ECR values
        /// </summary>
        public static event AnalyseECREventDelegate AnalyseECREvent;
        protected static void raise_AnalyseECREvent(object value0, System.EventArgs value1)
        {
            AnalyseECREventDelegate analyseecreventDelegate = AnalyseECREvent;
            if (analyseecreventDelegate != null)
            {
                analyseecreventDelegate(value0, value1);
            }
        }

        public static void RaiseAnalyseECREvent(object sender, System.EventArgs e)
        {
            raise_AnalyseECREvent(sender, e);
        }

        /// <summary>
        /// Public entry is RaisePDACancelNewRateEvent; it carries only System.EventArgs.
        /// </summary>
        public delegate void PDACancelNewRateEventDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raided when the user elects to cancel the ADD NEW RATE and so unhook the Dynamic RateGen
        /// </summary>
        public static event PDACancelNewRateEventDelegate PDACancelNewRateEvent;
        protected static void raise_PDACancelNewRateEvent(object value0, System.EventArgs value1)
        {
            PDACancelNewRateEventDelegate pdacancelnewrateceentDelegate = PDACancelNewRateEvent;
            if (pdacancelnewrateceentDelegate != null)
            {
                pdacancelnewrateceentDelegate(value0, value1);
            }
        }

        public static void RaisePDACancelNewRateEvent(object sender, System.EventArgs e)
        {
            raise_PDACancelNewRateEvent(sender, e);
        }

        /// <summary>
        /// Carries a single bool instead of an EventArgs object, marshaled as one byte like every
        /// bool in this class.
        /// </summary>
        public delegate void EnableAllToolbarDelegate(object sender, [MarshalAs(UnmanagedType.U1)] bool bEnable);
        public static event EnableAllToolbarDelegate EnableAllToolbarEvent;
        protected static void raise_EnableAllToolbarEvent(object value0, [MarshalAs(UnmanagedType.U1)] bool value1)
        {
            EnableAllToolbarDelegate enablealltoolbareventDelegate = EnableAllToolbarEvent;
            if (enablealltoolbareventDelegate != null)
            {
                enablealltoolbareventDelegate(value0, value1);
            }
        }

        public static void RaiseEnableAllToolbarEvent(object sender, [MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            raise_EnableAllToolbarEvent(sender, bEnable);
        }

        /// <summary>
        /// Public entry is RaisePanmeshSimulationFromTCXFile_Event; it is independent of
        /// DoPanMeshEvent and RaisePANMESHEvent.
        /// </summary>
        public delegate void PanmeshSimulationFromTCXFile_Delegate(object sender, System.EventArgs e);
        /// <summary>
        /// raised when we need to kickoff the panmesh simulation from  the loaded tcx file
        /// </summary>
        public static event PanmeshSimulationFromTCXFile_Delegate PanmeshSimulationFromTCXFile_Event;
        protected static void raise_PanmeshSimulationFromTCXFile_Event(object value0, System.EventArgs value1)
        {
            PanmeshSimulationFromTCXFile_Delegate panmeshsimfromtcxfiledelegate = PanmeshSimulationFromTCXFile_Event;
            if (panmeshsimfromtcxfiledelegate != null)
            {
                panmeshsimfromtcxfiledelegate(value0, value1);
            }
        }

        public static void RaisePanmeshSimulationFromTCXFile_Event(object sender, System.EventArgs e)
        {
            raise_PanmeshSimulationFromTCXFile_Event(sender, e);
        }


        /// <summary>
        /// This delegate is rasied when we need to refresh the Source Explorer Tree
        /// </summary>
        public delegate void RefreshSourceExplorerDelegate(object Sender, System.EventArgs e);
        /// <summary>
        /// Public entry is RaiseRefreshSourceExplorerEvent, directly below.
        /// </summary>
        public static event RefreshSourceExplorerDelegate RefreshSourceExplorerEvent;
        protected static void raise_RefreshSourceExplorerEvent(object value0, System.EventArgs value1)
        {
            RefreshSourceExplorerDelegate refreshsourceexplorerEvent = RefreshSourceExplorerEvent;
            if (refreshsourceexplorerEvent != null)
            {
                refreshsourceexplorerEvent(value0, value1);
            }
        }
        public static void RaiseRefreshSourceExplorerEvent(object sender, System.EventArgs e)
        {
            raise_RefreshSourceExplorerEvent(sender, e);
        }

        /// <summary>
        /// Takes a third bool parameter after the EventArgs, so handlers need this exact
        /// three-argument signature; a standard EventHandler method cannot be attached.
        /// </summary>
        public delegate void EnableNextToolButtonsDelegate(object Sender, System.EventArgs e, [MarshalAs(UnmanagedType.U1)] bool bEnable);
        public static event EnableNextToolButtonsDelegate EnableNextToolButtonsEvent;
        protected static void raise_EnableNextToolButtonsEvent(object value0, System.EventArgs value1, [MarshalAs(UnmanagedType.U1)] bool value2)
        {
            EnableNextToolButtonsDelegate enableNextToolButtonsEvent = EnableNextToolButtonsEvent;
            if (enableNextToolButtonsEvent != null)
            {
                enableNextToolButtonsEvent(value0, value1, value2);
            }
        }
        public static void RaiseEnableNextToolButtonsEvent(object sender, System.EventArgs e, [MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            raise_EnableNextToolButtonsEvent(sender, e, bEnable);
        }

        /// <summary>
        /// THis delegate is raised when we need to enable the previous tools button in the productivity group
        /// </summary>
        public delegate void EnablePreviousToolButtonsDelegate(object Sender, System.EventArgs e, [MarshalAs(UnmanagedType.U1)] bool bEnable);
        /// <summary>
        /// Same shape as EnableNextToolButtonsEvent but with its own subscriber list; raising one
        /// does not reach the other's handlers.
        /// </summary>
        public static event EnablePreviousToolButtonsDelegate EnablePreviousToolButtonsEvent;
        protected static void raise_EnablePreviousToolButtonsEvent(object value0, System.EventArgs value1, [MarshalAs(UnmanagedType.U1)] bool value2)
        {
            EnablePreviousToolButtonsDelegate enablePreviousToolButtonsEvent = EnablePreviousToolButtonsEvent;
            if (enablePreviousToolButtonsEvent != null)
            {
                enablePreviousToolButtonsEvent(value0, value1, value2);
            }
        }
        public static void RaiseEnablePreviousToolButtonsEvent(object sender, System.EventArgs e, [MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            raise_EnablePreviousToolButtonsEvent(sender, e, bEnable);
        }

        /// <summary>
        /// This delegate is raised when we need to Replot all the analysis plots
        /// </summary>
        public delegate void ReplotAnalysisPlotsDelegate(object Sender, System.EventArgs e, [MarshalAs(UnmanagedType.U1)] bool bShowQMTools);
        /// <summary>
        /// The bShowQMTools flag is forwarded unchanged. This event is separate from RePlotEvent
        /// and UpdateAllPlotsEvent.
        /// </summary>
        public static event ReplotAnalysisPlotsDelegate ReplotAnalysisPlotsEvent;
        protected static void raise_ReplotAnalysisPlotsEvent(object value0, System.EventArgs value1, [MarshalAs(UnmanagedType.U1)] bool value2)
        {
            ReplotAnalysisPlotsDelegate analysisPlotDelegate = ReplotAnalysisPlotsEvent;
            if (analysisPlotDelegate != null)
            {
                analysisPlotDelegate(value0, value1, value2);
            }
        }
        public static void RaiseReplotAnalysisPlotsEvent(object sender, System.EventArgs e, [MarshalAs(UnmanagedType.U1)] bool bShowQMTools)
        {
            raise_ReplotAnalysisPlotsEvent(sender, e, bShowQMTools);
        }


        /// <summary>
        /// Passes a TPR_DATA value as a third argument, forwarded to handlers exactly as received.
        /// </summary>
        public delegate void DeletePressureMarkersDelegate(object sender, System.EventArgs e, TPR_DATA lpTPR);
        /// <summary>
        /// This delegate is raised when we are to Delete the Pressure markers whenbetween TPR Change
        /// </summary>
        public static event DeletePressureMarkersDelegate DeletePressureMarkersEvent;
        protected static void raise_DeletePressureMarkersEvent(object value0, System.EventArgs value1, TPR_DATA value2)
        {
            DeletePressureMarkersDelegate deletePressureMarkersEvent = DeletePressureMarkersEvent;
            if (deletePressureMarkersEvent != null)
            {
                deletePressureMarkersEvent(value0, value1, value2);
            }
        }
        public static void RaiseDeletePressureMarkersEvent(object sender, System.EventArgs e, TPR_DATA lpTPR)
        {
            raise_DeletePressureMarkersEvent(sender, e, lpTPR);
        }


        /// <summary>
        /// The int is forwarded unchanged; nothing here range-checks it.
        /// </summary>
        public delegate void ResetPlotDelegate(object sender, System.EventArgs e, int iPLot);
        public static event ResetPlotDelegate ResetPlotEvent;
        protected static void raise_ResetPlotEvent(object value0, System.EventArgs value1, int value2)
        {
            ResetPlotDelegate resetplotevent = ResetPlotEvent;
            if (resetplotevent != null)
            {
                resetplotevent(value0, value1, value2);
            }
        }
        /// <summary>
        /// Named RaiseResetPlot, without the Event suffix; it forwards iPlot to
        /// raise_ResetPlotEvent.
        /// </summary>
        public static void RaiseResetPlot(object sender, System.EventArgs e, int iPlot)
        {
            raise_ResetPlotEvent(sender, e, iPlot);
        }


        /// <summary>
        /// Its public entry, RaiseDoGaugeDetailsEvent, is declared earlier in the class.
        /// </summary>
        public delegate void DoGaugeDetailsDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// This delegate is raised when we have to do Gauge Detials
        /// </summary>
        public static event DoGaugeDetailsDelegate DoGaugeDetailsEvent;
        /// <summary>
        /// The last raise_ method in the class, with the same copy-then-test pattern as the others.
        /// </summary>
        protected static void raise_DoGaugeDetailsEvent(object value0, System.EventArgs value1)
        {
            DoGaugeDetailsDelegate dogaugedetailsDelegate = DoGaugeDetailsEvent;
            if (dogaugedetailsDelegate != null)
            {
                dogaugedetailsDelegate(value0, value1);
            }
        }


        #endregion
    }
}
