/*
 * Adds four custom tabs to the AutoCAD ribbon when the plugin loads and keeps them present across
 * ribbon creation and workspace reloads. Ribbon and palette-set events, plus the two commands, all
 * go through ScheduleRibbonRebuild, which merges requests into one ApplicationIdle dispatcher
 * callback that runs EnsureRibbons. EnsureRibbons fills in any missing or empty tab, or first
 * removes everything it created when a rebuild is forced. Static lists record the created tabs and
 * panels so cleanup removes only those. Several flags track whether the merchant-space tab should
 * be selected again after a refresh.
 */
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using System.Collections.Generic;
using Autodesk.Windows;
using System.Linq;
using System;
using CreateMyPanels;
using Autodesk.AutoCAD.Ribbon;

// Alias AutoCAD types to avoid conflicts with WPF types
using AcAp = Autodesk.AutoCAD.ApplicationServices.Application;

[assembly: ExtensionApplication(typeof(AutoCADToolPalette.ToolPaletteApplication))]
[assembly: CommandClass(typeof(AutoCADToolPalette.ToolPaletteApplication))]
namespace AutoCADToolPalette
{
    /// <summary>
    /// The command methods are instance methods of this class; the tab and panel lists are static
    /// and so shared by every instance, while the flags belong to each instance.
    /// </summary>
    public class ToolPaletteApplication : IExtensionApplication
    {
        // 后备变量
        private bool _ribbonRebuildPending = false;
        /// <summary>
        /// Stays set until the next queued callback reads it, so a forced request that arrives
        /// while a rebuild is already pending still forces that rebuild.
        /// </summary>
        private bool _forceRibbonRebuild = false;
        /// <summary>
        /// Starts true so the first refresh that finds the merchant-space tab selects it; cleared
        /// once that tab is active.
        /// </summary>
        private bool _activateMerchantSpaceOnNextRefresh = true;
        /// <summary>
        /// Blocks queuing a second activation callback while one is still waiting.
        /// </summary>
        private bool _merchantSpaceActivationPending = false;
        /// <summary>
        /// Set when the workspace unloads and read once when the next workspace loads.
        /// </summary>
        private bool _restoreMerchantSpaceAfterWorkspaceLoad = false;
        /// <summary>
        /// Checked by every queued callback so that work already queued does nothing after
        /// Terminate.
        /// </summary>
        private bool _isTerminating = false;

        /// <summary>
        /// Each tab kind has its own pair of lists holding exactly the objects this class added, so
        /// cleanup removes them by reference.
        /// </summary>
        private static List<RibbonTab> _createdMerchantSpaceTabs = new List<RibbonTab>();
        private static List<RibbonPanel> _createdMerchantSpacePanels = new List<RibbonPanel>();

        private static List<RibbonTab> _createdMerchantToolsTabs = new List<RibbonTab>();
        private static List<RibbonPanel> _createdMerchantToolsPanels = new List<RibbonPanel>();

        private static List<RibbonTab> _createdVentilationTabs = new List<RibbonTab>();
        private static List<RibbonPanel> _createdVentilationPanels = new List<RibbonPanel>();

        private static List<RibbonTab> _createdSheetMetalTabs = new List<RibbonTab>();
        private static List<RibbonPanel> _createdSheetMetalPanels = new List<RibbonPanel>();

        /// <summary>
        /// The palette set whose workspace events are currently subscribed, kept so the handlers
        /// can be moved if a different set appears.
        /// </summary>
        private Autodesk.AutoCAD.Ribbon.RibbonPaletteSet _ribbonPaletteSet;
        /// <summary>
        /// Ids used to find the tabs; a tab counts as complete only when one with the Id exists and
        /// has at least one panel.
        /// </summary>
        private const string MerchantSpaceTabId = "ID_SHANGCHUMENUBAR";
        private const string MerchantToolsTabId = "ID_SHANGCHUMENUBARTOOL";
        private const string VentilationTabId = "ID_SHANGCHUMENUBAR3D";
        private const string SheetMetalTabId = "ID_SHANGCHUMENUBARMETAILSYS";

