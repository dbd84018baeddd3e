/*
 * Connects the seating plan editor's UI events to its model. Switching tabs, picking a mark
 * category, or clicking a tile in one of three tile views (one-time categories, multi-entry
 * categories, checklists) updates the model and the matching private selection field. Each change
 * then redraws the diagram with updateDiagram(null) and updateSelection(), and refreshes the tile
 * view so its unbound "selected" column is recomputed from that field. New or copied plans are
 * found again after the plan list is reloaded. Zoom and viewport changes are saved to the selected
 * plan after a 100 ms debounce.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Tile;
using Selriro;
using System.Threading.Tasks;
using System.Drawing;
using System.Security.Policy;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Base;
using System.Threading;
using App.PupilMarks;
using App.Classroom;
using Diagram = DevExpress.XtraDiagram.DiagramControl;
using static Localization.StringTable;

namespace SeatingPlans {
    public partial class SeatingPlanControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Maps the chosen tab page to a main mode by comparing page names with localized strings.
        /// A page matching none of the four names leaves the mode unchanged, but the diagram and
        /// selection are still redrawn.
        /// </summary>
        void tabbedControlGroup1_SelectedPageChanged( object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e )
        {
            // Nothing can be updated before a model is assigned.
            if( this.EditValue == null )
                return;
            // Only the local one-time selection is cleared. Refreshing the tile view makes its
            // unbound column return false for every row, so no tile stays highlighted after the
            // tab changes.
            m_SelectedOnetimeCategory = null;
            tileViewEntries.RefreshData( );
            if( e.Page.Name == GetString1051( ) )
            {
                this.EditValue.SelectedMainMode = EditorModel.MainMode.First;
            }
            else if( e.Page.Name == GetString1052( ) )
            {
                this.EditValue.SelectedMainMode = EditorModel.MainMode.Second;
            }
            else if( e.Page.Name == GetString1053( ) )
            {
                this.EditValue.SelectedMainMode = EditorModel.MainMode.Third;
            }
            else if( e.Page.Name == GetString1054( ) )
            {
                this.EditValue.SelectedMainMode = EditorModel.MainMode.Fourth;
            }

            updateDiagram( null );
            updateSelection( );
        }

        /// <summary>
        /// Null values and values that are not a MarkCategory are ignored. For a valid category,
        /// the seating plates are rebuilt before the diagram is redrawn and the data is refreshed.
        /// </summary>
        void cboCategory_EditValueChanged( object sender, EventArgs e )
        {
            if( this.cboCategory.EditValue != null )
            {
                var o = this.cboCategory.EditValue as MarkCategory;
                if( o != null )
                {
                    editValue.SelectedMarkCategoryViewModel = o;
                    initSeatingplates( );
                    updateDiagram( null );
                    refreshData( );
                }
            }
        }

        /// <summary>
        /// Supplies the unbound column named by GetString173 for each row. It is true only for the
        /// row whose list entry equals m_SelectedOnetimeCategory under ==. When nothing is
        /// selected, every non-null entry yields false.
        /// </summary>
        void tileViewEntries_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e )
        {
            if( e.Column.FieldName == GetString173( ) )
            {
                if( m_SelectedOnetimeCategory == this.editValue.OnetimeEntrycategoryList[e.ListSourceRowIndex] )
                {
                    e.Value = true;
                }
                else
                {
                    e.Value = false;
                }
            }
        }

        // Here the user can select/deselect the onetime category
        void tileViewEntries_ItemClick( object sender, TileViewItemClickEventArgs e )
        {
            // The clicked RowHandle is used directly as an index into OnetimeEntrycategoryList,
            // which relies on the view's rows being in list order. The click acts as a toggle:
            // clicking the selected tile sets the selection to null, and clicking any other tile
            // selects it.
            try
            {
                var o = this.editValue.OnetimeEntrycategoryList[e.Item.RowHandle];
                if( o != null )
                {
                    if( o == (m_SelectedOnetimeCategory) )
                    {
                        o = null;
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // The model and the local field are set to the same value so that the unbound
                    // column and the diagram agree.
                    this.editValue.SelectedOnetimeEntrycategory = o;
                    m_SelectedOnetimeCategory = o;
                    updateDiagram( null );
                    updateSelection( );
                    // Re-queries the unbound column so the highlight moves to the clicked tile, or
                    // disappears after a deselect.
                    tileViewEntries.RefreshData( );
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch( Exception ex )
            {
                // Errors are reported against this control instead of propagating out of the event
                // handler.
                SelriroApplication.ReportError( ex, this );
            }
        }

        /// <summary>
        /// Same rule as the one-time view, checked against m_SelectedMultientryCategory and
        /// MultiEntrycategoryList.
        /// </summary>
        void tileViewUB_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e )
        {
            if( e.Column.FieldName == GetString173( ) )
            {
                if( m_SelectedMultientryCategory == this.editValue.MultiEntrycategoryList[e.ListSourceRowIndex] )
                {
                    e.Value = true;
                }
                else
                {
                    e.Value = false;
                }
            }
        }

        // Here the user can select/deselct the UB category
        void tileViewUB_ItemClick( object sender, TileViewItemClickEventArgs e )
        {
            // Toggles the multi-entry selection the same way: the row handle is the list index,
            // and clicking the selected item clears it.
            try
            {
                var o = this.editValue.MultiEntrycategoryList[e.Item.RowHandle];
                if( o != null )
                {
                    if( o == m_SelectedMultientryCategory )
                    {
                        o = null;
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    this.editValue.SelectedMultiEntrycategory = o;
                    m_SelectedMultientryCategory = o;
                    updateDiagram( null );
                    updateSelection( );
                    tileViewUB.RefreshData( );
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch( Exception ex )
            {
                SelriroApplication.ReportError( ex, this );
            }
        }

        /// <summary>
        /// Marks as selected only the checklist row equal to m_SelectedChecklist.
        /// </summary>
        void tileViewChecklists_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e )
        {

            if( e.Column.FieldName == GetString173( ) )
            {
                if( m_SelectedChecklist == this.editValue.ListOfChecklists[e.ListSourceRowIndex] )
                {
                    e.Value = true;
                }
                else
                {
                    e.Value = false;
                }
            }
        }

        // Here the user can select/deselect a checklist
        void tileViewChecklists_ItemClick( object sender, TileViewItemClickEventArgs e )
        {
            // Toggles the checklist selection. A second click on the same checklist sets both the
            // model and the field to null, and the tile view is refreshed afterwards.
            try
            {
                var o = this.editValue.ListOfChecklists[e.Item.RowHandle];
                if( o != null )
                {
                    if( o == (m_SelectedChecklist) )
                    {
                        o = null;
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    this.editValue.SelectedChecklist = o;
                    m_SelectedChecklist = o;
                    updateDiagram( null );
                    updateSelection( );
                    tileViewChecklists.RefreshData( );
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch( Exception ex )
            {
                SelriroApplication.ReportError( ex, this );
            }
        }

        private void barButtonItemAddNewSP_ListItemClick( object sender, ListItemClickEventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                Entities.ClassPlacement newPlan;
                // Item 0 of the list creates an empty plan. Every later item is offset by one into
                // m_AllSeatingplans, so Index 3 copies m_AllSeatingplans[2].
                if( e.Index == 0 )
                {
                    newPlan = SeatingPlanDialogs.CreateSeatingplan( editValue.SelectedClassId, editValue.MainDataSource, this );
                }
                else
                {
                    Entities.ClassPlacement sourcePlan = m_AllSeatingplans[e.Index - 1];
                    newPlan = SeatingPlanDialogs.CreateSeatingplan( editValue.SelectedClassId, sourcePlan, editValue.MainDataSource, this );
                }

                // A null result means no plan was created, and the current selection is kept.
                if( newPlan != null )
                {
                    // We need to reinit the seating plan list
                    // after a new seatingplan has been created.
                    this.editValue.ReloadSeatingplans( );
                    // We check if the new created seatingplan has been put in the internal list to be rendered.
                    foreach( Entities.ClassPlacement o in this.editValue.Seatingplans )
                    {
                        // The new plan is located by Id in the reloaded list, not by reference. If
                        // no entry matches, the selected plan and the plan list stay as they were.
                        if( o.Id == newPlan.Id )
                        {
                            this.EditValue.SelectedPlan = o;
                            InitSeatingplanList( );
                        }
                    }
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch( Exception ex )
            {
                SelriroApplication.ReportError( ex, this );
            }
        }

        private void barButtonItemCopy_ItemClick( object sender, ItemClickEventArgs e )
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Passes the currently selected plan as the source, so the result is a copy of it.
            Entities.ClassPlacement newPlan = SeatingPlanDialogs.CreateSeatingplan( editValue.SelectedClassId, editValue.SelectedPlan, editValue.MainDataSource, this );
            if( newPlan != null )
            {
                // We need to reinit the seating plan list
                // after a new seatingplan has been created.
                this.editValue.ReloadSeatingplans( );
                // We check if the new created seatingplan has been put in the internal list to be rendered.
                foreach( Entities.ClassPlacement o in this.editValue.Seatingplans )
                {
                    // Selects the copy by matching Id after the reload, then rebuilds the plan
                    // list.
                    if( o.Id == newPlan.Id )
                    {
                        this.EditValue.SelectedPlan = o;
                        InitSeatingplanList( );
                    }
                }
            }
        }

        /// <summary>
        /// Debounces saving of the diagram's zoom and viewport into the selected plan. Each call
        /// cancels the pending delay, so only the last call within 100 ms gets past the IsCanceled
        /// check.
        /// </summary>
        private void upsertSelectedSeatingPlanDelayed( )
        {
            if( m_SelectedSeatingplan == null )
                return;

            // Cancelling marks the earlier delay task as canceled. Its continuation still runs,
            // which is why it tests IsCanceled.
            updateDelaySource?.Cancel( );
            updateDelaySource = new System.Threading.CancellationTokenSource( );

            // The continuation is scheduled on the current synchronization context, so this must
            // be called from the UI thread for the diagram to be read safely.
            Task.Delay( 100, updateDelaySource.Token ).ContinueWith( ( task, _ ) =>
              {
                  if( task.IsCanceled )
                      return;
                  // Viewport coordinates are truncated to int to match the stored offsets. For
                  // example, X = 12.7 is compared and stored as 12.
                  RectangleF vpb = diagram.GetViewportBounds( );
                  // Skips the upsert when zoom and both truncated offsets already equal the stored
                  // values, which avoids a save when nothing moved.
                  if( m_SelectedSeatingplan.Zoomfactor == diagram.OptionsView.ZoomFactor
                      && (int)vpb.X == m_SelectedSeatingplan.OffsetX
                      && (int)vpb.Y == m_SelectedSeatingplan.OffsetY )
                      return;

                  m_SelectedSeatingplan.Zoomfactor = diagram.OptionsView.ZoomFactor;
                  m_SelectedSeatingplan.OffsetX = (int)vpb.X;
                  m_SelectedSeatingplan.OffsetY = (int)vpb.Y;

                  // Persists the updated plan through the seating plan controller.
                  editValue.ControllerManager.SeatingplanController.upsertSeatingplan( m_SelectedSeatingplan );
              }, null, TaskScheduler.FromCurrentSynchronizationContext( ) );
        }

        /// <summary>
        /// Every zoom step restarts the debounce, so a burst of zoom changes results in a single
        /// save.
        /// </summary>
        private void diagram_ZoomFactorChanged( object sender, DiagramZoomFactorChangedEventArgs e )
        {
            upsertSelectedSeatingPlanDelayed( );
        }
        /// <summary>
        /// Mouse release, for example after panning, also schedules a save of the current viewport.
        /// </summary>
        private void diagram_MouseUp( object sender, MouseEventArgs e )
        {
            upsertSelectedSeatingPlanDelayed( );
        }

        /// <summary> Clean up any resources being used.</summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer component container only on explicit disposal, not during
            // finalization.
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }
    }
}
