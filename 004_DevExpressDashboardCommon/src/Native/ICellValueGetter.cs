/*
 * Reads grid-like cells: row count, raw values by column and row, display and sparkline texts by
 * data id, font-based text width per column, and totals texts per column.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.DashboardCommon.Native {
    public interface ICellValueGetter {
        int RowCount { get; }
        object GetCellValue(int columnIndex, int rowIndex);
        string GetDisplayText(string dataId, int rowIndex);
        string GetSparklineDisplayText(string dataId, int rowIndex, bool startValue);
        int CorrectIndex(int rowIndex);
        int GetTextWidth(string text, Font font, int columnIndex);
        IEnumerable<string> GetTotalsTexts(int columnIndex);
    }
}