        public void Initialize()
        {
            TraceCMD.Trace("Class1.Initialize");

            // Subscribed before the ribbon check so that a palette set created later is still
            // picked up.
            RibbonServices.RibbonPaletteSetCreated += RibbonServices_RibbonPaletteSetCreated;
            AttachRibbonPaletteEvents();

            // Without a ribbon yet, the first rebuild waits for ItemInitialized; otherwise it is
            // queued at once.
            if (ComponentManager.Ribbon == null)
            {
                ComponentManager.ItemInitialized += ComponentManager_ItemInitialized;
            }
            else
            {
                ScheduleRibbonRebuild();
            }
        }

        public void Terminate()
        {
            // Set first so queued callbacks and any new schedule requests return without touching
            // the ribbon.
            _isTerminating = true;
            ComponentManager.ItemInitialized -= ComponentManager_ItemInitialized;
            RibbonServices.RibbonPaletteSetCreated -= RibbonServices_RibbonPaletteSetCreated;

            if (_ribbonPaletteSet != null)
            {
                _ribbonPaletteSet.WorkspaceUnloading -= RibbonPaletteSet_WorkspaceUnloading;
                _ribbonPaletteSet.WorkspaceLoaded -= RibbonPaletteSet_WorkspaceLoaded;
                _ribbonPaletteSet = null;
            }

            // Removes only tabs and panels recorded in the static lists.
            CleanupAllRibbons();
            TraceCMD.Trace("Tool1.Terminate");
            TraceCMD.Trace("Tool2.Terminate");
            TraceCMD.Trace("Tool3.Terminate");
            TraceCMD.Trace("Tool4.Terminate");
        }

        /// <summary>
        /// Runs for each initialized ribbon item until the first call that finds the ribbon
        /// created, then unsubscribes itself so setup happens once.
        /// </summary>
        private void ComponentManager_ItemInitialized(object sender, Autodesk.Windows.RibbonItemEventArgs e)
        {
            if (ComponentManager.Ribbon != null)
            {
                ComponentManager.ItemInitialized -= ComponentManager_ItemInitialized;
                AttachRibbonPaletteEvents();
                ScheduleRibbonRebuild();
            }
        }

        private void RibbonServices_RibbonPaletteSetCreated(object sender, EventArgs e)
        {
            AttachRibbonPaletteEvents();
            ScheduleRibbonRebuild();
        }

        private void AttachRibbonPaletteEvents()
        {
            var next = RibbonServices.RibbonPaletteSet;
            // Returns when the palette set is unchanged, so calling this repeatedly never
            // subscribes the handlers twice; otherwise the handlers move from the old set to the
            // new one.
            if (ReferenceEquals(_ribbonPaletteSet, next)) return;

            if (_ribbonPaletteSet != null)
            {
                _ribbonPaletteSet.WorkspaceUnloading -= RibbonPaletteSet_WorkspaceUnloading;
                _ribbonPaletteSet.WorkspaceLoaded -= RibbonPaletteSet_WorkspaceLoaded;
            }

            _ribbonPaletteSet = next;

            if (_ribbonPaletteSet != null)
            {
                _ribbonPaletteSet.WorkspaceUnloading += RibbonPaletteSet_WorkspaceUnloading;
                _ribbonPaletteSet.WorkspaceLoaded += RibbonPaletteSet_WorkspaceLoaded;
            }
        }

        private void RibbonPaletteSet_WorkspaceUnloading(object sender, EventArgs e)
        {
            var ribbonControl = ComponentManager.Ribbon;
            // Records whether the merchant-space tab was active during unload so that it can be
            // selected again after the next workspace loads.
            _restoreMerchantSpaceAfterWorkspaceLoad =
                ribbonControl != null &&
                ribbonControl.ActiveTab != null &&
                ribbonControl.ActiveTab.Id == MerchantSpaceTabId;
        }

