// Namespaces that using lines of the export files name but from which nothing is used yet: declared empty here.
namespace DevExpress.DashboardCommon.Export { }
