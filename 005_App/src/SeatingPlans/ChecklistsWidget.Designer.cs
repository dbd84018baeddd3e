namespace SeatingPlans
{
	partial class ChecklistsWidget
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Bar barTools;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
		private DevExpress.XtraBars.BarButtonItem barButtonItemViewGrid;
		private DevExpress.XtraBars.BarButtonItem barButtonItemViewTile;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOrientation;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Tile.TileView tileView;
		private DevExpress.XtraGrid.Columns.TileViewColumn dateColumn;
		private DevExpress.XtraGrid.Columns.TileViewColumn targetDateColumn;
		private DevExpress.XtraGrid.Columns.TileViewColumn descriptionColumn;
		private DevExpress.XtraGrid.Columns.TileViewColumn titleColumn;
		private DevExpress.XtraGrid.Columns.TileViewColumn StateColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemStatePictureEdit1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn targetDateGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn titleGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn dateGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn colorGridColumn;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.Columns.TileViewColumn openColumn;
		private DevExpress.XtraGrid.Columns.TileViewColumn doneColumn;
		private DevExpress.XtraBars.BarButtonItem barButtonItemView;
		private DevExpress.XtraGrid.Columns.GridColumn OpenGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn DoneGridColumn;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCheck;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEmail;
		private DevExpress.XtraBars.PopupMenu popupMenuEmail;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMailAll;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMailUnchecked;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMailChecked;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
		private DevExpress.XtraBars.PopupMenu popupMenuCopy;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCopyChecked;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCopyClasses;
		private DevExpress.XtraBars.PopupMenu popupMenuTileview;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTitleTextEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.PopupMenu popupMenuView;
		private global::ClassBook.Forms.ChecklistContext editValue;
		private global::SeatingPlans.ChecklistsViewMode viewMode;
		private global::SeatingPlans.TileOrientation controlOrientation;
	}
}