        private void RibbonPaletteSet_WorkspaceLoaded(object sender, EventArgs e)
        {
            // Only a true record sets the activation flag; a false one leaves any earlier request
            // in place.
            if (_restoreMerchantSpaceAfterWorkspaceLoad)
                _activateMerchantSpaceOnNextRefresh = true;

            // Reset so a later load with no unload before it doesn't reuse an old record.
            _restoreMerchantSpaceAfterWorkspaceLoad = false;
            ScheduleRibbonRebuild();
        }

        /// <summary>
        /// Merges requests: if WorkspaceLoaded and then CreateRibbons arrive before the idle
        /// callback runs, only one callback is queued, and it sees the force flag and rebuilds once
        /// with cleanup.
        /// </summary>
        private void ScheduleRibbonRebuild(bool forceRebuild = false)
        {
            if (_isTerminating)
                return;

            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            // Merged in before the pending check so a force request is not lost when a callback is
            // already queued.
            _forceRibbonRebuild |= forceRebuild;

            if (_ribbonRebuildPending)
                return;

            _ribbonRebuildPending = true;

            // The callback runs on the ribbon's dispatcher at ApplicationIdle priority, after
            // higher-priority work queued there.
            ribbonControl.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    // Cleared first so requests made while EnsureRibbons runs queue a new
                    // callback.
                    _ribbonRebuildPending = false;

                    if (_isTerminating)
                    {
                        return;
                    }

                    // Read and reset together so each force request is used by exactly one
                    // rebuild.
                    var shouldForceRebuild = _forceRibbonRebuild;
                    _forceRibbonRebuild = false;
                    EnsureRibbons(shouldForceRebuild);
                }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        private void EnsureRibbons(bool forceRebuild)
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            // If the user is on the merchant-space tab now, remember to select it again after the
            // tabs are rebuilt.
            if (ribbonControl.ActiveTab != null && ribbonControl.ActiveTab.Id == MerchantSpaceTabId)
            {
                _activateMerchantSpaceOnNextRefresh = true;
            }

            var allRibbonsExist = AreAllRibbonsComplete(ribbonControl);

            // Every tab is already present and non-empty, so the only work left is any pending tab
            // activation.
            if (!forceRebuild && allRibbonsExist)
            {
                ActivateMerchantSpaceTabWhenReady();
                return;
            }
            if (forceRebuild)
            {
                // Forced: the recorded tabs are removed first so the create methods find them
                // missing and build fresh ones.
                CleanupAllRibbons();
            }

            // In the unforced case each create method skips a tab that is already complete, so
            // only the gaps are filled.
            CreateRibbonsInternal();
            ribbonControl.UpdateLayout();
            ActivateMerchantSpaceTabWhenReady();
        }

        private static bool IsRibbonComplete(RibbonControl ribbonControl, string tabId)
        {
            // Checks only the first tab with this Id; a tab with zero panels counts as missing.
            var tab = ribbonControl.Tabs.FirstOrDefault(item => item.Id == tabId);
            return tab != null && tab.Panels.Count > 0;
        }

        private static bool AreAllRibbonsComplete(RibbonControl ribbonControl)
        {
            return IsRibbonComplete(ribbonControl, MerchantSpaceTabId) &&
                   IsRibbonComplete(ribbonControl, MerchantToolsTabId) &&
                   IsRibbonComplete(ribbonControl, VentilationTabId) &&
                   IsRibbonComplete(ribbonControl, SheetMetalTabId);
        }

        private void ActivateMerchantSpaceTabWhenReady()
        {
            // Runs only when activation was requested and no attempt is already queued.
            if (_isTerminating || !_activateMerchantSpaceOnNextRefresh || _merchantSpaceActivationPending)
                return;

            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            // The tab is already active, so the request is satisfied without queuing anything.
            if (ribbonControl.ActiveTab != null && ribbonControl.ActiveTab.Id == MerchantSpaceTabId)
            {
                _activateMerchantSpaceOnNextRefresh = false;
                return;
            }

            _merchantSpaceActivationPending = true;

            ribbonControl.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    try
                    {
                        if (_isTerminating)
                            return;

                        var currentRibbonControl = ComponentManager.Ribbon;
                        if (currentRibbonControl == null)
                            return;

                        var merchantSpaceTab = currentRibbonControl.Tabs.FirstOrDefault(item => item.Id == MerchantSpaceTabId);
                        // When the tab is absent or empty, the request flag stays set so a later
                        // refresh tries again.
                        if (merchantSpaceTab != null && merchantSpaceTab.Panels.Count > 0)
                        {
                            currentRibbonControl.ActiveTab = merchantSpaceTab;
                            _activateMerchantSpaceOnNextRefresh = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is only written to the command line; the flag stays set for
                        // the next refresh.
                        TraceCMD.Trace($"激活商厨空间页签失败: {ex.Message}");
                    }
                    finally
                    {
                        // Cleared on every path, including early returns and exceptions, so later
                        // refreshes can queue another attempt.
                        _merchantSpaceActivationPending = false;
                    }
                }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Forces a full rebuild: everything recorded is removed and then created again.
        /// </summary>
        [CommandMethod("CreateRibbons")]
        public void CreateRibbons()
        {
            ScheduleRibbonRebuild(true);
        }

        /// <summary>
        /// Tabs are added to the ribbon in this order, so the merchant-space tab comes last.
        /// </summary>
        private void CreateRibbonsInternal()
        {
            CreateSheetMetalRibbon();
            CreateMerchantToolsRibbon();
            CreateVentilationRibbon();
            CreateMerchantSpaceRibbon();
        }

        private void CreateMerchantSpaceRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            var existingTab = ribbonControl.Tabs.FirstOrDefault(tab => tab.Id == MerchantSpaceTabId);
            // A complete tab is left as is, even one this class did not create.
            if (existingTab != null && existingTab.Panels.Count > 0)
            {
                return;
            }

            // An empty tab with the same Id is dropped, without being recorded, before a fresh one
            // is added.
            if (existingTab != null)
                ribbonControl.Tabs.Remove(existingTab);

            var tab = new RibbonTab
            {
                Title = "商厨空间",
                Id    = MerchantSpaceTabId
            };

            // Factories may return null and those panels are skipped; if all are null, the empty
            // tab is still added, counts as incomplete on the next check, and is then removed and
            // rebuilt.
            var panels = new[]
            {
                CreatePanelClass.CreatePicManagePanel(),
                CreatePanelClass.CreateShowManagePanel(),
                CreatePanelClass.CreateSerialNumberPanel(),
                CreatePanelClass.CreateLegendPicturePanel(),
                CreatePanelClass.CreateExportPanel(),
                CreatePanelClass.CreateSystemPicPanel(),
                CreatePanelClass.CreateThreeDPicPanel(),
                CreatePanelClass.CreateHabitSetPanel()
            };

            foreach (var p in panels)
            {
                if (p != null)
                {
                    tab.Panels.Add(p);
                    // Each added panel is recorded so cleanup can detach it later.
                    _createdMerchantSpacePanels.Add(p);
                }
            }

            ribbonControl.Tabs.Add(tab);
            _createdMerchantSpaceTabs.Add(tab);
        }

        /// <summary>
        /// Same steps as the merchant-space tab, for the tools tab and its six panel factories.
        /// </summary>
        private void CreateMerchantToolsRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            var existingTab = ribbonControl.Tabs.FirstOrDefault(tab => tab.Id == MerchantToolsTabId);
            if (existingTab != null && existingTab.Panels.Count > 0)
            {
                return;
            }

            if (existingTab != null)
                ribbonControl.Tabs.Remove(existingTab);

            var tab = new RibbonTab
            {
                Title = "商厨工具",
                Id    = MerchantToolsTabId
            };

            var panels = new[]
            {
                CreatePanelClassTool.CreateBasePicDrawnPanel(),
                CreatePanelClassTool.CreateModifyPanel(),
                CreatePanelClassTool.CreateMeasurementPanel(),
                CreatePanelClassTool.CreateDisplayPanel(),
                CreatePanelClassTool.CreateOtherPanel(),
                CreatePanelClassTool.Create3DPanel()
            };

            foreach (var p in panels)
            {
                if (p != null)
                {
                    tab.Panels.Add(p);
                    _createdMerchantToolsPanels.Add(p);
                }
            }

            ribbonControl.Tabs.Add(tab);
            _createdMerchantToolsTabs.Add(tab);
        }

        /// <summary>
        /// Same steps as the merchant-space tab, for the ventilation tab and its four panel
        /// factories.
        /// </summary>
        private void CreateVentilationRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            var existingTab = ribbonControl.Tabs.FirstOrDefault(tab => tab.Id == VentilationTabId);
            if (existingTab != null && existingTab.Panels.Count > 0)
            {
                return;
            }

            if (existingTab != null)
                ribbonControl.Tabs.Remove(existingTab);

            var tab = new RibbonTab
            {
                Title = "商厨通风",
                Id    = VentilationTabId
            };

            var panels = new[]
            {
                CreatePanelClass3D.VentilationPipePanel(),
                CreatePanelClass3D.PipeModifyManagePanel(),
                CreatePanelClass3D.ThreeDimensionalViewPanel(),
                CreatePanelClass3D.CreateCreationPanel()
            };

            foreach (var p in panels)
            {
                if (p != null)
                {
                    tab.Panels.Add(p);
                    _createdVentilationPanels.Add(p);
                }
            }

            ribbonControl.Tabs.Add(tab);
            _createdVentilationTabs.Add(tab);
        }

        /// <summary>
        /// Same steps as the merchant-space tab, for the sheet-metal tab and its eight panel
        /// factories; this tab is added first.
        /// </summary>
        private void CreateSheetMetalRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null)
                return;

            var existingTab = ribbonControl.Tabs.FirstOrDefault(tab => tab.Id == SheetMetalTabId);
            if (existingTab != null && existingTab.Panels.Count > 0)
            {
                return;
            }

            if (existingTab != null)
                ribbonControl.Tabs.Remove(existingTab);

            var tab = new RibbonTab
            {
                Title = "商厨钣金",
                Id    = SheetMetalTabId
            };

            var panels = new[]
            {
                CreatePanelClassMaterialSys.CreateLibraryPanel(),
                CreatePanelClassMaterialSys.CreateArrangementPanel(),
                CreatePanelClassMaterialSys.CreateBendingPanel(),
                CreatePanelClassMaterialSys.CreateSheetMetalStoragePanel(),
                CreatePanelClassMaterialSys.CreateProjectSettingsPanel(),
                CreatePanelClassMaterialSys.CreateRemnantManagementPanel(),
                CreatePanelClassMaterialSys.CreateInspectionPanel(),
                CreatePanelClassMaterialSys.CreatePrintPanel()
            };

            foreach (var p in panels)
            {
                if (p != null)
                {
                    tab.Panels.Add(p);
                    _createdSheetMetalPanels.Add(p);
                }
            }

            ribbonControl.Tabs.Add(tab);
            _createdSheetMetalTabs.Add(tab);
        }

        private void CleanupAllRibbons()
        {
            CleanupMerchantSpaceRibbon();
            CleanupMerchantToolsRibbon();
            CleanupVentilationRibbon();
            CleanupSheetMetalRibbon();

            // The layout is refreshed only when the ribbon exists.
            var ribbonControl = ComponentManager.Ribbon;
            ribbonControl?.UpdateLayout();
        }

        public void CleanupMerchantSpaceRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            // With no ribbon this returns early and the lists keep their entries for a later call.
            if (ribbonControl == null) return;

            // Panels are detached from whichever tab holds them before the tabs themselves are
            // removed.
            foreach (var createdPanel in _createdMerchantSpacePanels.ToList())
            {
                // Stops after the first tab containing the panel.
                foreach (var tab in ribbonControl.Tabs)
                {
                    if (tab.Panels.Contains(createdPanel))
                    {
                        tab.Panels.Remove(createdPanel);
                        break;
                    }
                }
            }
            // Cleared even for entries no longer in the ribbon, so old references don't build up
            // across rebuilds.
            _createdMerchantSpacePanels.Clear();

            foreach (var createdTab in _createdMerchantSpaceTabs.ToList())
            {
                // A recorded tab that was already removed elsewhere is skipped.
                if (ribbonControl.Tabs.Contains(createdTab))
                {
                    ribbonControl.Tabs.Remove(createdTab);
                }
            }
            _createdMerchantSpaceTabs.Clear();
        }

        /// <summary>
        /// Same as the merchant-space cleanup, applied to the tools lists.
        /// </summary>
        public void CleanupMerchantToolsRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null) return;

            foreach (var createdPanel in _createdMerchantToolsPanels.ToList())
            {
                foreach (var tab in ribbonControl.Tabs)
                {
                    if (tab.Panels.Contains(createdPanel))
                    {
                        tab.Panels.Remove(createdPanel);
                        break;
                    }
                }
            }
            _createdMerchantToolsPanels.Clear();

            foreach (var createdTab in _createdMerchantToolsTabs.ToList())
            {
                if (ribbonControl.Tabs.Contains(createdTab))
                {
                    ribbonControl.Tabs.Remove(createdTab);
                }
            }
            _createdMerchantToolsTabs.Clear();
        }

        /// <summary>
        /// Same as the merchant-space cleanup, applied to the ventilation lists.
        /// </summary>
        public void CleanupVentilationRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null) return;

            foreach (var createdPanel in _createdVentilationPanels.ToList())
            {
                foreach (var tab in ribbonControl.Tabs)
                {
                    if (tab.Panels.Contains(createdPanel))
                    {
                        tab.Panels.Remove(createdPanel);
                        break;
                    }
                }
            }
            _createdVentilationPanels.Clear();

            foreach (var createdTab in _createdVentilationTabs.ToList())
            {
                if (ribbonControl.Tabs.Contains(createdTab))
                {
                    ribbonControl.Tabs.Remove(createdTab);
                }
            }
            _createdVentilationTabs.Clear();
        }

        /// <summary>
        /// Same as the merchant-space cleanup, applied to the sheet-metal lists.
        /// </summary>
        public void CleanupSheetMetalRibbon()
        {
            var ribbonControl = ComponentManager.Ribbon;
            if (ribbonControl == null) return;

            foreach (var createdPanel in _createdSheetMetalPanels.ToList())
            {
                foreach (var tab in ribbonControl.Tabs)
                {
                    if (tab.Panels.Contains(createdPanel))
                    {
                        tab.Panels.Remove(createdPanel);
                        break;
                    }
                }
            }
            _createdSheetMetalPanels.Clear();

            foreach (var createdTab in _createdSheetMetalTabs.ToList())
            {
                if (ribbonControl.Tabs.Contains(createdTab))
                {
                    ribbonControl.Tabs.Remove(createdTab);
                }
            }
            _createdSheetMetalTabs.Clear();
        }

        /// <summary>
        /// Same forced rebuild as CreateRibbons, but it does nothing when no drawing is open.
        /// </summary>
        [CommandMethod("REINITTOOLBARS")]
        public void ReinitializeToolbar()
        {
            Document doc = AcAp.DocumentManager.MdiActiveDocument;
            if (doc == null)
            {
                return;
            }

            ScheduleRibbonRebuild(true);
        }
    }
}
